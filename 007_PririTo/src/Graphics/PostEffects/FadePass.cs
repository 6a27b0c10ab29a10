using IrrlichtNETCP;
using PririTo.Graphics.Shaders;
using PririTo.Timing;

namespace PririTo.Graphics.PostEffects
{
	/// <summary>
	/// A pass that allows for the fading in from a color and the fading out to a color.
	/// </summary>
	public class FadePass : Pass
	{
		private bool _fadingIn = true;
		private Color _fadeColor;
		private FCIntegratedTimeSpan _fadeTime;
		private FCIntegratedTimeSpan _stayFaded;
		private FadeShader _shader;
		private bool _waitingWhileFaded = false;
		private bool _isOver = false;
		private Color _transitionColor;
		private Texture _fadeIntoImage;

		/// <summary>
		/// A pass that allows for the fading in from a color and the fading out to a color, with the
		/// ability to also specify how long to stay faded.
		/// </summary>
		/// <param name="fadeColor"></param> Color to fade into or from
		/// <param name="fadeTime"></param> how long to take to fade into or from the specified color
		/// <param name="howLongToStayFaded"></param> how long to stay faded... 
		public FadePass( Color fadeColor, FCIntegratedTimeSpan fadeTime, FCIntegratedTimeSpan howLongToStayFaded )
		{
			_fadeColor = fadeColor;
			_fadeTime = fadeTime != null ? fadeTime : new FCIntegratedTimeSpan( 1.0f );
			_stayFaded = howLongToStayFaded != null ? howLongToStayFaded : new FCIntegratedTimeSpan( 1.0f );
			_shader = FCShaderBank.Fade;
			_transitionColor = Color.White;
			
			// The fade clock starts here, so time between construction and the first render
			// already counts toward fading in.
			_fadeTime.Reset();
		}

		/// <summary>
		/// Will return a rendered texture after fading it.
		/// </summary>
		/// <param name="prevPass"></param> Texture to fade.
		/// <returns></returns> Faded texture.
		public override Texture RenderPass( Texture prevPass )
		{
			// only update if we are not already done.
			if ( !_isOver )
			{
                // are we to start waiting while faded?
                if (!_waitingWhileFaded && _fadeTime.HasFinished && _fadingIn)
                {
                    // When the fade-in span has elapsed, StartFromBlack switches to the hold
                    // phase: _fadingIn becomes false, waiting becomes true and the hold timer
                    // restarts.
                    StartFromBlack();
                }

				// and check if we just finished staying faded
				else if ( _waitingWhileFaded && _stayFaded.HasFinished && !_fadingIn )
				{
					// Clearing the wait before restarting the fade timer sends later frames into
					// the fade-out branch rather than back into this one.
					_waitingWhileFaded = false;
					// and start fading out
					_fadeTime.Reset();
				}

				// and for when we finish the fading out
				else if ( !_fadingIn && _fadeTime.HasFinished && !_waitingWhileFaded )
				{
					// Once set, _isOver blocks every state change until Reset, and alpha stays at
					// 255.
					_isOver = true;
				}
			}
			
			// calculate the alpha based upon the current settings
			float blend = _fadingIn ? 1.0f - _fadeTime.PercentDone : _fadeTime.PercentDone;
			// A hold forces alpha 0 and being over forces 255; the order of these two lines makes
			// "over" win. Halfway through fading in, PercentDone 0.5 gives blend 0.5, which is
			// alpha 127.
			blend = _waitingWhileFaded ? 0.0f : blend;
			blend = _isOver ? 1.0f : blend;

			// The cast truncates, so a blend of 0.999 gives 254, not 255.
			_transitionColor = new Color( (int)(blend * 255), _fadeColor.R, _fadeColor.G, _fadeColor.B );
            FCRenderPassManager.FinalColor = _transitionColor;

			// The texture is passed on unchanged; the fade works only through FinalColor.
			return prevPass;

		}

		/// <summary>
		/// Resets the fade back to beginning fade.
		/// </summary>
		public void Reset()
		{
			_isOver = false;
			_fadingIn = true;
			_waitingWhileFaded = false;
			_fadeTime.Reset();
		}

		/// <summary>
		/// Resets the fade, and sets it to start fading out.
		/// </summary>
		public void StartFromBlack()
		{
			// Reset clears _isOver and restarts the fade timer; the next lines turn that fresh
			// state into the hold phase.
			Reset();
			_fadingIn = false;
			// This is always true here, because _fadingIn was just set to false.
			_waitingWhileFaded = !_fadingIn;
			_stayFaded.Reset();
		}

        #region Public Properties

		/// <summary>
		/// Gets or sets the color to fade into.
		/// </summary>
		public Color FadeColor
		{
			get
			{
				return _fadeColor;
			}
			set
			{
				_fadeColor = value;
			}
		}

		/// <summary>
		/// Gets or sets how long to take to fade in or out.
		/// </summary>
		public FCIntegratedTimeSpan FadeTime
		{
			get
			{
				return _fadeTime;
			}
			set
			{
				_fadeTime = value;
			}
		}
		
		/// <summary>
		/// Returns whether or not we are currently fading out.
		/// </summary>
		public bool IsFadingOut
		{
			get
			{
				return !_fadingIn && !_waitingWhileFaded;
			}
		}

		/// <summary>
		/// Returns whether or not our pass has finished.
		/// </summary>
		public bool IsOver
		{
			get
			{
				// This reads the timer, not the _isOver field, so it becomes true as soon as the
				// fade-out time elapses.
				return IsFadingOut && _fadeTime.HasFinished;
			}
		}

		/// <summary>
		/// Returns whether or not we are currently fading into.
		/// </summary>
		public bool IsFadingIn
		{
			get
			{
				return _fadingIn && !_waitingWhileFaded;
			}
		}

		/// <summary>
		/// Gets or sets how long we will stay faded before fading out.
		/// </summary>
		public FCIntegratedTimeSpan HowLongToStayFaded
		{
			get
			{
				return _stayFaded;
			}
			set
			{
				_stayFaded = value;
			}
		}

        /// <summary>
        /// Gets or sets whether the fade pass is waiting while faded out.
        /// </summary>
        public bool WaitingForFadeTime
        {
            get
            {
                return _waitingWhileFaded;
            }
            set
            {
                // The setter can only clear the flag: if it is false it stays false, whatever
                // value is given.
                _waitingWhileFaded = !_waitingWhileFaded ? false : value;
            }
        }

        /// <summary>
        /// Image to fade into.
        /// </summary>
		public Texture FadeIntoImage
		{
			get
			{
				return _fadeIntoImage;
			}
			set
			{
				_fadeIntoImage = value;
			}
		}
        #endregion
	}
}
