/*
 * Main menu shown as a rotary menu centred on the screen, whose item list is rebuilt every time
 * the state becomes visible. Selecting an item plays a click and shows its label as GUI static
 * text. Activating an item switches on that label text to start a game, open options, character
 * selection, the Skype menu, or the unlock screen, or to exit. Some items are gated by license
 * state and by the motion-controller count. Update also keeps trying to find a motion controller
 * and pushes a notice screen when none is found.
 */
using System;
using PririTo;
using PririTo.Menus;
using PririTo.States;
using PririTo.Resources;
using PririTo.Loading;
using PririTo.Input;
using PririTo.Licensing;
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;
using SkypeGame.Games;

namespace SkypeGame.States
{
    public class MainMenuState : FCState
    {
        private Texture _bg;
        private FCRotaryMenu _menu;
        private TTFont _font;
        private TTFace _face;
        public MainMenuState()
            : base()
        {
            // Centre is taken from the screen size when the state is built, e.g. (512, 384) on a
            // 1024x768 screen.
            _menu = new FCRotaryMenu(new Vector2D(FCRoot.VideoDriver.ScreenSize.Width/2,FCRoot.VideoDriver.ScreenSize.Height/2));
            _menu.Radius = 250;
            _menu.ItemActivated +=new FCMenuAction(_menu_ItemActivated);
            _menu.ItemSelected += new FCMenuAction(_menu_ItemSelected);
        }

        public override void LoadContent(FCLoader loader)
        {
            _bg = FCResourceManager.GetTexture("Textures/MainMenu/BG.png");

            _font = new TTFont(FCRoot.SceneManager.GUIEnvironment.VideoDriver);
            _font.Antialias = true;
            _face = new TTFace();
            _face.Load("Assets/Textures/BPreplayBold.otf");
            _font.Attach(_face, 40);

            // The font becomes the GUI skin font, which the static text added in
            // _menu_ItemSelected is drawn with.
            FCRoot.SceneManager.GUIEnvironment.Skin.Font = _font;
            
            base.LoadContent(loader);
        }
        public override void OnVisible()
        {
            // Clearing the GUI removes any label left over from the last selection before the
            // items are rebuilt.
            FCRoot.SceneManager.GUIEnvironment.Clear();
            // Rebuilding on every return means the Options and Unlock items reflect the current
            // state, e.g. Unlock disappears after a successful activation.
            SetMenuItems();
            _menu.Initialize();
            base.OnVisible();
        }
        private void SetMenuItems()
        {
            // All items are removed from index 0 until none are left, so rebuilding never
            // duplicates entries.
            while (_menu.ItemCount > 0)
            {
                _menu.RemoveItem(0);
            }
            // These label strings are also the keys matched in _menu_ItemActivated, so both places
            // must change together, including the newline in the Unlock label.
            _menu.AddItem(new FCTextureMenuItem(FCResourceManager.GetTexture("Textures/MainMenu/PlaySingleIcon.png"), FCRoot.VideoDriver, "Play"));
            _menu.AddItem(new FCTextureMenuItem(FCResourceManager.GetTexture("Textures/MainMenu/PlayMultiIcon.png"), FCRoot.VideoDriver, "Head to Head"));
            _menu.AddItem(new FCTextureMenuItem(FCResourceManager.GetTexture("Textures/MainMenu/Skype.png"), FCRoot.VideoDriver, "Play With Skype"));
            _menu.AddItem(new FCTextureMenuItem(FCResourceManager.GetTexture("Textures/MainMenu/Character.png"), FCRoot.VideoDriver, "Select Character"));
            if (SkypeGameRoot.GetOptionsMenuState != null)
            {
                _menu.AddItem(new FCTextureMenuItem(FCResourceManager.GetTexture("Textures/MainMenu/Options.png"), FCRoot.VideoDriver, "Change Options"));
            }
            if (!FCLicenseManager.HasValidLicense && !SkypeGameRoot.DISABLE_REGISTRATION)
            {
                _menu.AddItem(new FCTextureMenuItem(FCResourceManager.GetTexture("Textures/MainMenu/Unlock.png"), FCRoot.VideoDriver, "Unlock\nFull Version"));
            }
            _menu.AddItem(new FCTextureMenuItem(FCResourceManager.GetTexture("Textures/MainMenu/Close.png"), FCRoot.VideoDriver, "Exit"));
        }

        private void _menu_ItemSelected(FCMenuItem item)
        {
            SkypeGameRoot.PlaySound("click");
            FCRoot.SceneManager.GUIEnvironment.Clear();
            // Centres the label horizontally and places its middle at about 51% of screen height,
            // e.g. y = 392 minus half the text height on a 768-pixel screen; the box is the text
            // size plus 30 pixels each way.
            FCRoot.SceneManager.GUIEnvironment.AddStaticText(item.Text, new Rect(new Position2D(FCRoot.VideoDriver.ScreenSize.Width / 2 - _font.GetDimension(item.Text).Width / 2, (int)(0.5104167f * FCRoot.VideoDriver.ScreenSize.Height) - _font.GetDimension(item.Text).Height / 2), _font.GetDimension(item.Text) + new Dimension2D(30, 30)), false, false, FCRoot.SceneManager.GUIEnvironment.RootElement, -1, false);
        }

        private void _menu_ItemActivated(FCMenuItem item)
        {
            
            SkypeGameRoot.PlaySound("Beep");
            // Dispatch is by label text, so an item whose text matches no case does nothing beyond
            // the beep.
            switch (item.Text)
            {
                case "Exit":
                    FCRoot.Exit();
                    break;
                case "Play":
                    // The play counter goes up only for single-player Play, not for Head to Head.
                    SkypeGameOptions.GamePlayCounter++;
                    FCRoot.StateManager.LoadState(new GameState(SkypeGameRoot.GetGame(false, false)), new GameStateLoadingState());
                    break;
                case "Change Options":
                    FCRoot.StateManager.PushState(SkypeGameRoot.GetOptionsMenuState());
                    break;
                case "Select Character":
                    FCRoot.StateManager.PushState(new CharacterSelectState());
                    break;
                case "Play With Skype":
                    // Without a valid license, and unless registration is disabled, Skype play
                    // leads to the unlock screen instead.
                    if (!FCLicenseManager.HasValidLicense && !SkypeGameRoot.DISABLE_REGISTRATION)
                    {
                        FCRoot.StateManager.PushState(new UnlockState(UnlockStateType.FeatureUnavailable));
                    }
                    else
                    {
                        FCRoot.StateManager.PushState(new SkypeMenuState());
                    }
                    break;
                case "Head to Head":
                    if (!FCLicenseManager.HasValidLicense && !SkypeGameRoot.DISABLE_REGISTRATION)
                    {
                        FCRoot.StateManager.PushState(new UnlockState(UnlockStateType.FeatureUnavailable));
                    } else
                    {
                        // The controller check is made only when the game is set to require two
                        // controllers; with fewer than two a non-fatal error is pushed, and
                        // dismissing it returns here.
                        if (SkypeGameRoot.MuliplayerRequiresTwoControllers && (FCRoot.MotionControllers.Count < 2))
                        {
                            FCRoot.StateManager.PushState(new GenericErrorState(ErrorType.TwoControllersRequired));
                        }
                        else
                        {
                            FCRoot.StateManager.LoadState(new GameState(SkypeGameRoot.GetGame(true, false)), new GameStateLoadingState());
                        }
                    }
                    break;
                case "Unlock\nFull Version":
                    FCRoot.StateManager.PushState(new UnlockState(UnlockStateType.BasicUnlock));
                    break;
            }
        }

        public override void Update(float elapsed)
        {
            if (StateStatus == Status.Active)
            {
                // While no controller is known, initialisation is retried on every active frame;
                // each failure pushes a NoControllerFoundState on top of this menu.
                if (FCRoot.MotionControllers.Count == 0)
                {
                    try
                    {
                        FCRoot.MotionControllers.Initialize();
                    } catch (NoMotionControllerFoundException) {
                        FCRoot.StateManager.PushState(new NoControllerFoundState());
                    }
                }
                _menu.Update(elapsed);

                // Escape on the main menu quits the application rather than going back.
                if (FCRoot.Keyboard.KeyPressedThisFrame(KeyCode.ESCAPE)) { FCRoot.Exit(); }
            }
            base.Update(elapsed);
        }
        public override void Draw()
        {
            if (StateStatus != Status.Hidden)
            {
                FCRoot.VideoDriver.BeginScene(true, true, Color.White);
                FCRoot.VideoDriver.Draw2DImage(_bg, new Position2D(0, 0), false);
                _menu.Draw();
                // GUI elements, including the selected item's label, are drawn after the menu so
                // they sit on top of it.
                FCRoot.SceneManager.GUIEnvironment.DrawAll();
                FCRoot.VideoDriver.EndScene();
                
            }
            base.Draw();
        }
    }
}
