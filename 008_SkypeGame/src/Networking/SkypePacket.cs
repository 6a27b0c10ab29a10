/*
 * Collects string key/value pairs and sends them to the peer as XML. Send turns the dictionary
 * into a string[][] of [key, value] pairs, serializes it and passes the text to
 * SkypeManager.SendData. SkypePacketReceiver rebuilds a packet from that text through AddData, and
 * readers then use GetValueForKey.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using IrrlichtNETCP;

namespace SkypeGame.Networking
{
    public class SkypePacket
    {
        private Dictionary<string, string> _data;
        internal Dictionary<string, string> Data { get { return _data; } }

        public SkypePacket()
        {
            _data = new Dictionary<string, string>();
        }

        public void AddData(string key, string value)
        {
            // Null or empty keys are dropped, and a repeated key overwrites the old value. A null
            // value is stored as an empty string, e.g. AddData("YourTurn", null) stores "".
            if (String.IsNullOrEmpty(key))
                return;
            if (_data.ContainsKey(key))
                _data[key] = value == null ? "" : value;
            else
                _data.Add(key, value == null ? "" : value);
        }

        public void Clear()
        {
            _data = new Dictionary<string, string>();
        }

        public void Send()
        {
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(string[][]));
            string[][] pairs = new string[_data.Count][];
            int index = 0;
            foreach (KeyValuePair<string, string> pair in _data)
                pairs[index++] = new string[] { pair.Key, pair.Value };

            string xmlizedString = null;
            Stream stream = new MemoryStream();
            xmlSerializer.Serialize(stream, pairs);
            // Rewinds after writing so the reader starts at the beginning of the XML rather than
            // at its end.
            stream.Position = 0;
            using (StreamReader streamReader = new StreamReader(stream))
            {
                xmlizedString = streamReader.ReadToEnd();
            }
            PririTo.FCRoot.SkypeManager.SendData(xmlizedString);
        }

        public string GetValueForKey(string key)
        {
            // Returns null for an absent key, which callers test to see whether a field was sent.
            return _data.ContainsKey(key) ? _data[key] : null;
        }
    }
}
