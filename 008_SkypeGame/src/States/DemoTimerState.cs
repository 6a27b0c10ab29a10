/*
 * A nag screen that shows a background and a countdown, then pops itself once its timer ends. The
 * timer starts in LoadContent, and Update only checks it while the state is Active.
 */
using PririTo;
using PririTo.Resources;
using PririTo.States;
using PririTo.Loading;
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;
using SdlDotNet.Audio;
using PririTo.Timing;

namespace SkypeGame.States
{
    class DemoTimerState : FCState
    {

        private Texture _bg;
        private TTFace _face;
        private TTFont _font;
        private FCIntegratedTimeSpan _timer;

        public DemoTimerState()
        {
        }

        public override void LoadContent(FCLoader loader)
        {
            _bg = FCResourceManager.GetTexture("Textures/Licensing/DemoNag.png");
            _font = new TTFont(FCRoot.VideoDriver);
            _font.Antialias = true;
            _face = new TTFace();
            _face.Load("Assets/Textures/BPreplayBold.otf");
            _font.Attach(_face, 60);

            // Duration of 15, in the same unit as ElapsedTime.
            _timer = new FCIntegratedTimeSpan(15);

            base.LoadContent(loader);
        }

        public override void Update(float elapsed)
        {
            // The state only pops while it is Active, so a covered screen stays on the stack after
            // its time has run out.
            if (StateStatus == Status.Active && _timer.HasFinished)
                FCRoot.StateManager.PopState();

            base.Update(elapsed);
        }

        public override void Draw()
        {
            if (StateStatus != Status.Hidden)
            {
                FCRoot.VideoDriver.BeginScene(true, true, Color.Black);
                FCRoot.VideoDriver.Draw2DImage(_bg, new Position2D(0,0));
                // The countdown shown is 16 minus the elapsed time, cut to a whole number: at 3.4
                // it shows 12, and near the end it shows 1.
                SkypeGameRoot.DrawText(_font, ((int)(16-_timer.ElapsedTime)).ToString(), new Position2D(512, 340), Color.Black, true, true);
                FCRoot.VideoDriver.EndScene();
            }
        }
    }
}
