/*
 * Shows a full-screen background while no motion controller is connected. Each time its timer
 * finishes it retries controller setup, and it removes itself once at least one controller is
 * found; Escape exits the application.
 */
using IrrlichtNETCP;
using PririTo.Input;
using PririTo.Loading;
using PririTo.States;
using PririTo.Timing;
using PririTo;
using PririTo.Resources;

namespace SkypeGame.States
{
	public class NoControllerFoundState: FCState
	{
		private Texture _bg;
		private FCIntegratedTimeSpan _time;

		public NoControllerFoundState()
		{
			_time = new FCIntegratedTimeSpan(1);
		}

		public override void LoadContent(FCLoader loader)
		{
			if (FCRoot.IsWideScreen)
				_bg = FCResourceManager.GetTexture("Textures/NoControllerFound/BG.png");
			else
				_bg = FCResourceManager.GetTexture("Textures/NoControllerFound/BG.png");

			base.LoadContent(loader);
		}

		public override void Update(float elapsed)
		{
			if (StateStatus == Status.Active)
			{
				if (_time.HasFinished)
				{
					// Resetting first spaces the retries one timer period apart. The not-found
					// exception is the expected case here, so the controller count alone decides
					// whether to leave.
					_time.Reset();
					try
					{
						FCRoot.MotionControllers.Initialize();
					}
					catch (NoMotionControllerFoundException) { }
					if (FCRoot.MotionControllers.Count > 0)
						FCRoot.StateManager.PopState();
				}

				if (FCRoot.Keyboard.KeyPressedThisFrame(KeyCode.Escape))
					FCRoot.Exit();
			}
			
			base.Update(elapsed);
		}

		public override void Draw()
		{
			// Only a hidden state skips drawing; the background still draws while the pop
			// transitions off.
			if (StateStatus != Status.Hidden)
			{
				FCRoot.VideoDriver.BeginScene(true, true, Color.Black);
				FCRoot.VideoDriver.Draw2DImage(_bg, new Position2D(0, 0));
				FCRoot.VideoDriver.EndScene();
			}
		}
	}
}
