// Stand-in for the Irrlicht .NET wrapper (IrrlichtNETCP): the device, with no window. Its keyboard is
// standard input: each line whose first word names a KeyCode (case ignored, e.g. Return, Escape, Esc,
// Space, Back, A, D1) is pressed for one frame and released the next; "wait N" holds the input for N
// seconds of frames (50 a second); every line that names no key goes to the DirectInput stand-in (ControllerInput.Feed) and to StandardInput.LineReceived.
// One line is taken a frame, in order, on the thread that calls Run. End of input closes the device.
// Redirected input is read only once bytes wait (poll), so the reader stops when the process exits.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace IrrlichtNETCP
{
	public class IrrlichtDevice : NativeElement
	{
		/// <summary>Frames a second the games run at, for "wait".</summary>
		const int FramesPerSecond = 50;

		KeyCode? _down;
		int _waitFrames;
		bool _closed;

		public IrrlichtDevice(DriverType type, Dimension2D windowSize, int bits, bool fullScreen, bool stencilBuffer, bool vsync, bool antiAlias)
		{
			VideoDriver = new VideoDriver(windowSize);
			SceneManager = new SceneManager(VideoDriver, new GUIEnvironment(VideoDriver), new Dictionary<string, AnimatedMesh>());
			CursorControl = new CursorControl();
			StandardInput.Start();
		}

		public VideoDriver VideoDriver { get; private set; }
		public SceneManager SceneManager { get; private set; }
		public CursorControl CursorControl { get; private set; }
		public string WindowCaption { get; set; }

		/// <summary>Raised on the thread that calls Run, for each key pressed or released.</summary>
		public event OnEventDelegate OnEvent;

		/// <summary>
		/// Ends the frame (the screen is printed if it changed) and takes the next input: a key held
		/// since the last frame is released, else the next line is read. False once the device is
		/// closed, or input has ended and all of it was taken.
		/// </summary>
		public bool Run()
		{
			if (_closed) return false;
			VideoDriver.EndFrame(false);
			string line;
			if (_down.HasValue)
			{
				Raise(_down.Value, false);
				_down = null;
			}
			else if (_waitFrames > 0)
			{
				_waitFrames--;
			}
			else if (StandardInput.TryTake(out line))
			{
				KeyCode key;
				string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
				if (words.Length > 0 && StandardInput.IsKey(words[0], out key))
				{
					_down = key;
					Raise(key, true);
					return true;
				}
				double seconds;
				if (words.Length > 1 && words[0].ToLowerInvariant() == "wait"
					&& double.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out seconds))
					_waitFrames = (int)(seconds * FramesPerSecond);
				StandardInput.Raise(line);
			}
			else if (StandardInput.Ended)
			{
				Dispose();
				return false;
			}
			return true;
		}

		void Raise(KeyCode key, bool down)
		{
			OnEventDelegate handler = OnEvent;
			if (handler != null) handler(new Event(EventType.KeyInputEvent, key, down));
		}

		/// <summary>Closes the device; the last frame drawn is printed if it was not yet.</summary>
		public override void Dispose()
		{
			if (_closed) return;
			_closed = true;
			VideoDriver.EndFrame(true);
		}
	}

	public class Event : NativeElement
	{
		internal Event(EventType type, KeyCode key, bool down) { Type = type; KeyCode = key; KeyPressedDown = down; }

		public EventType Type { get; private set; }
		public KeyCode KeyCode { get; private set; }
		public bool KeyPressedDown { get; private set; }
	}

	/// <summary>
	/// Standard input, shared with the other stand-ins: a background thread reads its lines once a
	/// device is made; the device takes them in order, one a frame, and hands each line that names no
	/// key to LineReceived (on the thread that runs the device).
	/// </summary>
	public static class StandardInput
	{
		static readonly Queue<string> _lines = new Queue<string>();
		static Thread _reader;
		static bool _ended;
		static volatile bool _stopped;

		/// <summary>Every input line that names no key, whole, in input order.</summary>
		public static event Action<string> LineReceived;

		internal static void Start()
		{
			lock (_lines)
			{
				if (_reader != null) return;
				_reader = new Thread(Read) { IsBackground = true, Name = "Standard input" };
				_reader.Start();
				// Mono waits at exit for a thread blocked in a read, even a background one.
				AppDomain.CurrentDomain.ProcessExit += delegate { _stopped = true; };
			}
		}

		static void Read()
		{
			TextReader input = Console.IsInputRedirected ? new StreamReader(new WaitingInput(), Console.InputEncoding) : Console.In;
			string line;
			while (!_stopped && (line = input.ReadLine()) != null)
				lock (_lines) _lines.Enqueue(line);
			lock (_lines) _ended = true;
		}

		struct PollFd { public int Fd; public short Events; public short Revents; }

		[DllImport("libc")]
		static extern int poll(ref PollFd fd, uint count, int milliseconds);

		/// <summary>
		/// Redirected standard input, read once bytes wait there (polled a tenth of a second at a
		/// time); it ends, as Console.In does, on a read error, and once the process exits.
		/// </summary>
		sealed class WaitingInput : Stream
		{
			readonly Stream _input = Console.OpenStandardInput();

			public override int Read(byte[] buffer, int offset, int count)
			{
				PollFd fd = new PollFd { Fd = 0, Events = 1 };
				do
					if (_stopped) return 0;
				while (poll(ref fd, 1, 100) <= 0);
				try { return _input.Read(buffer, offset, count); }
				catch (IOException) { return 0; }
			}

			public override bool CanRead { get { return true; } }
			public override bool CanSeek { get { return false; } }
			public override bool CanWrite { get { return false; } }
			public override long Length { get { throw new NotSupportedException(); } }
			public override long Position { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
			public override void Flush() { }
			public override long Seek(long offset, SeekOrigin origin) { throw new NotSupportedException(); }
			public override void SetLength(long value) { throw new NotSupportedException(); }
			public override void Write(byte[] buffer, int offset, int count) { throw new NotSupportedException(); }
		}

		internal static bool TryTake(out string line)
		{
			lock (_lines)
			{
				line = _lines.Count > 0 ? _lines.Dequeue() : null;
				return line != null;
			}
		}

		/// <summary>True once input has ended and every line was taken.</summary>
		internal static bool Ended { get { lock (_lines) return _ended && _lines.Count == 0; } }

		/// <summary>A KeyCode name, case ignored (numbers are no names).</summary>
		internal static bool IsKey(string word, out KeyCode key)
		{
			key = 0;
			return char.IsLetter(word[0]) && Enum.TryParse(word, true, out key) && Enum.IsDefined(typeof(KeyCode), key);
		}

		internal static void Raise(string line)
		{
			Microsoft.DirectX.DirectInput.ControllerInput.Feed(line);
			Action<string> handler = LineReceived;
			if (handler != null) handler(line);
		}
	}
}
