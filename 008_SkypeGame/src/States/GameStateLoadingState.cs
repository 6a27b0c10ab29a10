/*
 * A loading screen that follows the DataLoader of its FCLoadingState base. Update eases a
 * displayed progress value toward the loader's progress and sets LoadingStatus. On a loader error,
 * it fills the bar and fades to black before marking loading finished. Draw shows the background,
 * a two-part progress bar, and the loader's task description and detail.
 */
using System;
using System.Xml.Serialization;
using PririTo;
using PririTo.Resources;
using PririTo.States;
using PririTo.Loading;
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;
using PririTo.Timing;

namespace SkypeGame.States
{
    class GameStateLoadingState : FCLoadingState
    {
        private Texture _bg;
        private Texture _emptyBar;
        private Texture _fullBar;
        /// <summary>
        /// Displayed progress from 0 to 1; it lags behind the loader's value.
        /// </summary>
        private float _progress;

        /// <summary>
        /// Null until a load error. Once set, it times the fade, and its presence switches on the
        /// black overlay in Draw.
        /// </summary>
        private FCIntegratedTimeSpan _fadeTime;
        private TTFace _face;
        private TTFont _font;

        public GameStateLoadingState() 
            : base(true)
        {
            _progress = 0;
        }

        public override void LoadContent(FCLoader loader)
        {
            _bg = FCResourceManager.GetTexture("Textures/Loading/bg.png");
            _emptyBar = FCResourceManager.GetTexture("Textures/Loading/empty.png");
            _fullBar = FCResourceManager.GetTexture("Textures/Loading/full.png");
            _font = new TTFont(FCRoot.VideoDriver);
            _font.Antialias = true;
            _face = new TTFace();
            _face.Load("Assets/Textures/BPreplayBold.otf");
            _font.Attach(_face, 40);
            base.LoadContent(loader);
        }

        public override void Update(float elapsed)
        {
            if (StateStatus == Status.Active)
            {
                if (DataLoader.LoadStatus == FCLoader.Status.Error)
                {
                    // Each frame moves 10% of the way to the target: from 0.5 toward 1 gives 0.55.
                    // On error the target is 1, so the bar fills while the screen fades.
                    _progress = (_progress * 9 + 1) / 10;
                    if (LoadingStatus != LoadStatus.Finished)
                    {
                        LoadingStatus = LoadStatus.LoadError;

                        // The fade is created only once. Garbage collection is also requested
                        // once, when the fade begins; finishing waits for the fade to end.
                        if (_fadeTime == null)
                        {
                            _fadeTime = new FCIntegratedTimeSpan(.5f);
                            GC.Collect();
                        }
                        else if (_fadeTime.HasFinished)
                            LoadingStatus = LoadStatus.Finished;
                    }
                }
                else
                    _progress = (_progress * 9 + DataLoader.LoadProgress) / 10;
                // This check comes after the error branch, so a loader that reports Finished ends
                // loading at once.
                if (DataLoader.LoadStatus == FCLoader.Status.Finished)
                    LoadingStatus = LoadStatus.Finished;
            }

            base.Update(elapsed);
        }

        private void DrawText(TTFont font, String text, Position2D point, bool centered)
        {
            // With centered set, half the text size is subtracted, so the point becomes the text's
            // centre rather than its top-left corner.
            font.Draw(text, point - (centered ? (Position2D)font.GetDimension(text) / 2f : new Position2D(0, 0)), Color.Black, false, false);
        }

        public override void Draw()
        {
            if (StateStatus != Status.Hidden)
            {
                FCRoot.VideoDriver.BeginScene(true, true, Color.Black);
                FCRoot.VideoDriver.Draw2DImage(_bg, new Position2D(0,0));

                // The bar is centred on x = 512 at y = 500. The full image covers the left width *
                // progress pixels and the empty image covers the rest. With width 400 and progress
                // 0.25, the full part spans x 312 to 412 and the empty part starts at 411, so the
                // +1 and -1 make the parts overlap instead of leaving a seam.
                int width = _emptyBar.OriginalSize.Width;
                int height = _emptyBar.OriginalSize.Height;

                //Empty bar
                FCRoot.VideoDriver.Draw2DImage(_emptyBar,
                    new Rect(new Position2D((int)(512 - width / 2 + width * _progress - 1), 500), //Top-left corner of unfilled part
                        new Dimension2D((int)(width * (1 - _progress)) + 1, height)), //Size of unfilled part
                    new Rect(new Position2D((int)(width * _progress - 1), 0),
                        new Dimension2D((int)(width * (1 - _progress)) + 1, height)),//Size of unfilled part
                    Color.White, true);

                //Full bar
                FCRoot.VideoDriver.Draw2DImage(_fullBar,
                    new Rect(new Position2D(512 - width / 2, 500),
                        new Dimension2D((int)(width * _progress) + 1, height)),
                    new Rect(0, 0, (int)(width * _progress) + 1, height),
                    Color.White, true);

                if(!String.IsNullOrEmpty(DataLoader.TaskDescription))
                    DrawText(_font, DataLoader.TaskDescription,
                        new Position2D(512, 450), true);

                if (!string.IsNullOrEmpty(DataLoader.TaskDetail))
                    DrawText(_font, DataLoader.TaskDetail,
                        new Position2D(512, 650), true);

                // The overlay's alpha is 255 times the fade's progress: 127 at half time, fully
                // black at the end.
                if (_fadeTime != null)
                    FCRoot.VideoDriver.Draw2DRectangle(
                        new Rect(0, 0, 1024, 768),
                        new Color((int)(255 * _fadeTime.PercentDone), 0, 0, 0));

                FCRoot.VideoDriver.EndScene();
            }
        }
    }
}
