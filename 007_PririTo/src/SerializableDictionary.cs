using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;

namespace PririTo
{
    /// <summary>
    /// Represents a dictionary that can be serialized.
    /// </summary>
    [XmlRoot("dictionary")]
    public class SerializableDictionary<TKey, TValue>
        : Dictionary<TKey, TValue>, IXmlSerializable
	{
		#region IXmlSerializable Members
        /// <summary>
        /// Virtual method of System.Xml.Serialization.IXmlSerializable which
        /// is not used by this class.  Returns null.
        /// </summary>
        public System.Xml.Schema.XmlSchema GetSchema()
        {
 	        return null;
        }

        /// <summary>
        /// Deserializes the dictionary by reading the original items
        /// from the read XML file.
        /// </summary>
        public void ReadXml(System.Xml.XmlReader reader)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

            // This must be read before Read(), because Read() moves past the element. For
            // <dictionary/>, nothing more is consumed.
            bool wasEmpty = reader.IsEmptyElement;
            reader.Read();

            if (wasEmpty)
                return;

            // Expects a repeated <item><key>…</key><value>…</value></item> structure, with the
            // same element names that WriteXml emits.
            while (reader.NodeType != System.Xml.XmlNodeType.EndElement)
            {    
                reader.ReadStartElement("item");

                reader.ReadStartElement("key");
                TKey key = (TKey)keySerializer.Deserialize(reader);
                reader.ReadEndElement();

                reader.ReadStartElement("value");
                TValue value = (TValue)valueSerializer.Deserialize(reader);
                reader.ReadEndElement();

                // Add throws ArgumentException on a duplicate key. Entries already in the
                // dictionary are kept.
                this.Add(key, value);

                reader.ReadEndElement();

                // This skips whitespace so the loop condition sees either the next item or the
                // closing tag.
                reader.MoveToContent();
            }
            // Consumes the dictionary's own closing tag so the outer reader continues after it.
            reader.ReadEndElement();
        }

        /// <summary>
        /// Serializes the dictionary to an XML file by recording the original
        /// KeyValue pairs in this dictionary, which can be re-created later.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            XmlSerializer keySerializer = new XmlSerializer(typeof(TKey));
            XmlSerializer valueSerializer = new XmlSerializer(typeof(TValue));

            // No wrapper element is written here; the enclosing element comes from the caller.
            foreach (TKey key in this.Keys)
            {
                writer.WriteStartElement("item");

                writer.WriteStartElement("key");
                keySerializer.Serialize(writer, key);
                writer.WriteEndElement();

                writer.WriteStartElement("value");
                TValue value = this[key];
                valueSerializer.Serialize(writer, value);
                writer.WriteEndElement();

                writer.WriteEndElement();
            }
        }
		#endregion
    }
}
