using System;
using PririTo;
using IrrlichtNETCP;

namespace PririTo.Input
{
	/// <summary>
	/// This class wraps Irrlicht keyboard events in a triple buffer of key states.
	/// It takes raw Irrlicht keyboard events instead of using the DI API.
	/// </summary>
	public class FCKeyboard
	{
		/// <summary>
		/// Events write only the active buffer; Update shifts active into current and current into
		/// previous, so queries see a snapshot that stays fixed for the whole frame.
		/// </summary>
		IrrlichtDevice _device;
		FCKeyboardState[] _stateBuffers;
		const int _activeBuffer = 2;
		const int _currentBuffer = 1;
		const int _previousBuffer = 0;

		
		/// <summary>
		/// The FCKeyboard constructor must take an IrrlichtDevice as its param.
		/// </summary>
		public FCKeyboard( IrrlichtDevice device )
		{
			this._device = device;
			this._device.OnEvent += new OnEventDelegate( ParseEvent );

			_stateBuffers = new FCKeyboardState[ 3 ];
			_stateBuffers[ _activeBuffer ] = new FCKeyboardState();
			_stateBuffers[ _currentBuffer ] = new FCKeyboardState();
			_stateBuffers[ _previousBuffer ] = new FCKeyboardState();
		}


		/// <summary>
		/// Call once per frame before any query. The order matters: current must be saved to
		/// previous before active overwrites it, or previous and current would always match and no
		/// press would be detected.
		/// </summary>
		internal void Update()
		{
			_stateBuffers[ _currentBuffer ].CopyTo( _stateBuffers[ _previousBuffer ] );
			_stateBuffers[ _activeBuffer ].CopyTo( _stateBuffers[ _currentBuffer ] );
		}
		
		/// <summary>
		/// Whether or not a key is pressed. Remember it doesn't just pass true when the key
		/// is first pressed, and it doesn't pass false when first released. Use one of the
		/// PressedThisFrame methods if you want the key to be acted on only once.
		/// </summary>
		public bool IsKeyDown( KeyCode key )
		{
			return _stateBuffers[ _currentBuffer ].IsKeyDown( key );
		}

		/// <summary>
		/// The opposite of IsKeyDown.
		/// </summary>
		public bool IsKeyUp( KeyCode key )
		{
			return !_stateBuffers[ _currentBuffer ].IsKeyDown( key );
		}


		/// <summary>
		/// This will return true if <code>key</code> was not pressed last frame, but was this frame. It
		/// will only return true once for each press. This is useful for things that should only
		/// act once per press, like firing a single bullet for a gun.
		/// </summary>
		public bool KeyPressedThisFrame( KeyCode key )
		{
			// True for exactly one frame per press, because after the next Update the previous
			// buffer also holds Down.
			return _stateBuffers[ _currentBuffer ].IsKeyDown( key ) && ( !_stateBuffers[ _previousBuffer ].IsKeyDown( key ) );
		}

		/// <summary>
		/// Exactly what you'd think, this is the opposite of PressedThisFrame. It is true
		/// only for the first frame key is not pressed, and false all other frames
		/// </summary>
		public bool KeyReleasedThisFrame( KeyCode key )
		{
			return !_stateBuffers[ _currentBuffer ].IsKeyDown( key ) && _stateBuffers[ _previousBuffer ].IsKeyDown( key );
		}

		/// <summary>
		/// Gets the KeyState object for <code>key</code>, which allows for array-style notiation
		/// to access the state of the key. It allows for both a key composition and
		/// an in-depth state analysis (for example you can ask it for it's state for the
		/// last three frames if you really need to, or if you wanted to implement key repeater, etc).
		/// </summary>
		public KeyState this[ KeyCode key ]
		{
			get
			{
				return _stateBuffers[ _currentBuffer ][ key ];
			}
		}

		/// <summary>
		/// Runs on the device event callback, so it locks the shared gate while writing the active
		/// buffer. Returning true marks key events as consumed.
		/// </summary>
		private bool ParseEvent( Event ev )
		{
			lock( FCRoot.IrrGateKeeper )
			{
				if( ev.Type == EventType.KeyInputEvent )
				{
					// Only the latest state per key is kept, so a press and release that both
					// arrive between two Updates are never seen.
					_stateBuffers[ _activeBuffer ][ ev.KeyCode ] = ( ev.KeyPressedDown ? KeyState.Down : KeyState.Up );
					return true;
				}
				return false;
			}
		}

		/// <summary>
		/// Well known as one of the most useless functions in PririTo among idle administrative staff.
		/// This function attempts to figure out if any text was entered this frame based on the key strokes
		/// that were registered this frame. If the shift key is pressed, this function with return
		/// the string as capital letters. Warning: Does not take into account the difference between
		/// capital and lower case characters.
		/// </summary>
		public string StringEnteredThisFrame()
		{
			string ret = "";
			for( int i = 0; i < 255; ++i )
			{
				KeyCode key = ( KeyCode )i;
				if( KeyPressedThisFrame( key ) )
				{
					ret += StringFromKey( key );
				}
			}
			// The shifted-digit mapping only applies when exactly one digit was entered; with
			// several keys the whole string is just upper-cased, so "1a" becomes "1A".
			if( this.IsKeyDown( KeyCode.Shift ) )
			{
				if( ret == "1" )
				{
					ret = "!";
				}
				else if( ret == "2" )
				{
					ret = "@";
				}
				else if( ret == "3" )
				{
					ret = "#";
				}
				else if( ret == "4" )
				{
					ret = "$";
				}
				else if( ret == "5" )
				{
					ret = "%";
				}
				else if( ret == "6" )
				{
					ret = "^";
				}
				else if( ret == "7" )
				{
					ret = "&";
				}
				else if( ret == "8" )
				{
					ret = "*";
				}
				else if( ret == "9" )
				{
					ret = "(";
				}
				else if( ret == "0" )
				{
					ret = ")";
				}
				else
				{
					ret = ret.ToUpper();
				}
			}
			return ret;
		}

		/// <summary>
		/// Only letters, the top-row digits and space produce text; every other key yields an empty
		/// string.
		/// </summary>
		private static string StringFromKey( KeyCode key )
		{
			string ret = "";
			switch( key )
			{
				case KeyCode.A:
					ret = "a";
					break;
				case KeyCode.B:
					ret = "b";
					break;
				case KeyCode.C:
					ret = "c";
					break;
				case KeyCode.D:
					ret = "d";
					break;
				case KeyCode.E:
					ret = "e";
					break;
				case KeyCode.F:
					ret = "f";
					break;
				case KeyCode.G:
					ret = "g";
					break;
				case KeyCode.H:
					ret = "h";
					break;
				case KeyCode.I:
					ret = "i";
					break;
				case KeyCode.J:
					ret = "j";
					break;
				case KeyCode.K:
					ret = "k";
					break;
				case KeyCode.L:
					ret = "l";
					break;
				case KeyCode.M:
					ret = "m";
					break;
				case KeyCode.N:
					ret = "n";
					break;
				case KeyCode.O:
					ret = "o";
					break;
				case KeyCode.P:
					ret = "p";
					break;
				case KeyCode.Q:
					ret = "q";
					break;
				case KeyCode.R:
					ret = "r";
					break;
				case KeyCode.S:
					ret = "s";
					break;
				case KeyCode.T:
					ret = "t";
					break;
				case KeyCode.U:
					ret = "u";
					break;
				case KeyCode.V:
					ret = "v";
					break;
				case KeyCode.W:
					ret = "w";
					break;
				case KeyCode.X:
					ret = "x";
					break;
				case KeyCode.Y:
					ret = "y";
					break;
				case KeyCode.Z:
					ret = "z";
					break;
				case KeyCode.D0:
					ret = "0";
					break;
				case KeyCode.D1:
					ret = "1";
					break;
				case KeyCode.D2:
					ret = "2";
					break;
				case KeyCode.D3:
					ret = "3";
					break;
				case KeyCode.D4:
					ret = "4";
					break;
				case KeyCode.D5:
					ret = "5";
					break;
				case KeyCode.D6:
					ret = "6";
					break;
				case KeyCode.D7:
					ret = "7";
					break;
				case KeyCode.D8:
					ret = "8";
					break;
				case KeyCode.D9:
					ret = "9";
					break;
				case KeyCode.Space:
					ret = " ";
					break;
				default:
					ret = "";
					break;
			}
			return ret;
		}
	}
}
