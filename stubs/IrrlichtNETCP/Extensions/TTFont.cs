// Stand-in for the Irrlicht .NET wrapper (IrrlichtNETCP.Extensions): TrueType faces and fonts. No glyph
// is rasterised; a font measures text from the pixel size it was attached with.
using System.IO;

namespace IrrlichtNETCP.Extensions
{
	public class TTFace : System.IDisposable
	{
		internal string FileName;
		internal bool Loaded;

		public TTFace() { }

		/// <summary>Remembers the font file; a face whose file is missing stays unloaded.</summary>
		public void Load(string fileName)
		{
			FileName = fileName;
			Loaded = File.Exists(Handles.FilePath(fileName));
		}

		public void Dispose() { }
	}

	public class TTFont : GUIFont
	{
		public TTFont(VideoDriver driver) : base(driver) { }

		public bool Antialias { get; set; }

		/// <summary>Uses the face at a pixel size; 1 when the face is loaded, else 0.</summary>
		public int Attach(TTFace face, uint size)
		{
			Size = (int)size;
			return face != null && face.Loaded ? 1 : 0;
		}
	}
}
