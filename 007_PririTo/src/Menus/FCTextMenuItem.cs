using System;
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;

namespace PririTo.Menus
{
    /// <summary>
    /// Provides the basics of a text-based menu item, all you have to do
    /// is draw it where you want.
    /// </summary>
    public class FCTextMenuItem : FCMenuItem
    {
        private TTFont _font;
        private TTFace _face;
        private String _text;
        private Color _color;

        /// <summary>
        /// Creates a text-based menu item. Will act as the name as well.
        /// </summary>
        /// <param name="fontLocation">Location of the font you want to use.</param>
        /// <param name="size">Size of the text of this menu item.</param>
        /// <param name="name">MenuItems name and text contents.</param>
        public FCTextMenuItem( String fontLocation, UInt32 size, string name )
            : this( fontLocation, size, name, name )
        {
        }

        /// <summary>
        /// Creates a text-based menu item with separate name and text contents.
        /// </summary>
        /// <param name="fontLocation">Location of the font you want to use.</param>
        /// <param name="size">Size of the text of this menu item.</param>
        /// <param name="name">MenuItems name.</param>
        /// <param name="itemText">MenuItem text contents.</param>
        public FCTextMenuItem( String fontLocation, UInt32 size, string name, string itemText )
            : base( itemText )
        {
            _font = new TTFont( FCRoot.VideoDriver );
            _font.Antialias = true;
            _face = new TTFace();
            _face.Load( fontLocation );
            _font.Attach( _face, size );
            // The name, not itemText, is what gets drawn; the name-only constructor passes the
            // same string for both.
            _text = name;
            _driver = FCRoot.VideoDriver;
        }

        public override void Update( float elapsedSeconds )
        {
        }

        public override void Draw()
        {
            base.Draw();
            // The text is centered on Position by subtracting half its measured size; 100x20 text
            // at (400,300) starts at (350,290).
            _font.Draw( _text, (Position2D)( Position - (Vector2D)( _font.GetDimension( _text ) / 2f ) ), _color, false, false );
        }

        public override void Destroy()
        {
            // Both the font and the face hold native resources; call Destroy only once.
            _font.Dispose();
            _face.Dispose();
        }

        public Color Color
        {
            get
            {
                return _color;
            }
            set
            {
                _color = value;
            }
        }
    }
}
