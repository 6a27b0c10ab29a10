/*
 * Menu item that draws a texture centred on its Position. The base item's own drawing goes behind
 * or on top of the image depending on _glowBehind.
 */
using IrrlichtNETCP;

namespace PririTo.Menus
{
    /// <summary>
    /// This class modifies the FCMenuItem by allowing you to
    /// specify a texture to draw.
    /// </summary>
    public class FCTextureMenuItem : FCMenuItem
    {
        Texture _texture;

        public FCTextureMenuItem( Texture texture, VideoDriver driver )
            : this( texture, driver, "" ) { }

        public FCTextureMenuItem( Texture texture, VideoDriver driver, string text )
            : base( text )
        {
            _texture = texture;

            // _driver is inherited, and Draw uses it for the image.
            this._driver = driver;
        }

        /// <summary>
        /// Empty override: the item does no per-frame work, and the base Update is not called.
        /// </summary>
        public override void Update( float elapsedSeconds )
        {
        }

        public override void Draw()
        {
            if( this._glowBehind )
            {
                base.Draw();
            }
            // Half the texture's original size is subtracted, so a 64x32 image at (100,50) is
            // drawn from (68,34).
            _driver.Draw2DImage( _texture,
                            new Position2D( (int)Position.X - ( _texture.OriginalSize.Width ) / 2, //divide by two to center the image over the position
                            (int)Position.Y - ( _texture.OriginalSize.Height ) / 2 ),
                            true ); //Transparency

            if( !this._glowBehind )
            {
                base.Draw();
            }
        }

        /// <summary>
        /// Empty override; the base Destroy is not called.
        /// </summary>
        public override void Destroy()
        {
        }

        public Texture Texture
        {
            get
            {
                return _texture;
            }
            // A new texture takes effect on the next Draw, and centering then uses its size.
            set
            {
                _texture = value;
            }
        }

    }
}
