using System;
using PririTo.Loading;
using PririTo.Input;
using PririTo.Physics;

namespace PririTo.States
{
    /// <summary>
    /// A game state representing an FCResident in the MainGameLoop stack.
    /// </summary>
    public class FCState
    {
        /// <summary>
        /// The state's possible states.
        /// </summary>
        public enum Status
        {
            /// <summary>
            /// Transition order is TransitionOn, then Active, then TransitionOff, then Hidden; only
            /// the two transition values change progress in Update.
            /// </summary>
            TransitionOn,
            Active,
            TransitionOff,
            Hidden
        }

        private FCStateManager _stateManager;
        private bool _isInitialized = false;
        private bool _contentLoaded = false;
        /// <summary>
        /// A state starts Hidden with progress 0, so setting TransitionOn begins a fade-in from 0.
        /// </summary>
        private Status _status = Status.Hidden;
        private TimeSpan _transitionOn = TimeSpan.Zero;
        private TimeSpan _transitionOff = TimeSpan.Zero;
        private float _transitionProgress;
        private bool _isPopup;

        /// <summary>
        /// Creates a new game state.
        /// </summary>
        public FCState()
        {
        }


        /// <summary>
        /// Sets up the game state and flags the state machine as "initialized".
        /// </summary>
        public virtual void Initialize(FCStateManager manager)
        {
            this._stateManager = manager;
            this._isInitialized = true;
        }

        /// <summary>
        /// Called when the state becomes visible on the screen, such as when
        /// the transition on begins.
        /// </summary>
        public virtual void OnVisible() { }

        /// <summary>
        /// Called when the state becomes non-visible on the screen.
        /// </summary>
        public virtual void OnHide() { }

        /// <summary>
        /// Loads content relevant to the state in a thread-safe way.
        /// </summary>
        /// <param name="loader">The loader that is loading the state's content.</param>
        public virtual void LoadContent(FCLoader loader)
        {
            loader.LoadStatus = FCLoader.Status.Finished;
            this._contentLoaded = true;
        }

        /// <summary>
        /// Unsets all attributes so that when the state machine erases all games, a
        /// new game object may be set up.
        /// </summary>
        public virtual void Teardown()
        {
            this._stateManager = null;
            this._isInitialized = false;
            this._contentLoaded = false;
        }

        /// <summary>
        /// Called each update cycle to allow the game state to perform any
        /// necessary update functions.
        /// </summary>
        /// <param name="elapsed">Number of seconds elapsed since last update.</param>
        public virtual void Update(float elapsed)
        {
            // Active and Hidden states do no transition work, so their TransitionProgress stays
            // fixed at 1 and 0.
            if (StateStatus == FCState.Status.TransitionOff ||
                StateStatus == FCState.Status.TransitionOn)
            {
                UpdateTransition(elapsed);
            }
        }

        /// <summary>
        /// Updates the transition sequence if the state is transitioning on or off.
        /// </summary>
        private void UpdateTransition(float elapsed)
        {
            switch (StateStatus)
            {
                case Status.TransitionOn:
                    // With a zero duration, progress jumps to 1 and the state becomes Active in
                    // the same Update. Otherwise a 0.5 s fade with a 0.1 s step adds 0.2 each
                    // time.
                    if (TransitionOnTime.TotalMilliseconds > 0)
                        TransitionProgress += (float)((elapsed) / TransitionOnTime.TotalSeconds);
                    else
                        TransitionProgress = 1f;

                    //Transition ended
                    if (TransitionProgress >= 1.0f)
                    {
                        // The setter already clamps to 0..1, so this assignment only makes the end
                        // value explicit.
                        TransitionProgress = 1.0f;
                        StateStatus = Status.Active;
                    }
                    break;
                case Status.TransitionOff:
                    // A zero off-time assigns -1, which clamps to 0 and hides the state at once.
                    if (TransitionOffTime.TotalMilliseconds > 0)
                        TransitionProgress -= (float)((elapsed) / TransitionOffTime.TotalSeconds);
                    else
                        TransitionProgress = -1f;

                    //Transition ended
                    if (TransitionProgress <= 0.0f)
                    {
                        TransitionProgress = 0.0f;
                        StateStatus = Status.Hidden;
                    }
                    break;
            }
        }

        /// <summary>
        /// Draws the game state to the screen.
        /// </summary>
        public virtual void Draw() { }

        #region PROPERTIES
        /// <summary>
        /// Manager of game states.
        /// </summary>
        public FCStateManager StateMgr
        {
            get { return _stateManager; }
            protected set { _stateManager = value; }
        }

        /// <summary>
        /// Returns true when the state has finished Load()'s.
        /// </summary>
        public bool IsReady
        {
            get { return _isInitialized && _contentLoaded; }
        }

        /// <summary>
        /// Returns true when the state has Initialized()'s.
        /// </summary>
        public bool IsInitialized
        {
            get { return _isInitialized; }
        }

        /// <summary>
        /// Returns true when the state has LoadContent()'s.
        /// </summary>
        public bool IsLoaded
        {
            get { return _contentLoaded; }
        }

        public Status StateStatus
        {
            get { return _status; }
            internal set
            {
                // The hooks run before the status field changes, so inside OnHide or OnVisible,
                // StateStatus still returns the old value.
                if (value == Status.Hidden)
                    OnHide();
                else if (value == Status.TransitionOn)
                    OnVisible();
                // Assigning the same value again fires the hook again, because no equality check
                // is made.
                _status = value;
            }
        }

        public float TransitionProgress
        {
            get { return _transitionProgress; }
            // Clamping keeps progress within 0..1; for example, adding 0.3 to 0.9 stores 1.
            protected set { _transitionProgress = FCHelper.Clamp(value, 0, 1); }
        }

        public TimeSpan TransitionOnTime
        {
            get { return _transitionOn; }
            protected set { _transitionOn = value; }
        }

        public TimeSpan TransitionOffTime
        {
            get { return _transitionOff; }
            protected set { _transitionOff = value; }
        }

        public bool IsPopup
        {
            get { return _isPopup; }
            protected set { _isPopup = value; }
        }
        #endregion
    }
}
