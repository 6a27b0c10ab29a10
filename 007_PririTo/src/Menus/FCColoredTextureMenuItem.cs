/*
 * A texture menu item that, after the base item draws, draws its texture a second time, tinted by
 * a settable color and centered on Position.
 */
using IrrlichtNETCP;

namespace PririTo.Menus
{
    public class FCColoredTextureMenuItem : FCTextureMenuItem
    {
        private Color _color;

        public FCColoredTextureMenuItem(Texture texture, Color color, VideoDriver driver)
            : this(texture, color, driver, "")
        {
        }

        public FCColoredTextureMenuItem(Texture texture, Color color, VideoDriver driver, string text)
            : base(texture, driver, text)
        {
            _color = color;
        }

        public override void Draw()
        {
            base.Draw();
            // Centering subtracts half the texture size: a 64x32 texture at (100, 50) is drawn
            // with its top-left corner at (68, 34).
            _driver.Draw2DImage(Texture, new Position2D((int)Position.X - Texture.OriginalSize.Width / 2,
                    (int)Position.Y - Texture.OriginalSize.Height / 2), _color, true);
        }

        public Color Color
        {
            get { return _color; }
            set { _color = value; }
        }
    }
}
