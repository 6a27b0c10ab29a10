/*
 * A splash screen that shows a centred logo on white and plays a sound when it becomes visible.
 * Three time units later, it replaces itself with the title screen. The timer is created in
 * OnVisible, so the wait counts from when the logo appears, not from loading.
 */
using PririTo;
using PririTo.Resources;
using PririTo.States;
using PririTo.Loading;
using IrrlichtNETCP;
using SdlDotNet.Audio;
using PririTo.Timing;

namespace SkypeGame.States
{
    class SplashScreenState : FCState
    {
        #region Variables

        private Texture _splashTexture;
        private Sound _zing;
        private FCIntegratedTimeSpan _time;

        #endregion

        public SplashScreenState()
        {
        }

        public override void LoadContent(FCLoader loader)
        {
            _splashTexture = FCResourceManager.GetTexture("Textures/AXLogo2.png");
            _zing = new Sound("Assets/Audio/SFX/TeldaLix.wav");
            base.LoadContent(loader);
        }

        /// <summary>
        /// Starting the sound and timer here keeps them in step with the logo being shown; until
        /// this runs, _time is null, which Update checks for.
        /// </summary>
        public override void OnVisible()
        {
            _zing.Play();
            _time = new FCIntegratedTimeSpan(3);
            base.OnVisible();
        }

        public override void Update(float elapsed)
        {
            if (StateStatus == Status.Active && _time != null && _time.HasFinished)
            {
                // Popping before pushing means the splash screen does not stay underneath the
                // title screen.
                FCRoot.StateManager.PopState();
                FCRoot.StateManager.PushState(new TitleScreenState());
            }
            base.Update(elapsed);
        }

        public override void Draw()
        {
            if (StateStatus != Status.Hidden)
            {
                FCRoot.VideoDriver.BeginScene(true, true, Color.White);
                // The logo is centred by subtracting half its size from half the screen size: a
                // 400-pixel-wide logo on a 1024-pixel screen starts at x 312.
                FCRoot.VideoDriver.Draw2DImage(_splashTexture,
                    new Position2D(FCRoot.VideoDriver.ScreenSize.Width / 2 - _splashTexture.OriginalSize.Width / 2, FCRoot.VideoDriver.ScreenSize.Height / 2 - _splashTexture.OriginalSize.Height / 2), true);
                FCRoot.VideoDriver.EndScene();
            }
        }
    }
}
