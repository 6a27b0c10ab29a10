// Stand-in for Managed DirectX's DirectInput (Microsoft.DirectX.DirectInput): the motion
// controllers, with only the members the project calls. There is no device: how many controllers
// are attached is read at start from the environment variable MOTION_CONTROLLERS (default 1, 0 is
// allowed), and their axes and buttons follow lines of text handed to ControllerInput.Feed (the
// renderer stand-in forwards every standard-input line that is not a key name). Each controller
// reports itself as a wired motion controller (VID 0FFE, PID 1008). Line format, see ControllerInput.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Microsoft.DirectX.DirectInput
{
	public enum DeviceClass { All = 0, Other = 1, Pointer = 2, Keyboard = 3, GameControl = 4 }

	public enum EnumDevicesFlags { AllDevices = 0, AttachedOnly = 1 }

	public enum ParameterHow { Device = 0, ById = 1, ByOffset = 2 }

	[Flags]
	public enum DeviceObjectTypeFlags { RelativeAxis = 0x01, AbsoluteAxis = 0x02, Axis = 0x03, PushButton = 0x04, ToggleButton = 0x08, Button = 0x0C }

	public enum DeviceDataFormat { Keyboard, Mouse, Joystick }

	public class InputException : Exception
	{
		public InputException(string message) : base(message) { }
	}

	public class NotAcquiredException : InputException
	{
		public NotAcquiredException() : base("The device is not acquired.") { }
	}

	public class InputLostException : InputException
	{
		public InputLostException() : base("Access to the device has been lost.") { }
	}

	public class UnpluggedException : InputException
	{
		public UnpluggedException() : base("The device is not attached.") { }
	}

	public struct InputRange
	{
		public int Min, Max;

		public InputRange(int min, int max) { Min = min; Max = max; }
	}

	public class DeviceInstance
	{
		public Guid InstanceGuid { get; internal set; }
		public Guid ProductGuid { get; internal set; }
		public string InstanceName { get; internal set; }
		public string ProductName { get; internal set; }
	}

	public class DeviceObjectInstance
	{
		public int ObjectId { get; internal set; }
		public string Name { get; internal set; }
	}

	/// <summary>
	/// Axes X, Y, Z and the buttons as DirectInput reports them.
	/// </summary>
	public struct JoystickState
	{
		internal int x, y, z;
		internal byte[] buttons;

		public int X { get { return x; } }
		public int Y { get { return y; } }
		public int Z { get { return z; } }

		public byte[] GetButtons()
		{
			return buttons == null ? new byte[ControllerInput.ButtonCount] : (byte[])buttons.Clone();
		}
	}

	public static class Manager
	{
		/// <summary>
		/// Lists the attached motion controllers; only game controls exist.
		/// </summary>
		public static IList<DeviceInstance> GetDevices(DeviceClass deviceClass, EnumDevicesFlags flags)
		{
			List<DeviceInstance> list = new List<DeviceInstance>();
			if (deviceClass != DeviceClass.GameControl && deviceClass != DeviceClass.All)
				return list;
			foreach (int pad in ControllerInput.Pads())
				list.Add(new DeviceInstance
				{
					InstanceGuid = ControllerInput.InstanceGuid(pad),
					ProductGuid = ControllerInput.ProductGuid,
					InstanceName = "Motion Controller",
					ProductName = "Motion Controller",
				});
			return list;
		}
	}

	public class DeviceProperties
	{
		internal InputRange[] ranges = { new InputRange(0, 65535), new InputRange(0, 65535), new InputRange(0, 65535) };

		/// <summary>
		/// Sets the range an axis reports its values in; the values read are clamped to it.
		/// </summary>
		public void SetRange(ParameterHow how, int obj, InputRange range)
		{
			if (how == ParameterHow.Device)
			{
				for (int i = 0; i < ranges.Length; i++)
					ranges[i] = range;
				return;
			}
			int axis = obj >> 8;
			if ((obj & (int)DeviceObjectTypeFlags.Axis) == 0 || axis >= ranges.Length)
				throw new InputException("No such axis: " + obj);
			ranges[axis] = range;
		}
	}

	public class Device : IDisposable
	{
		private readonly int _pad;
		private bool _acquired;
		private JoystickState _state;

		public Device(Guid instanceGuid)
		{
			_pad = ControllerInput.PadOf(instanceGuid);
			Properties = new DeviceProperties();
		}

		public DeviceProperties Properties { get; private set; }

		public void SetDataFormat(DeviceDataFormat format) { }

		public IList<DeviceObjectInstance> Objects
		{
			get
			{
				List<DeviceObjectInstance> list = new List<DeviceObjectInstance>();
				string[] axes = { "X Axis", "Y Axis", "Z Axis" };
				for (int i = 0; i < axes.Length; i++)
					list.Add(new DeviceObjectInstance { ObjectId = (int)DeviceObjectTypeFlags.AbsoluteAxis | (i << 8), Name = axes[i] });
				for (int i = 0; i < ControllerInput.PhysicalButtons; i++)
					list.Add(new DeviceObjectInstance { ObjectId = (int)DeviceObjectTypeFlags.PushButton | (i << 8), Name = "Button " + i });
				return list;
			}
		}

		public void Acquire()
		{
			if (!ControllerInput.IsAttached(_pad))
				throw new UnpluggedException();
			_acquired = true;
		}

		public void Unacquire() { _acquired = false; }

		public void Poll()
		{
			if (!ControllerInput.IsAttached(_pad))
			{
				_acquired = false;
				throw new InputLostException();
			}
			if (!_acquired)
				throw new NotAcquiredException();
		}

		/// <summary>
		/// The state after the lines written for this controller since the last read.
		/// </summary>
		public JoystickState CurrentJoystickState
		{
			get
			{
				if (!_acquired)
					throw new NotAcquiredException();
				ControllerInput.Apply(_pad, Properties.ranges, ref _state);
				return _state;
			}
		}

		public void Dispose() { _acquired = false; }
	}

	/// <summary>
	/// The controllers' state, driven by text. One line a command, words split by spaces:
	/// <code>
	/// pad 0 x -300 y 1500 z 0     set axes (any of x, y, z; values clamped to the axis range)
	/// pad 0 press A               hold a button down (A = 0, B = 1, or a number 0..3)
	/// pad 0 release A             let it go
	/// pad 0 tap A                 down for one frame, then up
	/// pad 1 plug | pad 1 unplug   attach or pull out a controller
	/// </code>
	/// The state holds until a line changes it. A line takes effect when that controller's state is
	/// next read (once a frame), in the order written, so a scripted run is repeatable.
	/// </summary>
	public static class ControllerInput
	{
		internal const int ButtonCount = 32;
		internal const int PhysicalButtons = 4;
		internal static readonly Guid ProductGuid = new Guid("10080ffe-0000-0000-0000-504944564944");

		private static readonly object _lock = new object();
		private static readonly SortedSet<int> _attached = new SortedSet<int>();
		private static readonly Dictionary<int, Queue<string[]>> _pending = new Dictionary<int, Queue<string[]>>();
		private static readonly Dictionary<int, List<int>> _tapped = new Dictionary<int, List<int>>();
		private static readonly Dictionary<int, int[]> _axes = new Dictionary<int, int[]>();
		private static readonly Dictionary<int, byte[]> _buttons = new Dictionary<int, byte[]>();

		static ControllerInput()
		{
			int count;
			string setting = Environment.GetEnvironmentVariable("MOTION_CONTROLLERS");
			if (!int.TryParse(setting, NumberStyles.Integer, CultureInfo.InvariantCulture, out count))
				count = 1;
			for (int i = 0; i < count; i++)
				_attached.Add(i);
		}

		/// <summary>
		/// Takes one line of text; answers whether it was a controller command.
		/// </summary>
		public static bool Feed(string line)
		{
			if (line == null)
				return false;
			string[] words = line.Trim().Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
			int pad;
			if (words.Length < 3 || !words[0].Equals("pad", StringComparison.OrdinalIgnoreCase)
				|| !int.TryParse(words[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out pad) || pad < 0)
				return false;
			lock (_lock)
			{
				switch (words[2].ToLowerInvariant())
				{
					case "plug":
						_attached.Add(pad);
						return true;
					case "unplug":
						_attached.Remove(pad);
						return true;
				}
				Queue<string[]> queue;
				if (!_pending.TryGetValue(pad, out queue))
					_pending[pad] = queue = new Queue<string[]>();
				queue.Enqueue(words);
			}
			return true;
		}

		internal static IEnumerable<int> Pads()
		{
			lock (_lock)
				return new List<int>(_attached);
		}

		internal static bool IsAttached(int pad)
		{
			lock (_lock)
				return _attached.Contains(pad);
		}

		internal static Guid InstanceGuid(int pad)
		{
			return new Guid(pad + 1, 0x4d43, 0x5354, 0x41, 0x4e, 0x44, 0x2d, 0x49, 0x4e, 0x50, 0x55);
		}

		internal static int PadOf(Guid instanceGuid)
		{
			byte[] bytes = instanceGuid.ToByteArray();
			return BitConverter.ToInt32(bytes, 0) - 1;
		}

		/// <summary>
		/// Applies the pad's pending lines and writes its state, clamped to the given axis ranges.
		/// </summary>
		internal static void Apply(int pad, InputRange[] ranges, ref JoystickState state)
		{
			lock (_lock)
			{
				int[] axes;
				byte[] buttons;
				if (!_axes.TryGetValue(pad, out axes))
					_axes[pad] = axes = new int[3];
				if (!_buttons.TryGetValue(pad, out buttons))
					_buttons[pad] = buttons = new byte[ButtonCount];

				List<int> tapped;
				if (_tapped.TryGetValue(pad, out tapped))
				{
					foreach (int b in tapped)
						buttons[b] = 0;
					tapped.Clear();
				}

				Queue<string[]> queue;
				if (_pending.TryGetValue(pad, out queue))
					while (queue.Count > 0)
						Run(pad, queue.Dequeue(), axes, buttons);

				state.x = Clamp(axes[0], ranges[0]);
				state.y = Clamp(axes[1], ranges[1]);
				state.z = Clamp(axes[2], ranges[2]);
				state.buttons = (byte[])buttons.Clone();
			}
		}

		private static void Run(int pad, string[] words, int[] axes, byte[] buttons)
		{
			for (int i = 2; i + 1 < words.Length; i += 2)
			{
				string word = words[i].ToLowerInvariant();
				int axis = Array.IndexOf(new[] { "x", "y", "z" }, word);
				if (axis >= 0)
				{
					int value;
					if (int.TryParse(words[i + 1], NumberStyles.Integer, CultureInfo.InvariantCulture, out value))
						axes[axis] = value;
					continue;
				}
				int button = ButtonIndex(words[i + 1]);
				if (button < 0)
					continue;
				if (word == "press" || word == "tap")
					buttons[button] = 0x80;
				else if (word == "release")
					buttons[button] = 0;
				if (word == "tap")
				{
					List<int> tapped;
					if (!_tapped.TryGetValue(pad, out tapped))
						_tapped[pad] = tapped = new List<int>();
					tapped.Add(button);
				}
			}
		}

		private static int ButtonIndex(string name)
		{
			int index;
			if (name.Equals("A", StringComparison.OrdinalIgnoreCase))
				return 0;
			if (name.Equals("B", StringComparison.OrdinalIgnoreCase))
				return 1;
			if (int.TryParse(name, NumberStyles.Integer, CultureInfo.InvariantCulture, out index) && index >= 0 && index < ButtonCount)
				return index;
			return -1;
		}

		private static int Clamp(int value, InputRange range)
		{
			return value < range.Min ? range.Min : value > range.Max ? range.Max : value;
		}
	}
}
