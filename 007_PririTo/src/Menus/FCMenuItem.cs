/*
 * Base for menu entries. It stores status, screen position and text, raises StatusChanged when the
 * status changes, and draws a glow centred on the position while the item is Selected or
 * Activated. Subclasses supply Update and Destroy and must set _driver, without which no glow is
 * drawn.
 */
using IrrlichtNETCP;
 

namespace PririTo.Menus
{
    public abstract class FCMenuItem
    {
        #region Variables / Initialization

        private FCMenuItemStatus _status;
        private Vector2D _position;
        private string _text;
        protected VideoDriver _driver;
        /// <summary>
        /// Shared by every item; an item's CustomGlow takes precedence over it.
        /// </summary>
        private static Texture _glow; // A glow used when selected
        private bool _useGlow;
        private Texture _customGlow;
        protected bool _glowBehind;

        public FCMenuItem()
            : this(FCMenuItemStatus.Visible)
        {
        }

        public FCMenuItem(FCMenuItemStatus status)
            : this(status, "")
        {
        }

        public FCMenuItem(string text)
            : this(FCMenuItemStatus.Visible, text)
        {
        }

        /// <summary>
        /// By default the glow is on and drawn behind, with no custom glow.
        /// </summary>
        public FCMenuItem(FCMenuItemStatus status, string text)
        {
            _status = status;
            _text = text;
            _useGlow = true;
            _customGlow = null;
            _glowBehind = true;
        }

        #endregion

        #region Events

        public event FCMenuStatusChanged StatusChanged;

        #endregion

        #region Item Interaction

        public virtual void Draw()
        {
            if (_useGlow)
            {
                // Add a glow if selected
                if (this.Status == FCMenuItemStatus.Selected ||
                    this.Status == FCMenuItemStatus.Activated)
                {
                    if (this._driver != null)
                    {
                        // Draw the custom glow
                        if (this._customGlow != null)
                        {
                            // Centres the image on Position using integer division; for example a
                            // glow 65 pixels wide at X 100 is drawn from X 68.
                            _driver.Draw2DImage(_customGlow,
                                new Position2D((int)Position.X - _customGlow.OriginalSize.Width / 2,
                                    (int)Position.Y - _customGlow.OriginalSize.Height / 2), true);
                        }
                        // Draw the generic glow
                        else if (_glow != null)
                        {
                            _driver.Draw2DImage(_glow,
                                new Position2D((int)Position.X - _glow.OriginalSize.Width / 2,
                                    (int)Position.Y - _glow.OriginalSize.Height / 2), true);
                        }
                    }
                }
            }
        }

        public abstract void Update(float elapsedSeconds);

        #endregion

        public abstract void Destroy();

        public FCMenuItemStatus Status
        {
            get
            {
                return _status;
            }
            set
            {
                // Raised only when there is a subscriber and the value differs, and before the
                // field is set, so a handler that reads Status still sees the old value.
                if (StatusChanged != null)
                {
                    if (_status != value)
                        StatusChanged(this, value);
                }
                _status = value;
            }
        }

        public Vector2D Position
        {
            get
            {
                return _position;
            }
            set
            {
                _position = value;
            }
        }

        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
            }
        }

        /// <summary>
        /// Write-only; null falls back to the shared Glow.
        /// </summary>
        public Texture CustomGlow
        {
            set
            {
                _customGlow = value;
            }
        }

        public static Texture Glow
        {
            set
            {
                _glow = value;
            }
        }

        public bool UseGlow
        {
            set
            {
                _useGlow = value;
            }
        }

        /// <summary>
        /// Base Draw does not check this flag; subclasses read _glowBehind to decide when to call
        /// it.
        /// </summary>
        public bool GlowBehind
        {
            set
            {
                _glowBehind = value;
            }
        }
    }
}
