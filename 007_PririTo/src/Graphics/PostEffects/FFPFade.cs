using PririTo.Timing;
using IrrlichtNETCP;
using PririTo.Resources;

namespace PririTo.Graphics.PostEffects
{
    /// <summary>
    /// Provides a simple fade effect using fixed-function-pipeline (FFP).
    /// This class uses static members and is time-based.
    /// </summary>
    public class FFPFade
    {
        #region FFPFade Fields / Properties
        #region Enums
        /// <summary>
        /// Defines the possible statuses for this fade object.
        /// </summary>
        public enum FadeState
        {
            /// <summary>
            /// Indicates the screen will have an overlay increasing in opacity.
            /// </summary>
            FadingOut,
            /// <summary>
            /// Indicates the screen will have a solid overlay in the color of
            /// the fade object.
            /// </summary>
            Faded,
            /// <summary>
            /// Indicates the screen will have an overlay decreasing in opacity.
            /// </summary>
            FadingIn,
            /// <summary>
            /// Indicates the fade object has completed.
            /// </summary>
            Inactive
        }
        #endregion
        #region Properties
        /// <summary>
        /// Returns a value indicating the state of the fade effect.
        /// </summary>
        public FadeState State
        {
            get { return _state; }
        }

        /// <summary>
        /// Gets or sets a value indicating the time this
        /// effect will take to fade out.
        /// </summary>
        public float FadeOutTime
        {
            // _times is indexed by FadeState: 0 is FadingOut, 1 is Faded and 2 is FadingIn.
            // AdvanceState and StartFrom index it by (int)state, so the enum order must match
            // these slots.
            get { return _times[(int)FadeState.FadingOut]; }
            set { _times[(int)FadeState.FadingOut] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating the time this
        /// effect will take to fade in.
        /// </summary>
        public float FadeInTime
        {
            get { return _times[(int)FadeState.FadingIn]; }
            set { _times[(int)FadeState.FadingIn] = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating the time this
        /// effect will spend being fully faded.
        /// </summary>
        public float FadedTime
        {
            get { return _times[(int)FadeState.Faded]; }
            set { _times[(int)FadeState.Faded] = value; }
        }
        #endregion
        #region Events
        /// <summary>
        /// Encapsulates a method to be called when a fade object's state changes.
        /// </summary>
        public delegate void StateChanged(FadeState state);
        /// <summary>
        /// Occurs when a fade object's state changes.
        /// </summary>
        private event StateChanged _onStateChange;
        /// <summary>
        /// Registers for the OnStateChange event.
        /// </summary>
        public event StateChanged OnStateChange
        {
            add { _onStateChange += value; }
            remove { _onStateChange -= value; }
        }
        #endregion
        #region Misc Members
        private FCTimeSpan _timer;
        private float[] _times;
        private Rect _dest;
        private FadeState _state;
        private static Rect _src;
        private static Texture _blackImg;
        private Color _fadeColor;
        #endregion
        #endregion

        #region Contructor
        /// <summary>
        /// Instantiates a new instance of the FFPFade class.
        /// </summary>
        public FFPFade(float fadeOutTime, float fadedTime, float fadeInTime)
        {
            // A white tint draws the texture in its own colour, so only the alpha is varied.
            _fadeColor = Color.White;
            _times = new float[3];
            _times[(int)FadeState.FadingOut] = fadeOutTime;
            _times[(int)FadeState.Faded] = fadedTime;
            _times[(int)FadeState.FadingIn] = fadeInTime;

            // The timer is created with the fade-out time, but StartFrom below resets it, so a new
            // fade begins with the fade-in time.
            _timer = new FCTimeSpan(_times[(int)FadeState.FadingOut]);
            _timer.OnComplete += AdvanceState;

            _dest = new Rect();
            // A new instance starts FadingIn, so the overlay goes from opaque to clear.
            StartFrom(FadeState.FadingIn);

            // The texture and source rectangle are static. The first instance loads them, and all
            // later instances share them.
            if (_blackImg == null)
            {
                _blackImg = FCResourceManager.GetTexture("Textures/black.png");
                _src = new Rect(0, 0, _blackImg.OriginalSize.Width, _blackImg.OriginalSize.Height);
            }
        }
        #endregion

        #region Main Loop
        /// <summary>
        /// Updates the fade object. Call this method in the main loop.
        /// </summary>
        public void Update(float deltaInSec)
        {
            // Once Inactive, the timer stops advancing, so OnComplete cannot fire again.
            if (_state != FadeState.Inactive)
            {
                _timer.Update(deltaInSec);
            }
        }

        /// <summary>
        /// Draws the overlay in the current state. Call this method in the main loop.
        /// </summary>
        public void Draw()
        {
            if (_state == FadeState.Inactive)
                return;

            // The destination is resized on every draw so that it follows the current viewport.
            _dest.Width = FCRoot.VideoDriver.ViewPort.Width;
            _dest.Height = FCRoot.VideoDriver.ViewPort.Height;

            switch (_state)
            {
                case FadeState.FadingOut:
                    // Alpha grows with progress. For example, a PercentDone of 0.5 gives
                    // (int)127.5 = 127.
                    _fadeColor.A = (int)(255 * _timer.PercentDone);
                    break;
                case FadeState.Faded:
                    _fadeColor.A = 255;
                    break;
                case FadeState.FadingIn:
                    _fadeColor.A = (int)(255 * (1 - _timer.PercentDone));
                    break;
            }

            FCRoot.VideoDriver.Draw2DImage(_blackImg, 
                _dest, 
                _src,
                _fadeColor, 
                false);
        }
        #endregion

        /// <summary>
        /// Advanced the state of the fade object.
        /// </summary>
        private void AdvanceState()
        {
            // This relies on the enum order. After FadingIn, incrementing gives Inactive, and the
            // timer is not reset.
            _state++;
            if (_state != FadeState.Inactive)
            {
                _timer.Reset(_times[(int)_state]);
            }
            // Handlers run after the timer has been reset for the new state.
            if (_onStateChange != null)
            {
                _onStateChange(_state);
            }
        }

        /// <summary>
        /// Sets the state of the fade effect and resets timing parameters.
        /// </summary>
        public void StartFrom(FadeState state)
        {
            _state = state;
            if (_state != FadeState.Inactive)
            {
                _timer.Reset(_times[(int)_state]);
            }
        }

        /// <summary>
        /// Sets the state of the fade object to inactive.
        /// </summary>
        public void SetInactive()
        {
            // Unlike AdvanceState, this does not raise OnStateChange.
            _state = FadeState.Inactive;
        }
    }
}
