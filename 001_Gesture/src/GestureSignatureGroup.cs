/*
 * Holds the data that describes a named gesture, loaded from an XML file. A group holds
 * alternative signatures. Each signature gives start, end, average and spread values per axis, a
 * tolerance, a total time and an ordered list of peak elements for the readers to match.
 */
using System;
using System.Xml.Serialization;
using System.IO;

namespace Gesture
{
    [Serializable ()]
    public class GestureSignatureGroup
    {
        public String name;
        public GestureSignature[] signatures;

        //Load GestureSignatureGroup From XML File
        static public GestureSignatureGroup fromFile(String filename)
        {
            FileStream loadFile = File.Open(filename, FileMode.Open, FileAccess.Read);
            // XmlSerializer maps public fields by name, so the XML element names must match these
            // field names.
            XmlSerializer deserializer = new XmlSerializer(typeof(GestureSignatureGroup));
            GestureSignatureGroup returnGesture = (GestureSignatureGroup)deserializer.Deserialize(loadFile);
            loadFile.Close();
            return returnGesture;
        }
    }


    [Serializable ()]
    public class GestureSignature
    {
        public String subtitle;
        public GestureSignatureElement[] signature;
        public int initX, initY, initZ;
        public int finX, finY, finZ;
        public int aveX, aveY, aveZ;
        public int stdX, stdY, stdZ;
        public float tolerance;
        public int time;
    }


    [Serializable ()]
    public class GestureSignatureElement
    {
        public int axis;
        public int time, value;
        public Boolean isMax;
    }
}
