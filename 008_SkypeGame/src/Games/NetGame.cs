/*
 * Base for game modes that can run over a Skype call. It queues text messages from the peer, turns
 * local or remote reset and quit choices into one shared outcome, and exchanges player names and
 * character looks. It also gives per-frame helpers for splash images, screen fades and camera
 * moves. DataReceived adds incoming strings, and ReceiveName, EscPressed and ReceiveCharacter take
 * them off one at a time under a lock on the same queue. Messages are plain strings that start
 * with a keyword such as NAME, RESET, QUIT or HAIR, and the receivers spot them with Contains, so
 * senders and receivers must agree on keywords and order. The fade, camera and receive helpers
 * advance one step per call and return true once finished, so a caller can call them every frame
 * until they report done.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using PririTo;
using PririTo.States;
using PririTo.Loading;
using PririTo.Timing;
using PririTo.Resources;
using PririTo.Input;
using SkypeGame.Characters;
using SkypeGame.States;
using PririTo.Licensing;

namespace SkypeGame.Games
{
	public abstract class NetGame : Game
	{
		protected bool _isNetworked;
		protected bool _practiceMode;
		protected bool _reset;
		/// <summary>
		/// Created only for networked games, so it stays null offline; every method that reads it
		/// checks _isNetworked first.
		/// </summary>
		protected Queue<string> _recievedData;
		/// <summary>
		/// Opacity of the black overlay drawn by DrawFade, from 0 (none) to 1 (fully black); FadeIn
		/// and FadeOut step it and clamp it to that range.
		/// </summary>
		protected float _fade;
		/// <summary>
		/// Yaw and pitch in radians that AimCameraAtPoint steps toward its goal; _aiming marks an
		/// aim in progress, so they are read back from the camera only on the first call of each
		/// aim.
		/// </summary>
		private float _cameraAngle, _cameraElevation;
		private bool _aiming;

		public NetGame(bool multiplayer, bool isNetworked, String levelSpecFile, String eventScriptFile): base(levelSpecFile, eventScriptFile)
		{
			_isNetworked = isNetworked;
			_practiceMode = !multiplayer;
			
			if (_isNetworked)
			{
				_recievedData = new Queue<string>();
				// Teardown unsubscribes under the same condition, so a torn-down networked game
				// stops collecting messages.
				FCSkypeManager.NetDataRecieved += DataReceived;
			}
		}

		public void DataReceived(String data)
		{
			// Takes the same lock as every reader, so an enqueue cannot slip between a reader's
			// Peek and its Dequeue.
			lock (_recievedData)
				_recievedData.Enqueue(data);
		}

		public override void Update(float deltaInSec)
		{
			// Offline, Escape leaves the game directly; networked games handle Escape in
			// EscPressed, which also sends QUIT to the peer.
			if (!_isNetworked && FCRoot.Keyboard.KeyPressedThisFrame(IrrlichtNETCP.KeyCode.Escape))
			{
				FCRoot.StateManager.PopState();
			}

			// A dropped call and a Skype client that is no longer running each push an error state
			// on top of the game, and both are checked on every frame.
			if (_isNetworked && FCSkypeManager.CallStatus != PririTo.CallStatus.Connected)
			{
				FCRoot.StateManager.PushState(new GenericErrorState(ErrorType.CallDisconnected));
			}

			if (_isNetworked && FCSkypeManager.Status == SkypeStatus.NotRunning)
			{
				FCRoot.StateManager.PushState(new GenericErrorState(ErrorType.LostSkypeConnection));
			}

			base.Update(deltaInSec);
		}

		protected void DrawSplashTexture(FCIntegratedTimeSpan timer, IrrlichtNETCP.Texture texture)
		{
			IrrlichtNETCP.Dimension2D size = texture.OriginalSize;
			// The image grows from nothing to full size over half a second, centred on (512, 384):
			// at 0.25 s progress is 0.5, so a 256x128 texture is drawn 128x64 with its corner at
			// (448, 352).
			float progress = Math.Min(timer.ElapsedTime / .5f, 1);
			FCRoot.VideoDriver.Draw2DImage(
				texture,
				new IrrlichtNETCP.Rect(new IrrlichtNETCP.Position2D(512, 384) - size * progress * .5f, size * progress),
				new IrrlichtNETCP.Rect(new IrrlichtNETCP.Position2D(0, 0), size),
				IrrlichtNETCP.Color.White,
				true);
		}

		protected void DrawSplashTexture(FCTimeSpan timer, IrrlichtNETCP.Texture texture)
		{
			IrrlichtNETCP.Dimension2D size = texture.OriginalSize;
			float progress = Math.Min(timer.ElapsedTime / .5f, 1);
			FCRoot.VideoDriver.Draw2DImage(
				texture,
				new IrrlichtNETCP.Rect(new IrrlichtNETCP.Position2D(512, 384) - size * progress * .5f, size * progress),
				new IrrlichtNETCP.Rect(new IrrlichtNETCP.Position2D(0, 0), size),
				IrrlichtNETCP.Color.White,
				true);
		}

		protected void DrawFade()
		{
			// Alpha is 255 times _fade, so 0.5 gives a half-transparent black cover; at 0 nothing
			// is drawn.
			if (_fade > 0)
				FCRoot.VideoDriver.Draw2DRectangle(new IrrlichtNETCP.Rect(new IrrlichtNETCP.Position2D(0, 0), FCRoot.VideoDriver.ScreenSize),
					new IrrlichtNETCP.Color((int)(255 * _fade), 0, 0, 0));
		}

		public override void Teardown()
		{
			FCMusicManager.FadeOut(500);
			if (_isNetworked)
				FCSkypeManager.NetDataRecieved -= DataReceived;
			base.Teardown();
		}

		public bool FadeIn()
		{
			// Each call removes 0.04 of opacity, so a fade from 1 takes about 25 calls; it returns
			// true once clamped at 0.
			_fade -= .04f;

			if (_fade < 0)
			{
				_fade = 0;
				return true;
			}
			return false;
		}

		public bool FadeOut()
		{
			// Mirror of FadeIn, adding 0.04 per call and returning true once clamped at full
			// black.
			_fade += .04f;
			if (_fade > 1)
			{
				_fade = 1;
				return true;
			}
			return false;
		}

		public void SendName()
		{
			if (_isNetworked)
				FCRoot.SkypeManager.SendData("NAME" + SkypeGameRoot.Player1.Name);
		}

		/// <summary>
		/// Removes the head message only if it holds NAME, and anything else stays queued for the
		/// other readers; offline the name counts as received at once.
		/// </summary>
		public bool ReceiveName()
		{
			if (_isNetworked)
			{
				lock (_recievedData)
					if (_recievedData.Count > 0)
						if (_recievedData.Peek().Contains("NAME"))
						{
							string message = _recievedData.Dequeue();
							// The text after the keyword is the name, e.g. "NAMEPlayer" gives
							// "Player".
							SkypeGameRoot.Player2.Name = message.Substring(message.IndexOf("NAME") + 4);
							return true;
						}
				return false;
			}
			else
				return true;
		}

		public void ShowDemoNagScreen()
		{
			if (!FCLicenseManager.HasValidLicense)
			{
				bool registrationDisabled = SkypeGameRoot.DISABLE_REGISTRATION;
				if (!registrationDisabled)
					FCRoot.StateManager.PushState(new UnlockState(UnlockStateType.PlaysExpired));
			}
		}

		public bool StartAsHisTurn()
		{
			return _isNetworked && !FCRoot.SkypeManager.IsServer;
		}

		public bool IsNetworkGame()
		{
			return _isNetworked;
		}

		public bool PracticeMode()
		{
			return _practiceMode;
		}

		public bool WasNotReset()
		{
			return !_reset;
		}

		public abstract void ResetGame();

		public void GoToMainMenu()
		{
			FCRoot.StateManager.Clear();
			FCRoot.StateManager.PushState(new MainMenuState());
		}

		/// <summary>
		/// A remote RESET or QUIT at the head of the queue is handled before local input; any other
		/// head message is left in place.
		/// </summary>
		public bool EscPressed()
		{
			if (_isNetworked)
				lock (_recievedData)
					if (_recievedData.Count > 0)
						if (_recievedData.Peek().Contains("RESET"))
						{
							_recievedData.Dequeue();
							// The peer reset itself when it sent RESET, so resetting here keeps
							// both sides in step.
							ResetGame();
							_reset = true;
							return true;
						}
						else if (_recievedData.Peek().Contains("QUIT"))
						{
							_recievedData.Dequeue();
							_reset = false;
							return true;
						}
			// Return or controller A resets the game and sends RESET; Escape or B quits and sends
			// QUIT. _reset records which one was chosen for WasNotReset.
			if (FCRoot.Keyboard.KeyPressedThisFrame(IrrlichtNETCP.KeyCode.Return) || FCRoot.MotionControllers.GetButtonPress(ControllerButton.A))
			{
				if (_isNetworked)
					FCRoot.SkypeManager.SendData("RESET");
				ResetGame();
				_reset = true;
				return true;
			}
			else if (FCRoot.Keyboard.KeyPressedThisFrame(IrrlichtNETCP.KeyCode.Escape) || FCRoot.MotionControllers.GetButtonPress(ControllerButton.B))
			{
				if (_isNetworked)
					FCRoot.SkypeManager.SendData("QUIT");
				_reset = false;
				return true;
			}

			return false;
		}

		/// <summary>
		/// Sends one message per field in a fixed order ending with SKIN, which ReceiveCharacter
		/// takes as the end of the set.
		/// </summary>
		public void SendCharacter()
		{
			if (_isNetworked)
			{
				Character player = SkypeGameRoot.Player1;

				FCRoot.SkypeManager.SendData("NAME" + player.Name);
				FCRoot.SkypeManager.SendData("BTYPE" + player.BodyType.ToString());
				FCRoot.SkypeManager.SendData(ColorToString("HAIR", player.HairColor));
				FCRoot.SkypeManager.SendData("HTYPE" + player.HairType.ToString());
				FCRoot.SkypeManager.SendData(ColorToString("LEGS", player.LeggingColor));
				FCRoot.SkypeManager.SendData(ColorToString("SHIRT", player.ShirtColor));
				FCRoot.SkypeManager.SendData("STYPE" + player.ShirtType.ToString());
				FCRoot.SkypeManager.SendData(ColorToString("SKIN", player.SkinColor));
			}
		}

		/// <summary>
		/// Handles one message per call and returns true only after the SKIN message, so it must be
		/// polled until the whole set from SendCharacter has arrived; values that fail to parse are
		/// skipped without throwing.
		/// </summary>
		public bool ReceiveCharacter()
		{
			if (_isNetworked)
			{
				lock (_recievedData)
					if (_recievedData.Count > 0)
					{
						string data = _recievedData.Dequeue();

						IrrlichtNETCP.Color color;
						int value;

						// Branch order matters because messages are matched with Contains, and
						// NAME is tested before the other keywords.
						if (data.Contains("NAME"))
						{
							SkypeGameRoot.Player2.Name = data.Substring(4);
						}
						else if (data.Contains("BTYPE"))
						{
							// BTYPE, HTYPE and STYPE are five characters long, so the value starts
							// at index 5, e.g. "HTYPE3" gives 3.
							string bodyType = data.Length >= 5 ? data.Substring(5) : string.Empty;
							// Only names of defined BodyType members are accepted, which is what
							// the sender's ToString produces.
							if (Enum.IsDefined(typeof(BodyType), bodyType))
								SkypeGameRoot.Player2.BodyType = (BodyType)Enum.Parse(typeof(BodyType), bodyType);
						}
						else if (data.Contains("HAIR"))
						{
							if (TryColorFromString("HAIR", data, out color))
								SkypeGameRoot.Player2.HairColor = color;
						}
						else if (data.Contains("HTYPE"))
						{
							if (data.Length >= 5 && int.TryParse(data.Substring(5), out value))
								SkypeGameRoot.Player2.HairType = value;
						}
						else if (data.Contains("LEGS"))
						{
							if (TryColorFromString("LEGS", data, out color))
								SkypeGameRoot.Player2.LeggingColor = color;
						}
						else if (data.Contains("SHIRT"))
						{
							if (TryColorFromString("SHIRT", data, out color))
								SkypeGameRoot.Player2.ShirtColor = color;
						}
						else if (data.Contains("STYPE"))
						{
							if (data.Length >= 5 && int.TryParse(data.Substring(5), out value))
								SkypeGameRoot.Player2.ShirtType = value;
						}
						else if (data.Contains("SKIN"))
						{
							if (TryColorFromString("SKIN", data, out color))
								SkypeGameRoot.Player2.SkinColor = color;
							return true;
						}
					}
			}
			else
				return true;
			return false;
		}

		protected string V3DToString(string name, IrrlichtNETCP.Vector3D v3)
		{
			return name + v3.X.ToString(CultureInfo.InvariantCulture) + " Y " + v3.Y.ToString(CultureInfo.InvariantCulture) + " Z " + v3.Z.ToString(CultureInfo.InvariantCulture);
		}

		protected IrrlichtNETCP.Vector3D V3DFromString(string name, string content)
		{
			return new IrrlichtNETCP.Vector3D(
				float.Parse(content.Substring(content.IndexOf(name) + name.Length, content.IndexOf(" Y ") - name.Length), CultureInfo.InvariantCulture),
				float.Parse(content.Substring(content.IndexOf(" Y ") + 2, content.IndexOf(" Z ") - content.IndexOf(" Y ") - 2), CultureInfo.InvariantCulture),
				float.Parse(content.Substring(content.IndexOf(" Z ") + 2), CultureInfo.InvariantCulture));
		}

		/// <summary>
		/// E.g. HAIR with A 255, R 10, G 20, B 30 gives "HAIR255 R 10 G 20 B 30".
		/// </summary>
		protected string ColorToString(string name, IrrlichtNETCP.Color c)
		{
			return name + c.A + " R " + c.R + " G " + c.G + " B " + c.B;
		}

		/// <summary>
		/// Trace for "HAIR255 R 10 G 20 B 30": alpha is the 3 characters after HAIR ("255"), and
		/// red starts two past " R ", giving " 10", whose leading space int.Parse skips.
		/// </summary>
		protected IrrlichtNETCP.Color ColorFromString(string name, string content)
		{
			return new IrrlichtNETCP.Color(
				int.Parse(content.Substring(content.IndexOf(name) + name.Length, content.IndexOf(" R ") - name.Length)),
				int.Parse(content.Substring(content.IndexOf(" R ") + 2, content.IndexOf(" G ") - content.IndexOf(" R ") - 2)),
				int.Parse(content.Substring(content.IndexOf(" G ") + 2, content.IndexOf(" B ") - content.IndexOf(" G ") - 2)),
				int.Parse(content.Substring(content.IndexOf(" B ") + 2)));
		}

		/// <summary>
		/// Catches the exceptions that int.Parse and Substring raise on malformed text and returns
		/// false with a default colour, so a bad message cannot break the receive loop.
		/// </summary>
		private bool TryColorFromString(string name, string content, out IrrlichtNETCP.Color color)
		{
			try
			{
				color = ColorFromString(name, content);
				return true;
			}
			catch (FormatException) { }
			catch (ArgumentOutOfRangeException) { }
			catch (OverflowException) { }
			color = default(IrrlichtNETCP.Color);
			return false;
		}

		/// <summary>
		/// Moves a fixed distance per call along the line to the target and snaps onto it once
		/// within two steps, so it ends exactly on the target and does not overshoot it.
		/// </summary>
		protected bool SlideCameraToPoint(IrrlichtNETCP.Vector3D targetPosition, float speed)
		{
			FCRoot.SceneManager.ActiveCamera.Position +=
				(targetPosition - FCRoot.SceneManager.ActiveCamera.Position).Normalize() * speed;
			if ((FCRoot.SceneManager.ActiveCamera.Position - targetPosition).Length < speed*2)
			{
				FCRoot.SceneManager.ActiveCamera.Position = targetPosition;
				return true;
			}
			return false;
		}

		protected bool AimCameraAtPoint(IrrlichtNETCP.Vector3D targetLookAt, float rotSpeed)
		{
			IrrlichtNETCP.Vector3D camPos = FCRoot.SceneManager.ActiveCamera.AbsolutePosition;

			if (!_aiming)
			{
				_aiming = true;

				IrrlichtNETCP.Vector3D cur = FCRoot.SceneManager.ActiveCamera.Target;
				_cameraAngle = (float)Math.Atan2(cur.Z - camPos.Z, cur.X - camPos.X);
				float length = (float)Math.Sqrt(Sq(cur.Z - camPos.Z) + Sq(cur.X - camPos.X));
				_cameraElevation = (float)Math.Atan2(cur.Y - camPos.Y, length);
			}
			float desiredCameraAngle = (float)Math.Atan2(targetLookAt.Z - camPos.Z, targetLookAt.X - camPos.X);
			// Wraps the goal by 2π so the yaw takes the shorter way round: from 3.0 to -3.0 the
			// goal becomes about 3.28, a step of 0.28 instead of 6.
			if (Math.Abs(desiredCameraAngle - _cameraAngle) > Math.PI)
			{
				if (desiredCameraAngle > _cameraAngle)
					desiredCameraAngle -= (float)Math.PI * 2;
				else
					desiredCameraAngle += (float)Math.PI * 2;
			}

			float lengthA = (float)Math.Sqrt(Sq(targetLookAt.Z - camPos.Z) + Sq(targetLookAt.X - camPos.X));
			float desiredCameraElevation = (float)Math.Atan2(targetLookAt.Y - camPos.Y, lengthA);

			_cameraAngle += Math.Sign(desiredCameraAngle - _cameraAngle) * rotSpeed;
			// Pitch moves by its remaining gap divided by the yaw steps still left (at least 1),
			// so both arrive together: a 0.3 rad gap with 3 steps left moves 0.1.
			_cameraElevation += (desiredCameraElevation - _cameraElevation) / Math.Max(Math.Abs(desiredCameraAngle - _cameraAngle) / rotSpeed, 1);

			// Within two steps the exact target is set and _aiming is cleared, so the next call
			// starts a new aim.
			if (Math.Abs(_cameraAngle - desiredCameraAngle) < rotSpeed * 2)
			{
				FCRoot.SceneManager.ActiveCamera.Target = targetLookAt;
				_aiming = false;
				return true;
			}
			else
				FCRoot.SceneManager.ActiveCamera.Target = FCRoot.SceneManager.ActiveCamera.Position +
					new IrrlichtNETCP.Vector3D(
						IrrlichtNETCP.NewMath.FCos(_cameraAngle),
						IrrlichtNETCP.NewMath.FSin(_cameraElevation),
						IrrlichtNETCP.NewMath.FSin(_cameraAngle));

			return false;
		}

		protected float Sq(float x)
		{
			return x * x;
		}

		/// <summary>
		/// Looks up both scene nodes by name and measures the distance between their absolute
		/// positions.
		/// </summary>
		public float GetDistance(String a, String b)
		{
			return GetDistance(FCRoot.SceneManager.GetSceneNodeFromName(a), FCRoot.SceneManager.GetSceneNodeFromName(b));
		}

		public float GetDistance(IrrlichtNETCP.SceneNode a, IrrlichtNETCP.SceneNode b)
		{
			return (a.AbsolutePosition - b.AbsolutePosition).Length;
		}
	}
}
