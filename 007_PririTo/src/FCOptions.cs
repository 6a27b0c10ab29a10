/*
 * Keeps the program's display settings and a dictionary of extra named options in one static
 * record, loaded from an XML file on first use and rewritten in full on every change. The static
 * constructor runs on the first access to any member. If options.dat exists under
 * FCOptionsLocation.FILE_LOCATION it is read; otherwise a windowed 1024x768 default is built and
 * saved at once. Each property setter and SetAdditionalOption updates the record and then calls
 * WriteOptionsFile, so the file matches memory after every set.
 */
using System.Xml.Serialization;
using System.IO;
using IrrlichtNETCP;

namespace PririTo
{
    public static class FCOptions
    {
        private static OptionsStruct _options;

        /// <summary>
        /// FILE_LOCATION must be assigned before FCOptions is first touched, since this runs once
        /// and reads the path only then.
        /// </summary>
        static FCOptions()
        {
            // Load up file
            if (File.Exists(FCOptionsLocation.FILE_LOCATION + "options.dat"))
            {
                XmlSerializer xmlS = new XmlSerializer(typeof(OptionsStruct));
                TextReader tr = new StreamReader(FCOptionsLocation.FILE_LOCATION + "options.dat");
                _options = (OptionsStruct)xmlS.Deserialize(tr);
                tr.Close();

                return;
            }
            else
            {
                _options = new OptionsStruct();
                _options.fullscreen = false;
                _options.resWidth = 1024;
                _options.resHeight = 768;
                _options.skypeAuthorized = false;
                _options.additionalOptions = new SerializableDictionary<string, string>();
                _options.antiAlias = false;
                WriteOptionsFile();
            }
        }

        private static void WriteOptionsFile()
        {
            XmlSerializer xmlS = new XmlSerializer(typeof(OptionsStruct));
            // The directory is created only when a location is set and does not exist yet; with no
            // location the file name is used as it stands.
            if (FCOptionsLocation.FILE_LOCATION != "" && !System.IO.Directory.Exists(FCOptionsLocation.FILE_LOCATION))
            {
                System.IO.Directory.CreateDirectory(FCOptionsLocation.FILE_LOCATION);
            }
            // FileMode.Create replaces any existing file, so each save writes the whole record
            // from scratch instead of appending.
            FileStream fs = new FileStream(FCOptionsLocation.FILE_LOCATION + "options.dat", FileMode.Create, FileAccess.Write);
            xmlS.Serialize(fs, _options);
            fs.Close();
        }

        public static Dimension2D Resolution
        {
            get { return new Dimension2D(_options.resWidth, _options.resHeight); }
            // Both dimensions are stored before the single write, so one assignment causes one
            // save.
            set
            {
                _options.resWidth = value.Width;
                _options.resHeight = value.Height;
                WriteOptionsFile();
            }
        }

        public static void SetAdditionalOption(string name, string value)
        {
            // A record read from a file that held no dictionary can still take new options.
            if (_options.additionalOptions == null)
            {
                _options.additionalOptions = new SerializableDictionary<string, string>();
            }

            if (_options.additionalOptions.ContainsKey(name))
            {
                _options.additionalOptions[name] = value;
            }
            else
            {
                _options.additionalOptions.Add(name, value);
            }

            WriteOptionsFile();
        }

        /// <summary>
        /// Returns "" for a name that was never set, so callers cannot tell a missing option from a
        /// stored empty value.
        /// </summary>
        public static string GetAdditionalOption(string name)
        {
            if (_options.additionalOptions == null)
            {
                _options.additionalOptions = new SerializableDictionary<string, string>();
            }

            if (_options.additionalOptions.ContainsKey(name))
            {
                return _options.additionalOptions[name];
            }
            else
            {
                return "";
            }
        }

        public static bool FullScreen
        {
            get { return _options.fullscreen; }
            set
            {
                _options.fullscreen = value;
                WriteOptionsFile();
            }
        }

        public static bool SkypeAuthorized
        {
            get { return _options.skypeAuthorized; }
            set
            {
                _options.skypeAuthorized = value;
                WriteOptionsFile();
            }
        }

        public static bool AntiAlias
        {
            get { return _options.antiAlias; }
            set
            {
                _options.antiAlias = value;
                WriteOptionsFile();
            }
        }
    }

    public class FCOptionsLocation
    {
        /// <summary>
        /// Joined directly in front of "options.dat", so a non-empty value needs its own trailing
        /// separator; for example "Saves\" gives "Saves\options.dat".
        /// </summary>
        public static string FILE_LOCATION = "";
    }
}
