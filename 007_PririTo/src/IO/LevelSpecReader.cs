using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace PririTo.IO
{
	/// <summary>
	/// Will read a level spec file into the internal LevelSpec format. Doesn't
	/// handle reading files in.
	/// </summary>
	public class LevelSpecReader
	{
		private string fullfilename;
		private LevelSpec spec;

        #region --- Constructor ---
		/// <summary>
		/// Takes a full system, XML file.
		/// </summary>
		/// <param name="fullfilename"></param>
		internal LevelSpecReader( string fullfilename )
		{
			if ( fullfilename == null )
			{
				throw new ArgumentNullException( "fullfilename" );
			}
			
			this.fullfilename = fullfilename;
		}

        #endregion

		/// <summary>
		/// Reads the level spec file named in the constructor into a new LevelSpec.
		/// </summary>
		/// <returns></returns>
		internal LevelSpec ReadSpec()
		{
			// The result is cached; later calls return the same object without reading the file
			// again.
			if ( spec != null )
			{
				return spec;
			}

			XmlSerializer serializer = new XmlSerializer( typeof( LevelSpec ) );
			XmlReaderSettings settings = new XmlReaderSettings();
			// DTDs are ignored and there is no resolver, so no external entities are fetched.
			settings.DtdProcessing = DtdProcessing.Ignore;
			settings.XmlResolver = null;
			settings.IgnoreWhitespace = true;
			// CloseInput makes reader.Close also close the StreamReader.
			settings.CloseInput = true;
			XmlReader reader = XmlReader.Create( new StreamReader( fullfilename ), settings );
			spec = (LevelSpec)serializer.Deserialize( reader );
			reader.Close();

			return spec;
		}
	}
}
