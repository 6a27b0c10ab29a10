using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using IrrlichtNETCP;
using PririTo.Resources;
using PririTo;
using PririTo.Input;

namespace SkypeGame.Characters
{
	/// <summary>
	/// Represents a single character in Action XL.  Usually has a 1-1 corresspondance 
	/// to an animated mesh that represents a playable character.  Can save and load
	/// to a .chr file
	/// </summary>
	public class Character
	{
		/// <summary>
		/// This is the actual character struct that is serialized in xml
		/// </summary>
		private CharStruct _struct;

		/// <summary>
		/// These are the default colors for the base color map of the character
		/// We only apply the next colors to parts of the texture with colors that
		/// match these.  Basically, we take all the "blue" in the color map, 
		/// and replace them with the base color.
		/// </summary>
		Color ShirtDefault = new Color(255, 237, 0, 140);
		Color SkinDefault = new Color(255, 253, 198, 137);
		Color PantsDefault = new Color(255, 168, 100, 169);
		Color HairDefault = new Color(255, 117, 76, 36);

		/// <summary>
		/// Our original colors from the base texture.
		/// </summary>
		private Color[,] _baseColors;
		private Color[,] _hairColors;

		/// <summary>
		/// List of choosable skin colors
		/// </summary>
		public static Color[] SkinColors = new Color[]{
            new Color(255, 251, 188, 134),
            new Color(255, 236, 205, 148),
            new Color(255, 253, 209, 174),
            new Color(255, 255, 188, 170),
            new Color(255, 168, 75, 58),
            new Color(255, 198, 124, 75),
            new Color(255, 228, 155, 102),
            new Color(255, 115, 70, 39)};

		/// <summary>
		/// List of clothing colors
		/// </summary>
		public static Color[] ClothColors = new Color[]{
            Color.Black,
            Color.Gray,
            Color.White,
            new Color(255, 215, 75, 75),
            new Color(255, 241, 241, 127),
            new Color(255, 70, 160, 70),
            new Color(255, 53, 108, 232),
            new Color(255, 155, 106, 228)};

		/// <summary>
		/// List of hair colors
		/// </summary>
		public static Color[] HairColors = new Color[]{
            Color.Black,
            new Color(255, 127, 51, 0),
            new Color(255, 127, 0, 0),
            new Color(255, 255, 247, 17),
            new Color(255, 255, 255, 137),
            new Color(255, 127, 127, 127),
            Color.Gray,
            new Color(255, 70, 160, 70),
            new Color(255, 172, 61, 172),
            Color.Blue};
		/// <summary>
		/// Saves are shared by all users on the machine. File names are built as directory + "/" +
		/// name + ".chr".
		/// </summary>
		private static readonly string CHARACTER_DIRECTORY = Path.Combine(
			Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
			"ActionXL/Games/Characters");

		/// <summary>
		/// Gets a blank character
		/// </summary>
		/// <returns></returns>
		public static Character GetBlank()
		{
			return new Character();
		}

		/// <summary>
		/// Gets a random character.
		/// </summary>
		/// <returns></returns>
		public static Character GetRandom()
		{
			Character output = new Character();
			output.HairColor = HairColors[FCHelper.Randomness.Next(HairColors.Length)];
			output.SkinColor = SkinColors[FCHelper.Randomness.Next(SkinColors.Length)];
			output.ShirtColor = ClothColors[FCHelper.Randomness.Next(ClothColors.Length)];
			output.LeggingColor = ClothColors[FCHelper.Randomness.Next(ClothColors.Length)];
			// Produces 0 or 1, which gives the body types the casts in this class treat as Boy and
			// Girl.
			output.BodyType = (BodyType)FCHelper.Randomness.Next(2);
			// Hair type 0..9 selects Models/hair{n}.x in AddHair, so a mesh must exist for each
			// value.
			output.HairType = FCHelper.Randomness.Next(10);
			output.Name = "";
			return output;
		}

		/// <summary>
		/// Randomizes and applies an entire character to the animated mesh using the given scene manager
		/// </summary>
		/// <param name="extra"></param>
		/// <param name="smgr"></param>
		public static void RandomizeExtra(AnimatedMeshSceneNode extra, SceneManager smgr)
		{
			Character c = GetRandom();

			// The colour map must be set before ColorizeNode; otherwise it falls back to the
			// body-type texture and may not match the extra's mesh.
			c._baseColors = extra.GetMaterial(0).Texture1.Retrieve();
			c.ColorizeNode(extra);
			c.AddHair(extra, smgr);
		}

		/// <summary>
		/// Gets a list of all the saves of chrs in the character directory
		/// </summary>
		/// <returns></returns>
		public static String[] GetCharacterNames()
		{
			List<String> names = new List<String>();
			if (Directory.Exists(CHARACTER_DIRECTORY))
				foreach (String s in Directory.GetFiles(CHARACTER_DIRECTORY))
					if (s.EndsWith(".chr"))
						names.Add(Path.GetFileNameWithoutExtension(s));
			return names.ToArray();
		}

		/// <summary>
		/// Deletes the character of characterName in the character directory
		/// </summary>
		/// <param name="charName"></param>
		public static void DeleteCharacter(String charName)
		{
			File.Delete(CHARACTER_DIRECTORY + "/" + charName + ".chr");
		}

		/// <summary>
		/// Checks to see if character exists inthe character directory (name is just a name, not a path)
		/// </summary>
		/// <param name="name"></param>
		/// <returns></returns>
		public static bool CharacterExists(String name)
		{
			return File.Exists(CHARACTER_DIRECTORY + "/" + name + ".chr");
		}

		/// <summary>
		/// Ctor : gets a Character from saved file with name
		/// </summary>
		/// <param name="name"></param>
		public Character(string name) : this()
		{
			Load(name);
		}

		/// <summary>
		/// Ctor : initializes a new BOY character with all white colors
		/// </summary>
		public Character()
		{
			_struct = new CharStruct();
			SkinColor = Color.White;
			ShirtColor = Color.White;
			LeggingColor = Color.White;
			HairColor = Color.White;
			BodyType = BodyType.Boy;
		}

		/// <summary>
		/// Gets the animated mesh that represents this character
		/// </summary>
		/// <returns></returns>
		public AnimatedMesh GetMesh()
		{
			switch (BodyType)
			{
			case BodyType.Boy:
				// Also caches the colour map for this body type, so ColorizeNode after GetMesh
				// uses the matching texture.
				_baseColors = FCResourceManager.GetTexture("Textures/boyText.png").Retrieve();
				return FCResourceManager.GetMesh("models/boyIdle.x");

			case BodyType.Girl:
			default:
				_baseColors = FCResourceManager.GetTexture("Textures/girlText.png").Retrieve();
				return FCResourceManager.GetMesh("models/girlIdle.x");
			}
		}

		/// <summary>
		/// Adds the appropriate animated mesh hair (based on hairType) to the given scene manager as a child bone of the
		/// parameter animated mesh
		/// </summary>
		/// <param name="character"></param>
		/// <param name="scenemgr"></param>
		public void AddHair(AnimatedMeshSceneNode character, SceneManager scenemgr)
		{
			AnimatedMeshSceneNode hair = scenemgr.AddAnimatedMeshSceneNode(FCResourceManager.GetMesh("Models/hair" + HairType + ".x"));
			// The untouched hair texture must be read before ColorizeHair replaces it, because
			// SetHairColors reads from this copy.
			_hairColors = hair.GetMaterial(0).Texture1.Retrieve();
			hair.Parent = character.GetXJointNode("hair");
			hair.Name = "extraHair";
			ColorizeHair(hair);
			hair.UpdateAbsolutePosition();
		}

		/// <summary>
		/// Returns a new AnimatedMeshSceneNode thas represents the character
		/// </summary>
		/// <param name="smgr"></param>
		/// <returns></returns>
		public AnimatedMeshSceneNode GetNode(SceneManager smgr)
		{
			// GetMesh runs first so _baseColors matches the body type before colouring.
			AnimatedMeshSceneNode output = smgr.AddAnimatedMeshSceneNode(GetMesh());

			ColorizeNode(output);
			AddHair(output, smgr);

			return output;
		}

		/// <summary>
		/// Loads the entire texture for the character's body type and assigns it to
		/// _baseColors.  This is stored in an array of two-dimentional color (1 texture = 1 color array)
		/// </summary>
		private void GetBaseColors()
		{
			switch (BodyType)
			{
			case BodyType.Boy:
				_baseColors = FCResourceManager.GetTexture("Textures/boyText.png").Retrieve();
				break;

			case BodyType.Girl:
			default:
				_baseColors = FCResourceManager.GetTexture("Textures/girlText.png").Retrieve();
				break;
			}
		}

		/// <summary>
		/// Creates a new texture of the original's size and format, filled with this character's colours
		/// </summary>
		/// <param name="original"></param>
		/// <param name="isHair"></param>
		/// <returns></returns>
		private Texture GetColoredTexture(Texture original, bool isHair)
		{
			// Colouring goes into a new texture so the shared original resource stays unmodified
			// for other characters.
			Texture output = FCRoot.VideoDriver.AddTexture(original.OriginalSize, "Copy", original.ColorFormat);

			FillTexture(output, isHair);

			return output;
		}

		/// <summary>
		/// Applies the colours of this character to the AnimatedMeshScene, using the ColorMaps
		/// </summary>
		/// <param name="node"></param>
		public void ColorizeNode(AnimatedMeshSceneNode node)
		{
			if (_baseColors == null)
				GetBaseColors();
			for (int i = 0; i < node.MaterialCount; i++)
				if (node.GetMaterial(i).Texture1.OriginalSize == new Dimension2D(128))
					node.GetMaterial(i).Texture1 = GetColoredTexture(node.GetMaterial(i).Texture1, false);
		}

		/// <summary>
		/// Applies the colours of this character to the hair, in character's hair color
		/// </summary>
		/// <param name="hair"></param>
		public void ColorizeHair(AnimatedMeshSceneNode hair)
		{
			hair.GetMaterial(0).Texture1 = GetColoredTexture(hair.GetMaterial(0).Texture1, true);
		}

		/// <summary>
		/// Fills the texture with the hair or body colours of this character and regenerates its mip maps
		/// </summary>
		/// <param name="toFill"></param>
		/// <param name="isHair"></param>
		private void FillTexture(Texture toFill, bool isHair)
		{
			if (isHair)
				toFill.Modify(new ModifyPixel(SetHairColors));
			else
				toFill.Modify(new ModifyPixel(SetBodyColors));

			toFill.RegenerateMipMapLevels();
		}

		/// <summary>
		/// Based on the default colours of the hair texture, it chooses which parts are supposed to be hair colour
		/// and which parts are supposed to be shirt colour
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="color"></param>
		/// <returns></returns>
		public bool SetHairColors(int x, int y, out Color color)
		{
			if (_hairColors[x, y] == HairDefault)
			{
				color = HairColor;
			}
			else if (_hairColors[x, y] == ShirtDefault)
			{
				color = ShirtColor;
			}
			else
			{
				color = _hairColors[x, y];
			}

			return true;
		}

		/// <summary>
		/// Based on the default colours of the body texture, it chooses which parts are supposed to be skin colour,
		/// which parts are supposed to be shirt or legging colour
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		/// <param name="color"></param>
		/// <returns></returns>
		public bool SetBodyColors(int x, int y, out Color color)
		{
			if (_baseColors[x, y] == ShirtDefault)
			{
				color = ShirtColor;
			}
			else if (_baseColors[x, y] == SkinDefault)
			{
				color = SkinColor;
			}
			else if (_baseColors[x, y] == PantsDefault)
			{
				color = LeggingColor;
			}
			else
			{
				color = _baseColors[x, y];
			}

			return true;
		}

		/// <summary>
		/// Gives a Color that is the baseColor with the RGB values scaled by value
		/// </summary>
		/// <param name="value"></param>
		/// <returns></returns>
		private Color ShadeColor(Color baseColor, float value)
		{
			Color output = baseColor;

			output.R = (int)(output.R * value);
			output.G = (int)(output.G * value);
			output.B = (int)(output.B * value);

			return output;
		}

		/// <summary>
		/// Loads a Character from a save file in the character directory
		/// </summary>
		/// <param name="name"></param>
		public void Load(string name)
		{
			string actual = name;
			if (!actual.EndsWith(".chr"))
				actual += ".chr";
			// Accepts a bare name, a name with .chr, or a path already in the directory. It throws
			// if the file is missing rather than returning a blank character.
			if (!actual.StartsWith(CHARACTER_DIRECTORY + "/"))
				actual = CHARACTER_DIRECTORY + "/" + actual;
			if (File.Exists(actual))
			{
				XmlSerializer formatter = new XmlSerializer(typeof(CharStruct));
				TextReader reader = new StreamReader(actual);
				_struct = (CharStruct)formatter.Deserialize(reader);
				reader.Close();
			}
			else
			{
				throw new FileNotFoundException("Character " + name + " does not exist!");
			}
		}

		/// <summary>
		/// Saves the character in a file in the chrs directory.  
		/// </summary>
		public void Save()
		{
			XmlSerializer formatter = new XmlSerializer(typeof(CharStruct));

			if (!Directory.Exists(CHARACTER_DIRECTORY))
				Directory.CreateDirectory(CHARACTER_DIRECTORY);

			// The name is used unchanged as the file name, and FileMode.Create overwrites any save
			// with the same name.
			FileStream stream = new FileStream(CHARACTER_DIRECTORY + "/" + _struct._name + ".chr", FileMode.Create, FileAccess.Write);

			formatter.Serialize(stream, _struct);
			stream.Close();
		}

		private void GetShadeColors()
		{
		}

		#region Getters/Setters

		public string Name
		{
			get { return _struct._name; }
			set
			{
				// One trailing underscore is dropped, so "Bob_" is stored as "Bob".
				if (value.EndsWith("_"))
				{
					_struct._name = value.Substring(0, value.Length - 1);
				}
				else
				{
					_struct._name = value;
				}
			}
		}

		public BodyType BodyType
		{
			get { return _struct._bodyType; }
			set { _struct._bodyType = value; }
		}

		public int ShirtType
		{
			get { return _struct._shirtType; }
			set { _struct._shirtType = value; }
		}

		public int HairType
		{
			get { return _struct._hairType; }
			set { _struct._hairType = value; }
		}

		public Color SkinColor
		{
			// Colours are stored as SerialColor so XmlSerializer can write them, and they are
			// converted on every get and set.
			get { return (Color)_struct._skinColor; }
			set { _struct._skinColor = (SerialColor)value; }
		}

		public Color ShirtColor
		{
			get { return (Color)_struct._shirtColor; }
			set { _struct._shirtColor = (SerialColor)value; }
		}

		public Color LeggingColor
		{
			get { return (Color)_struct._leggingColor; }
			set { _struct._leggingColor = (SerialColor)value; }
		}

		public Color HairColor
		{
			get { return (Color)_struct._hairColor; }
			set { _struct._hairColor = (SerialColor)value; }
		}

		#endregion
	}

	[Serializable]
	public class SerialColor
	{
		public int _A;
		public int _B;
		public int _G;
		public int _R;

		/// <summary>
		/// Needed for serializer
		/// </summary>
		public SerialColor()
		{

		}

		public SerialColor(int a, int r, int g, int b)
		{
			_A = a;
			_R = r;
			_G = g;
			_B = b;
		}

		public static explicit operator Color(SerialColor c)
		{
			return Color.From(c._A, c._R, c._G, c._B);
		}

		public static explicit operator SerialColor(Color c)
		{
			return new SerialColor(c.A, c.R, c.G, c.B);
		}
	}
}
