/*
 * Checks the motion controllers, the keyboard and the rotary menu as a frame loop reads them.
 * Controller state is scripted by command lines fed to ControllerInput. Each test puts pad 0 back
 * to plugged and neutral in a finally block, because the fed state outlasts the test. Keyboard
 * events are pushed through the device's nonpublic event handler, and the keyboard's nonpublic
 * Update is run as one frame, both by reflection.
 */
using System;
using System.Reflection;
using IrrlichtNETCP;
using Microsoft.DirectX.DirectInput;
using PririTo;
using PririTo.Input;
using PririTo.Menus;
using Xunit;

namespace Games.Tests.Engine
{
	/// <summary>
	/// The motion controllers and keyboard as the game loop reads them once a frame, and the rotary
	/// menu they steer.
	/// </summary>
	[Collection("FCRoot")]
	public class InputTests
	{
		/// <summary>Lines as the user writes them while the game runs.</summary>
		private static void Write(params string[] lines)
		{
			// Each command line must be accepted, so a mistyped command fails the test here rather
			// than later.
			foreach (string line in lines)
				Assert.True(ControllerInput.Feed(line));
		}

		[Fact]
		public void NoControllerAttachedIsReported()
		{
			Write("pad 0 unplug");
			try
			{
				// With pad 0 unplugged, Initialize finds no controller and throws; replugging in
				// finally keeps the later tests working.
				Assert.Throws<NoMotionControllerFoundException>(() => new FCMotionControllers().Initialize());
			}
			finally
			{
				Write("pad 0 plug");
			}
			FCMotionControllers controllers = new FCMotionControllers();
			controllers.Initialize();
			Assert.Equal(1, controllers.Count);
			Assert.Equal(MotionControllerType.WiredFriiHand, controllers.GetType(0));
		}

		[Fact]
		public void ButtonPressCountsOnceAndAxesKeepTheirRange()
		{
			FCMotionControllers controllers = new FCMotionControllers();
			controllers.Initialize();
			try
			{
				Write("pad 0 x 5000 y -9000 z 300", "pad 0 press A");
				controllers.Update();
				// Axes are clamped to -2048..2047: X 5000 reads 2047 and Y -9000 reads -2048,
				// while Z 300 is in range and passes through.
				Assert.Equal(2047, controllers.GetAxis(ControllerAxis.X));
				Assert.Equal(-2048, controllers.GetAxis(ControllerAxis.Y, 0));
				Assert.Equal(300, controllers.GetAxis(ControllerAxis.Z));
				Assert.True(controllers.GetButtonPress(ControllerButton.A));
				Assert.False(controllers.GetButtonPress(ControllerButton.B));

				// A held button is down on every frame but counts as pressed only on the first
				// Update after it goes down. To get a new press, release it and press again.
				controllers.Update();
				Assert.True(controllers.GetButton(ControllerButton.A));
				Assert.False(controllers.GetButtonPress(ControllerButton.A));

				Write("pad 0 release A");
				controllers.Update();
				Write("pad 0 press A");
				controllers.Update();
				Assert.True(controllers.GetButtonPress(ControllerButton.A));
			}
			finally
			{
				Write("pad 0 x 0 y 0 z 0 release A");
				controllers.Update();
			}
		}

		[Fact]
		public void UnpluggedControllerIsReportedOnTheNextFrame()
		{
			FCMotionControllers controllers = new FCMotionControllers();
			controllers.Initialize();
			controllers.Update();
			int unplugged = -1;
			controllers.ControllerUnplugged += c => unplugged = c;
			Write("pad 0 unplug");
			try
			{
				// The unplug is noticed by the next Update, which raises the event with controller
				// index 0.
				controllers.Update();
				Assert.Equal(0, unplugged);
			}
			finally
			{
				Write("pad 0 plug");
			}
		}

		/// <summary>A key going down or up, as the device reports it to its listeners.</summary>
		private static void Key(IrrlichtDevice device, KeyCode key, bool down)
		{
			// The event's constructor is nonpublic, so the event is built by reflection from the
			// type, key and down flag. It is then handed to the device's private OnEvent delegate,
			// as the device itself would deliver it.
			object ev = typeof(Event).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null,
				new[] { typeof(EventType), typeof(KeyCode), typeof(bool) }, null).Invoke(new object[] { EventType.KeyInputEvent, key, down });
			Delegate handler = (Delegate)typeof(IrrlichtDevice).GetField("OnEvent", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(device);
			handler.DynamicInvoke(ev);
		}

		/// <summary>The frame step FCRoot runs before the screens update.</summary>
		private static void Frame(FCKeyboard keyboard)
		{
			typeof(FCKeyboard).GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(keyboard, null);
		}

		[Fact]
		public void KeyIsPressedForOneFrameAndTypesItsText()
		{
			IrrlichtDevice device = new IrrlichtDevice(DriverType.Direct3D9, new Dimension2D(1024, 768), 32, false, true, false, false);
			FCKeyboard keyboard = new FCKeyboard(device);

			Key(device, KeyCode.A, true);
			Frame(keyboard);
			Assert.True(keyboard.KeyPressedThisFrame(KeyCode.A));
			// Typed text is reported only on the frame the key goes down; Shift held with 1 gives
			// "!".
			Assert.Equal("a", keyboard.StringEnteredThisFrame());

			Frame(keyboard);
			Assert.True(keyboard.IsKeyDown(KeyCode.A));
			Assert.False(keyboard.KeyPressedThisFrame(KeyCode.A));
			Assert.Equal("", keyboard.StringEnteredThisFrame());

			Key(device, KeyCode.A, false);
			Key(device, KeyCode.Shift, true);
			Key(device, KeyCode.D1, true);
			Frame(keyboard);
			Assert.True(keyboard.KeyReleasedThisFrame(KeyCode.A));
			Assert.Equal("!", keyboard.StringEnteredThisFrame());
		}

		private class Item : FCMenuItem
		{
			public Item(string text) : base(text) { }
			public override void Update(float elapsedSeconds) { }
			public override void Destroy() { }
		}

		[Fact]
		public void RotaryMenuSelectsByTiltAndActivatesByButtonA()
		{
			// Builds the engine root once, so that FCRoot.MotionControllers exists.
			Engine.Ensure();
			FCMotionControllers controllers = FCRoot.MotionControllers;
			controllers.Initialize();
			Write("pad 0 x 0 y 0 release A");
			controllers.Update();

			FCRotaryMenu menu = new FCRotaryMenu(new Vector2D(512, 384));
			foreach (string text in new[] { "PLAY", "OPTIONS", "CHARACTERS", "EXIT" })
				menu.AddItem(new Item(text));
			FCMenuItem activated = null;
			menu.ItemActivated += item => activated = item;
			menu.Initialize();
			// The first item added is selected when the menu initializes.
			Assert.Equal("PLAY", menu.Selected.Text);

			try
			{
				// Tilted up and left, the menu turns until the second item comes round.
				Write("pad 0 x -1000 y -1000");
				// 100 frames of 0.02 s give the menu 2 s of tilt, enough to turn one item round.
				for (int frame = 0; frame < 100; frame++)
				{
					controllers.Update();
					menu.Update(0.02f);
				}
				Assert.Equal("OPTIONS", menu.Selected.Text);
				Assert.Equal(FCMenuItemStatus.Selected, menu.Selected.Status);
				Assert.Null(activated);

				// A tap, read by a single Update, activates the selected item in the next menu
				// frame.
				Write("pad 0 tap A");
				controllers.Update();
				menu.Update(0.02f);
				Assert.Equal("OPTIONS", activated.Text);
				Assert.Equal(FCMenuItemStatus.Activated, activated.Status);

				// The following frame does not activate again, because the press counted once.
				activated = null;
				controllers.Update();
				menu.Update(0.02f);
				Assert.Null(activated);
			}
			finally
			{
				Write("pad 0 x 0 y 0 release A");
				controllers.Update();
			}
		}
	}
}
