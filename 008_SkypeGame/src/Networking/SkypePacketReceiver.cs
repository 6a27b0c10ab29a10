/*
 * Turns text produced by SkypePacket.Send back into a packet. It returns null for null or empty
 * input, and for XML whose root is not a serialized string[][].
 */
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace SkypeGame.Networking
{
    public static class SkypePacketReceiver
    {
        public static SkypePacket DecodePacket(string transmission)
        {
            if(string.IsNullOrEmpty(transmission))
                return null;
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(string[][]));
            XmlTextReader xmlReader = new XmlTextReader(new StringReader(transmission));
            // With no resolver set, the reader fetches no external entities or DTDs.
            xmlReader.XmlResolver = null;

            if (xmlSerializer.CanDeserialize(xmlReader))
            {
                SkypePacket packet = new SkypePacket();
                // Pairs pass through AddData, so empty keys are dropped and a repeated key keeps
                // its last value.
                foreach (string[] pair in (string[][]) xmlSerializer.Deserialize(xmlReader))
                    packet.AddData(pair[0], pair[1]);
                return packet;
            }

            return null;
        }
    }
}
