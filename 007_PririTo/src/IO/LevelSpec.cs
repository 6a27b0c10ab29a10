using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace PririTo.IO
{
	/// <summary>
	/// The internal level specification. Can be modified manually to change common features,
	/// or be rebuilt from ground up for a new spec version (the file itself is marked with
	/// a spec version).
	/// </summary>
	public class LevelSpec : IXmlSerializable
	{
		///<summary>
		/// Maintains the physics file to load for physics
		///</summary>
		[SuppressMessage( "Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods" )]
		public string WorldFile
		{
			get
			{
				return worldFile;
			}
		}

		///<summary>
		/// Maintains the name of the node to set all static-zones to.
		///</summary>
		[SuppressMessage( "Microsoft.Naming", "CA1721:PropertyNamesShouldNotMatchGetMethods" )]
		public string RootNode
		{
			get
			{
				return rootNode;
			}
		}

		public List<SpecOverride> WorldOverrides
		{
			get
			{
				return worldOverrides.Data;
			}
		}

		public List<SpecTemplate> Templates
		{
			get
			{
				return templates.Data;
			}
		}

		
		#region Private Members

		///<summary>
		/// Maintains the physics file to load for physics
		///</summary>
		private string worldFile = "";

		///<summary>
		/// Maintains the name of the node to set all static-zones to.
		///</summary>
		private string rootNode = "";

		///<summary>
		/// Maintains the list of templates to be used at load-time.
		///</summary>
		private SpecList<SpecTemplate> templates = new SpecList<SpecTemplate>();

		///<summary>
		/// Maintains which nodes are to have various data modified for placement.
		///</summary>
		private SpecList<SpecOverride> worldOverrides = new SpecList<SpecOverride>();

		#endregion

		internal LevelSpec()
		{
		}

		#region Specification Parsing

		// just a function to make our code easier to read
		private bool CompareNameAndType( XmlReader reader, string name, XmlNodeType type )
		{
			// Names match case-insensitively, and the node type must match exactly.
			return ( ( name.ToLower().Equals( reader.Name.ToLower() ) ) && ( reader.NodeType == type ) );
		}

		private void ParseWorldFile( XmlReader reader )
		{
			// The loop stops at the closing world tag; unknown children are skipped.
			while ( AdvanceXML( reader ) && !CompareNameAndType( reader, "world",
				XmlNodeType.EndElement ) )
			{
				// if this is the filename, set it.
				if ( CompareNameAndType( reader, "file", XmlNodeType.Element ) )
				{
					worldFile = ParseElementForValue( reader );
				}

				// if this is the root node, set it
				else if ( CompareNameAndType( reader, "rootnode", XmlNodeType.Element ) )
				{
					rootNode = ParseElementForValue( reader );
				}
			}
		}

		private string ParseElementForValue( XmlReader reader )
		{
			// The element must hold one text node followed directly by its end tag, or the second
			// read throws.
			AdvanceXML( reader );
			string value = reader.Value;
			AdvanceXML( reader, XmlNodeType.EndElement );

			return value;
		}
		
		[SuppressMessage( "Microsoft.Naming", "CA1720:IdentifiersShouldNotContainTypeNames" )]
		private void ParseIntoDictionary( XmlReader reader, 
			Dictionary<string, Dictionary<string, string>> dict, string itemName )
		{
			// The opening element's name marks where the loop stops, at its matching end tag.
			string closename = reader.Name;

			while ( AdvanceXML( reader ) && !CompareNameAndType( reader, closename, 
				XmlNodeType.EndElement ) )
			{
				// create a new override
				Dictionary<string, string> newItem = new Dictionary<string, string>();
				string name = ParseManyAttributes( reader, itemName, newItem );

				// Items with no name, or with a name already seen, are dropped; the first one
				// wins.
				if ( !name.Equals( "" ) && !dict.ContainsKey( name ) )
				{
					// add it to our list
					dict.Add( name, newItem );
				}
			}
		}

		private string ParseManyAttributes( XmlReader reader, string itemName, 
			Dictionary<string, string> newItem )
		{
			string name = "";

			while ( AdvanceXML( reader ) && !CompareNameAndType( reader, itemName,
				XmlNodeType.EndElement ) )
			{
				// and if this is the start of a name, set the name.
				if ( CompareNameAndType( reader, "name", XmlNodeType.Element ) )
				{
					name = ParseElementForValue( reader );
				}
				
				// otherwise, claim it as data.
				else
				{
					// Keys are lowercased, and the first value for a repeated key wins.
					string key = reader.Name.ToLower();
					string data = ParseElementForValue( reader );
					if ( !newItem.ContainsKey( key ) )
					{
						newItem.Add( key, data );
					}
				}
			}

			return name;
		}

		// advances the reader, or throws an exception if the doc ended.
		private bool AdvanceXML( XmlReader reader )
		{
			// This throws instead of returning false, so loops that use it stop only on their name
			// check.
			if ( !reader.Read() )
			{
				throw new Exception( "Unexpectedly reached the end of the level spec file." );
			}
			return true;
		}

		// advances the reader with an expected element, or throws an exception
		private bool AdvanceXML( XmlReader reader, XmlNodeType type )
		{
			if ( !reader.Read() )
			{
				throw new Exception( "Unexpectedly reached the end of the level spec file." );
			}

			if ( reader.NodeType != type )
			{
				throw new Exception( "Expected XML node type '" + type + 
					"', but instead got '" + reader.NodeType + "'." );
			}

			return true;
		}
		#endregion

		#region IXmlSerializable Members

		[SuppressMessage( "Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters" )]
		public System.Xml.Schema.XmlSchema GetSchema()
		{
			return null;
		}

		public void ReadXml( XmlReader reader )
		{
			// run the parser
			while ( reader.Read() )
			{
				// Sections are matched case-insensitively wherever the reader meets them; other
				// names are ignored.
				switch ( reader.Name.ToLower() )
				{
					case "world":
						ParseWorldFile( reader );
						break;
					case "worldoverrides":
						ParseIntoDictionary( reader, worldOverrides.RawData, "override" );
						break;
					case "templates":
						ParseIntoDictionary( reader, templates.RawData, "template" );
						break;
				}
			}

			// sanitize data
			templates.Sanitize();
			// Sanitize runs only after the whole document has been parsed.
			worldOverrides.Sanitize();
		}

		[SuppressMessage( "Microsoft.Globalization", "CA1303:Do not pass literals as localized parameters" )]
		public void WriteXml( XmlWriter writer )
		{
			throw new NotSupportedException( "Writing level spec files is not supported." );
		}

		#endregion

		/// <summary>
		/// If the override exists for the specific string, return it. null for not.
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public string OverrideValueIfDefined( string name )
		{
			// The first override in Data order that defines the key wins.
			foreach ( SpecOverride over in worldOverrides.Data )
			{
				if ( over.ContainsCustomDataKey( name ) )
				{
					return over.GetCustomDataFromKey( name );
				}
			}

			return null;
		}
	}
}
