/*
 * Records which keys are held as one flag per key code. The flags can be read as a bool or as a
 * KeyState, cleared, or copied one by one into another instance.
 */
using IrrlichtNETCP;

namespace PririTo.Input
{
    public class FCKeyboardState
    {
        public FCKeyboardState()
        {
            // Indexed by a KeyCode cast to int, so codes 0 to 254 fit and a higher code throws
            // IndexOutOfRangeException.
            _keys = new bool[ 255 ];
        }

        public void Clear()
        {
            for ( int i = 0; i < _keys.Length; ++i )
            {
                _keys[ i ] = false;
            }
        }

        public void CopyTo( FCKeyboardState state )
        {
            for ( int i = 0; i < 255; ++i )
            {
                state[ (KeyCode)i ] = this[ (KeyCode)i ];
            }
        }

        public bool IsKeyDown( KeyCode key )
        {
            return _keys[ (int)key ];
        }

        private bool[] _keys;

        public KeyState this[ KeyCode key ]
        {
            get
            {
                return _keys[ (int)key ] ? KeyState.Down : KeyState.Up;
            }
            set
            {
                // Any state other than Down is stored as up.
                _keys[ (int)key ] = value == KeyState.Down;
            }
        }
    }
}
