/*
 * Splash screen that shows a title image for two seconds, fading in from black over the first half
 * second and out to black over the last half second. The timer is recreated each time the state
 * becomes visible. When it finishes, or Enter, Escape or A is pressed, the state replaces itself
 * with the main menu.
 */
using PririTo;
using PririTo.States;
using PririTo.Resources;
using PririTo.Timing;
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;
using PririTo.Input;

namespace SkypeGame.States
{
    class TitleScreenState : FCState
    {
        private const float TIME = 2;
        private const float FADETIME = 0.5f;
        private Texture _titleScreen;

        /// <summary>
        /// Created in OnVisible, so Draw and Update rely on the state having been made visible
        /// first.
        /// </summary>
        private FCIntegratedTimeSpan _time;

        public TitleScreenState() : base() { }

        public override void LoadContent(PririTo.Loading.FCLoader loader)
        {
            _titleScreen = FCResourceManager.GetTexture("Textures/TitleScreen.png");
            base.LoadContent(loader);
        }
        public override void OnVisible()
        {
            _time = new FCIntegratedTimeSpan(TIME);
            base.OnVisible();
        }
        public override void Update(float elapsed)
        {
            if (StateStatus == Status.Active)
            {
                if (_time != null && _time.HasFinished || (FCRoot.Keyboard.KeyPressedThisFrame(KeyCode.RETURN) || FCRoot.Keyboard.KeyPressedThisFrame(KeyCode.ESCAPE) || FCRoot.MotionControllers.GetButtonPress(ControllerButton.A)))
                {
                    // Popping before pushing replaces the title screen, so backing out of the menu
                    // never returns to it.
                    FCRoot.StateManager.PopState();
                    FCRoot.StateManager.PushState(new MainMenuState());
                }
            }
            base.Update(elapsed);
        }
        public override void Draw()
        {

            if (StateStatus != Status.Hidden)
            {
                // A value of -1 means no overlay; 0 to 1 is the strength of the black overlay.
                float tint = -1;
                if (_time.ElapsedTime < FADETIME)
                {
                    // Fade-in: at 0.25 s elapsed, tint = 1 - 0.25/0.5 = 0.5.
                    tint = 1 - _time.ElapsedTime / FADETIME;
                }
                else if (TIME - _time.ElapsedTime < FADETIME)
                {
                    // Fade-out: at 1.75 s elapsed, 0.25 s remain, so tint = 1 - 0.25/0.5 = 0.5,
                    // and it rises to 1 at 2 s.
                    tint = 1 - (TIME - _time.ElapsedTime) / FADETIME;
                }
                FCRoot.VideoDriver.BeginScene(true, true, Color.White);
                FCRoot.VideoDriver.Draw2DImage(_titleScreen, new Position2D(0, 0));
                if (tint >= 0)
                {
                    // A black rectangle over a 1024x768 area whose alpha is 255 * tint, e.g. 127
                    // for a tint of 0.5.
                    FCRoot.VideoDriver.Draw2DRectangle(new Rect(0, 0, 1024, 768), new Color((int)(255 * tint), 0, 0, 0));
                }

                FCRoot.VideoDriver.EndScene();
            }
            
        }
    }

}
