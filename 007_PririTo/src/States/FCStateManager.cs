using System;
using System.Collections.Generic;
using System.Threading;
using System.Runtime.InteropServices;
using PririTo.Loading;
using PririTo.IO;

namespace PririTo.States
{
    /// <summary>
    /// This isn't exactly a state, it's really more of a State Handler.
    /// It performs Production-level state management, and input/game management
    /// while being simple enough to use to be unintimidating.
    /// </summary>
    public class FCStateManager
    {
        [DllImport("user32.dll", CharSet=CharSet.Auto)]
        static extern bool SystemParametersInfo(int uAction, int uParam, ref int lpvParam, int flags);

        #region --- Private Members ---

        /// <summary>
        /// The last element is the top of the stack; every state here is updated and drawn each
        /// frame.
        /// </summary>
        private List<FCState> _stateStack;
        /// <summary>
        /// Popped states stay on the stack until they report Hidden, and Update removes them then.
        /// </summary>
        private List<FCState> _poppedStates;
        /// <summary>
        /// Pushes are buffered and appended only at the end of Update, so _stateStack never changes
        /// while it is being iterated.
        /// </summary>
        private List<FCState> _pushedStates;
        /// <summary>
        /// Keyed by the loading screen; _loadActions always holds the same keys, and both are
        /// cleared together in Update.
        /// </summary>
        private Dictionary<FCLoadingState, FCState> _loadingStates;
        private Dictionary<FCLoadingState, ActionType> _loadActions;
        private List<FCLoadingState> _finishedLoads;

        private float _sysIdleTimer;

        #endregion

        #region --- Constructor ---

        /// <summary>
        /// Used as a base FCState Handler.
        /// </summary>
        public FCStateManager()
        {
            // initialize our lists
            _stateStack = new List<FCState>( 10 );
            _poppedStates = new List<FCState>( 10 );
            _pushedStates = new List<FCState>( 10 );
            _loadingStates = new Dictionary<FCLoadingState, FCState>( 10 );
            _loadActions = new Dictionary<FCLoadingState, ActionType>( 10 );
            _finishedLoads = new List<FCLoadingState>( 10 );
        }

        #endregion

        #region --- State Management ---

        /// <summary>
        /// Pushes a new state onto the FCState Handler.
        /// </summary>
        /// <param name="state">FCState to push.</param>
        public void PushState( FCState state )
        {
            // use the stupid loader to load.
            PushState( state, new StupidLoader() );
        }

        /// <summary>
        /// Pushes a new state onto the FCState Handler.
        /// </summary>
        /// <param name="state">FCState to push.</param>
        public void PushState( FCState state, FCLoader loader )
        {
            // force current from being active if exists and not a popup
            if ( _stateStack.Count > 0 )
            {
                // A full screen sends the current top into TransitionOff, while a popup only hides
                // it and leaves it on the stack.
                if ( !state.IsPopup )
                {
                    TopState.StateStatus = FCState.Status.TransitionOff;
                }
                else
                    TopState.StateStatus = FCState.Status.Hidden;
            }

            // if not init, init - != loaded so always loaded.
            if ( !state.IsInitialized )
            {
                // Initialize and LoadContent run synchronously, before the state is added to the
                // stack.
                state.Initialize( this );
            }
            if ( !state.IsLoaded )
            {
                state.LoadContent( loader );
            }

            // set new state's status
            state.StateStatus = FCState.Status.TransitionOn;

            // add to our stack
            _pushedStates.Add( state );
        }

        /// <summary>
        /// Pops the topmost state from the FCState Handler.
        /// </summary>
        public void PopState()
        {
            // This needs a non-empty stack, because TopState throws on an empty list. The state
            // stays on the stack until Update sees it Hidden.
            TopState.StateStatus = FCState.Status.TransitionOff;

            // allow previous state to use its update thread.
            if ( _stateStack.Count > 1 )
            {
                // and move to be active if not popup
                if ( !TopState.IsPopup )
                {
                    // but not if it's already active
                    if ( GetStateAt( 1 ).StateStatus != FCState.Status.Active )
                    {
                        GetStateAt( 1 ).StateStatus = FCState.Status.TransitionOn;
                    }
                }
                else
                {
                    // but pop-ups should be active
                    GetStateAt( 1 ).StateStatus = FCState.Status.Active;
                }
            }

            // Guards against adding the same state twice when it is popped again before it hides.
            if ( !_poppedStates.Contains( TopState ) )
                _poppedStates.Add( TopState );

        }

        /// <summary>
        /// This needs at least two states. The popped state remains on the stack until Update
        /// removes it, so GetStateAt(1) still names the return target after PopState.
        /// </summary>
        public void PopState( FCLoadingState loader )
        {
            // get the state to return to
            FCState returnState = GetStateAt( 1 );
            
            // pop this state
            PopState();
            
            // if state to return to is not yet loaded
            if ( !returnState.IsLoaded )
            {
                // add to state queues
                _loadingStates.Add( loader, GetStateAt( 1 ) );
                // Dictionary.Add throws if this loader is already registered.
                _loadActions.Add( loader, ActionType.Pop );
                // push this state
                PushState( loader );
                // start load
                loader.LoadTarget( GetStateAt( 1 ).LoadContent );
            }
        }

        public void LoadState( FCState target, FCLoadingState loader )
        {
            // add our load actions
            _loadingStates.Add( loader, target );
            _loadActions.Add( loader, ActionType.Push );
            // The loading screen goes up first so it shows during the load. The target is pushed
            // later, in Update, once the loader reports Finished.
            PushState( loader );

            // initialize the state if it isn't
            if ( !target.IsInitialized )
            {
                target.Initialize( this );
            }
            // if not loaded, load it
            if ( !target.IsLoaded )
            {
                loader.LoadTarget( target.LoadContent );
            }
        }

        /// <summary>
        /// Clears out the FCState Handler, calling Teardown on all states within.
        /// </summary>
        public void Clear()
        {
            // first pop the current state... we can't remove it yet!
            PopState();
            
            // then we remove everything BUT the popped state.
            while ( _stateStack.Count > 1 )
            {
                // Removing the state just below the top each time leaves the popped top in place,
                // so it can finish its transition.
                RemoveState( GetStateAt( 1 ) );
            }
        }

        // removes a state from the current list
        private void RemoveState( FCState state )
        {
            state.Teardown();
            _stateStack.Remove( state );

            if ( _stateStack.Count <= 0 && _pushedStates.Count <= 0 )
            {
                // The process exits once nothing is left on the stack and nothing is waiting to be
                // pushed.
                Environment.Exit( 1 );
            }
        }

        #endregion

        #region --- Main Update Thread Methods ---

        /// <summary>
        /// Updates the FCState Handler, as well as its states.
        /// </summary>
        /// <param name="elapsed"></param>
        public void Update( float elapsed )
        {
            // fix a potential problem with adding and removing states
            try
            {
                // after a certain amount of time of no activity...
                if ( _sysIdleTimer++ > 30.0f )
                {
                    // "we" are the one doing something right now
                    int temp = 0;
                    // _sysIdleTimer grows by one per Update, not by elapsed, so it counts frames;
                    // after about 31 frames this call runs every frame.
                    SystemParametersInfo( 0x0011, 1, ref temp, 0x0002 );
                }
                
                // for each state
                foreach ( FCState state in _stateStack )
                {
                    // If a state changes the stack during its update, enumeration throws; the
                    // catch then silently skips the remaining states for this frame.
                    state.Update( elapsed );
                }
            }
            catch (InvalidOperationException)
            {
                
            }

            // check for loaded states
            foreach ( KeyValuePair<FCLoadingState, FCState> pair in _loadingStates )
            {
                // if the state has finished loading and we haven't handled it yet...
                if ( pair.Key.LoadingStatus == FCLoadingState.LoadStatus.Finished
                    && !_poppedStates.Contains( pair.Key ) )
                {
                    // initiate its removal
                    pair.Key.StateStatus = FCState.Status.TransitionOff;
                    // Marking the loader as popped stops the same finished load from being handled
                    // again next frame.
                    _poppedStates.Add( pair.Key );
                    _finishedLoads.Add( pair.Key );
                    
                    // push the state that we finished loading
                    if ( _loadActions[ pair.Key ] == ActionType.Push )
                    {
                        // PushState only buffers the state, so _loadingStates is not modified
                        // during this foreach.
                        PushState( pair.Value );
                    }
                }
            }

            // remove all hidden states.
            for ( int i = _poppedStates.Count - 1; i >= 0; --i )
            {
                if ( _poppedStates[ i ].StateStatus == FCState.Status.Hidden )
                {
                    RemoveState( _poppedStates[ i ] );

                    // Walking backwards keeps lower indices valid after each removal.
                    _poppedStates.Remove( _poppedStates[ i ] );
                }
            }

            // remove all that are finished from the loading list
            for ( int i = _finishedLoads.Count - 1; i >= 0; --i )
            {
                // Removal is deferred to here because the dictionaries cannot change while the
                // loop above enumerates them.
                _loadingStates.Remove( _finishedLoads[ i ] );
                _loadActions.Remove( _finishedLoads[ i ] );
                _finishedLoads.RemoveAt( i );
            }

            // add all new states
            foreach ( FCState state in _pushedStates )
            {
                // New states are appended last, so they draw on top of existing ones.
                _stateStack.Add( state );
            }

            // clear all new states
            _pushedStates.Clear();

        }

        /// <summary>
        /// Renders the states in the state stack.
        /// </summary>
        public void Draw()
        {
            // draw every state in the stack.
            foreach ( FCState state in _stateStack )
            {
                // States are drawn from bottom to top, so later states paint over earlier ones.
                state.Draw();
            }
        }

        #endregion

        #region --- Getters and Setters ---

        // shortens the state stack
        private FCState GetStateAt( int position )
        {
            // Position 0 is the top and 1 is just below it; with Count 3, position 1 maps to index
            // 1.
            return _stateStack[ _stateStack.Count - ( 1 + position ) ];
        }

        /// <summary>
        /// Returns the state at the top of the stack.
        /// </summary>
        public FCState TopState
        {
            get
            {
                return _stateStack[ _stateStack.Count - 1 ];
            }
        }

        #endregion
    }
}
