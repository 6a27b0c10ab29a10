// Stand-in for the Irrlicht .NET wrapper (IrrlichtNETCP): the GUI environment, its static texts and fonts,
// and the cursor. Nothing is rendered; drawn texts go to the driver's screen print.
using System.Collections.Generic;

namespace IrrlichtNETCP
{
	public class GUIEnvironment : NativeElement
	{
		readonly List<GUIStaticText> _texts = new List<GUIStaticText>();

		internal GUIEnvironment(VideoDriver driver)
		{
			VideoDriver = driver;
			RootElement = new GUIElement();
			Skin = new GUISkin();
		}

		public VideoDriver VideoDriver { get; private set; }
		public GUIElement RootElement { get; private set; }
		public GUISkin Skin { get; private set; }

		public GUIStaticText AddStaticText(string text, Rect rectangle, bool border, bool wordWrap, GUIElement parent, int id = -1, bool fillBackground = false)
		{
			GUIStaticText t = new GUIStaticText(text, rectangle);
			lock (_texts) _texts.Add(t);
			return t;
		}

		/// <summary>Removes every element.</summary>
		public void Clear() { lock (_texts) _texts.Clear(); }

		public void DrawAll()
		{
			lock (_texts)
				foreach (GUIStaticText t in _texts)
					VideoDriver.RecordText(t.Text, t.Rectangle.UpperLeftCorner);
		}
	}

	public class GUIElement : NativeElement
	{
		internal GUIElement() { }
	}

	public class GUISkin : GUIElement
	{
		internal GUISkin() { }

		public GUIFont Font { get; set; }
	}

	public class GUIStaticText : GUIElement
	{
		internal GUIStaticText(string text, Rect rectangle) { Text = text; Rectangle = rectangle; }

		internal string Text { get; private set; }
		internal Rect Rectangle { get; private set; }
	}

	/// <summary>A font: measures text plainly from its pixel size (each character 0.6 of the size wide).</summary>
	public class GUIFont : NativeElement
	{
		internal VideoDriver Driver;
		internal int Size = 16;

		internal GUIFont(VideoDriver driver) { Driver = driver; }

		public Dimension2D GetDimension(string text)
		{
			return new Dimension2D((int)(Size * 0.6f * (text ?? "").Length), Size);
		}

		public void Draw(string text, Position2D position, Color color, bool hcenter, bool vcenter)
		{
			if (Driver != null) Driver.RecordText(text, position);
		}
	}

	public class CursorControl : NativeElement
	{
		internal CursorControl() { }

		public bool Visible { get; set; }
	}
}
