/*
 * Drives the Skype friend picker. On each active frame, Update reads FCSkypeManager.Status,
 * advances initialization and shows a status message. Once attached, it builds a rotary menu of
 * online friends plus BACK. Activating a friend asks SkypeManager to connect, and when the status
 * reports Connected the state loads a networked multiplayer game from SkypeGameRoot.GetGame behind
 * a loading state. OnVisible shows the current status at once and is where Attach is called after
 * initialization. Messages are single centred GUI texts set through SetGuiText, and Draw paints
 * the background, the menu and the GUI.
 */
using PririTo;
using PririTo.Loading;
using PririTo.Menus;
using PririTo.States;
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;
using PririTo.Resources;
using System;

namespace SkypeGame.States
{
    class SkypeMenuState : FCState
    {
        private Texture _bg;
        /// <summary>
        /// Cleared when the friend count changes, so Update rebuilds the menu on the next Attached
        /// frame.
        /// </summary>
        bool _menuInit;
        FCRotaryMenu _menu;
        TTFont _font;
        TTFace _face;

        public SkypeMenuState()
            : base()
        {
            // Centres the menu on the screen; e.g. an 800x600 screen gives a centre of (400, 300).
            _menu = new FCRotaryMenu(new Vector2D(FCRoot.VideoDriver.ScreenSize.Width/2, FCRoot.VideoDriver.ScreenSize.Height/2));
            _menu.Radius = 230f;
            _menu.ItemActivated += new FCMenuAction(_menu_ItemActivated);
            _menu.ItemSelected += new FCMenuAction(_menu_ItemSelected);
        }

        void _menu_ItemSelected(FCMenuItem item)
        {
            SkypeGameRoot.PlaySound("click");
            SetGuiText(item.Text);
        }

        /// <summary>
        /// Every item other than BACK carries a friend name as its Text, and that name is passed
        /// straight to Connect.
        /// </summary>
        void _menu_ItemActivated(FCMenuItem item)
        {
            SkypeGameRoot.PlaySound("Beep");
            if (item.Text == "BACK")
            {
                FCRoot.StateManager.PopState();
            }
            else
            {
                FCRoot.SkypeManager.Connect(item.Text);
                SetGuiText("Connecting...");
            }
        }

        public override void LoadContent(FCLoader loader)
        {
            _bg = FCResourceManager.GetTexture("Textures/SkypeMenu/BG.png");

            // This font becomes the GUI skin font, so the static texts from SetGuiText draw at
            // size 40, the same size SetGuiText measures with _font.
            _font = new TTFont(FCRoot.SceneManager.GUIEnvironment.VideoDriver);
            _font.Antialias = true;
            _face = new TTFace();
            _face.Load(SkypeGameRoot.FontLocation);
            _font.Attach(_face, 40);
            FCRoot.SceneManager.GUIEnvironment.Skin.Font = _font;

            base.LoadContent(loader);
        }

        /// <summary>
        /// Rebuilds from scratch: removes all items, adds one per online friend and then BACK last.
        /// ItemCount is therefore the friend count plus one, which Update checks.
        /// </summary>
        private void InitializeMenu()
        {
            while (_menu.ItemCount > 0)
                _menu.RemoveItem(0);

            foreach (string friend in FCSkypeManager.OnlineFriends)
                _menu.AddItem(new FCTextMenuItem(SkypeGameRoot.FontLocation, 20, friend, friend));

            _menu.AddItem(new FCTextMenuItem(SkypeGameRoot.FontLocation, 23, "BACK"));
            _menu.Initialize();
            _menuInit = true;

            Console.WriteLine("Initialize Menu!");
        }

        /// <summary>
        /// Shows the status text as soon as the state appears, before the first Update. Initialized
        /// is the one case that also acts, by calling Attach.
        /// </summary>
        public override void OnVisible()
        {
            switch (FCSkypeManager.Status)
            {
                case SkypeStatus.NotInstalled:
                    SetGuiText("Skype not detected.\nPlease install or update Skype to use this feature.");
                    break;
                case SkypeStatus.NotInitialized:
                    SetGuiText("Starting Skype");
                    break;
                case SkypeStatus.Initialized:
                    SetGuiText("Connecting to Skype");
                    FCSkypeManager.Attach();
                    break;
                case SkypeStatus.AttachRefused:
                    SetGuiText("Access to Skype has been Refused.\nPlease allow access in the Skype options menu.");
                    break;
                case SkypeStatus.Attached:
                    InitializeMenu();
                    break;
                case SkypeStatus.Connecting:
                    SetGuiText("Connecting...");
                    break;
                case SkypeStatus.Connected:
                    SetGuiText("Connected!");
                    break;
            }

            base.OnVisible();
        }

        public override void Teardown()
        {
            // Clears the stored Skype status and removes this state's GUI text.
            FCSkypeManager.ClearStatus();
            FCRoot.SceneManager.GUIEnvironment.Clear();
            base.Teardown();
        }

        private void SetGuiText(string text)
        {
            // Clearing first leaves a single message on screen, since Update sets text on every
            // frame.
            FCRoot.SceneManager.GUIEnvironment.Clear();
            // Width is capped at 700 px and the box is centred on that width; e.g. a 900 px text
            // on a 1280 px screen starts at x = 640 - 350 = 290. The box is 30 px wider than that
            // width and 400 px tall, and its top sits half the text height above a fixed fraction
            // of the screen height.
            int width = Math.Min(_font.GetDimension(text).Width, 700);
            FCRoot.SceneManager.GUIEnvironment.AddStaticText(text, new Rect(new Position2D(FCRoot.VideoDriver.ScreenSize.Width / 2 - width / 2, (int)(0.5104167f * FCRoot.VideoDriver.ScreenSize.Height) - _font.GetDimension(text).Height / 2), new Dimension2D(width + 30, 400)), false, true, FCRoot.SceneManager.GUIEnvironment.RootElement, -1, false);
        }

        public override void Update(float elapsed)
        {
            // Input and status handling run only while this state is Active; Draw and base.Update
            // still run otherwise.
            if (StateStatus == Status.Active)
            {
                if (FCRoot.Keyboard.KeyPressedThisFrame(KeyCode.Esc))
                {
                    FCRoot.StateManager.PopState();
                }

                // This runs on every active frame, so messages are reset each frame and
                // NotInitialized calls Initialize again until the status changes.
                switch (FCSkypeManager.Status)
                {
                    case SkypeStatus.NotInstalled:
                        SetGuiText("Skype not detected.\nPlease install or update Skype to use this feature.");

                        if (FCRoot.MotionControllers.GetButtonPress(ControllerButton.A) || FCRoot.MotionControllers.GetButtonPress(ControllerButton.B))
                            FCRoot.StateManager.PopState();

                        break;
                    case SkypeStatus.NotInitialized:
                        SetGuiText("Starting Skype");
                        FCRoot.SkypeManager.Initialize(SkypeGameRoot.GameName);
                        break;
                    case SkypeStatus.Initialized:
                        SetGuiText("Connecting to Skype");
                        break;
                    case SkypeStatus.AttachRefused:
                        SetGuiText("Access to Skype has been Refused.\nPlease allow access in the Skype options menu.");

                        if (FCRoot.MotionControllers.GetButtonPress(ControllerButton.A) || FCRoot.MotionControllers.GetButtonPress(ControllerButton.B))
                            FCRoot.StateManager.PopState();

                        break;
                    case SkypeStatus.Attached:
                        // The menu is built on this frame but not updated until the next one.
                        if (!_menuInit)
                        {
                            InitializeMenu();
                            break;
                        }
                        if (FCRoot.MotionControllers.GetButtonPress(ControllerButton.B))
                            FCRoot.StateManager.PopState();
                        else
                            _menu.Update(elapsed);
                        // A friend coming online or going offline changes the count and triggers a
                        // rebuild; e.g. 3 friends plus BACK give ItemCount 4.
                        if (FCSkypeManager.OnlineFriends.Length != _menu.ItemCount - 1)// -1 because of Back item
                            _menuInit = false;
                        break;
                    case SkypeStatus.NotRunning:
                        // Either status pushes an error screen on top of this state.
                        FCRoot.StateManager.PushState(new GenericErrorState(ErrorType.LostSkypeConnection));
                        break;
                    case SkypeStatus.NoConnection:
                        FCRoot.StateManager.PushState(new GenericErrorState(ErrorType.NoInternetConnection));
                        break;
                    case SkypeStatus.Connecting:
                        // NotConnected and Refused wait for the B button before going back; the
                        // other statuses only show progress.
                        switch (FCSkypeManager.CallStatus)
                        {
                            case CallStatus.NotConnected:
                                SetGuiText("Call Ended.  Press right button to go back.");
                                if (FCRoot.MotionControllers.GetButtonPress(ControllerButton.B))
                                {
                                    FCRoot.StateManager.PopState();
                                }
                                break;
                            // The default label covers any call status not named here; its place
                            // among the cases does not change which case runs.
                            default:
                                SetGuiText("Connecting...");
                                break;
                            case CallStatus.Refused:
                                SetGuiText("Connection refused by peer.  Press right button to go back.");
                                if (FCRoot.MotionControllers.GetButtonPress(ControllerButton.B))
                                {
                                    FCRoot.StateManager.PopState();
                                }
                                break;
                            case CallStatus.Calling:
                                SetGuiText("Waiting for peer to start game.");
                                break;
                        }
                        break;
                    case SkypeStatus.Connected:

                        SetGuiText("Connected!");

                        // The game is built as multiplayer and networked, then loaded behind
                        // GameStateLoadingState.
                        FCRoot.StateManager.LoadState(new GameState(SkypeGameRoot.GetGame(true, true)), new GameStateLoadingState());
                        break;
                }
                
            }
            
            base.Update(elapsed);
            // When the frame loop reports running slowly, Update also draws the scene itself.
            if (FCRoot.RunningSlowly)
            {
                Console.WriteLine("RunningSlowly");
                Draw();
            }
        }

        public override void Draw()
        {
            // Logs the state and the Skype status on every draw.
            Console.WriteLine("Skype Menu Draw, StateStatus: " + StateStatus);
            Console.WriteLine("FCSkypeManager.Status: " + FCSkypeManager.Status);
            
            // A hidden state does not draw its scene, so it cannot cover the state above it.
            if (StateStatus != Status.Hidden)
            {
                // Clears colour and depth to white, then draws the background at the top-left
                // corner.
                FCRoot.VideoDriver.BeginScene(true, true, Color.White);

                FCRoot.VideoDriver.Draw2DImage(_bg, new Position2D(0,0), false);

                // The menu draws only after it has been built for an attached connection.
                if (FCSkypeManager.Status == SkypeStatus.Attached && _menuInit)
                    _menu.Draw();
            
                FCRoot.SceneManager.GUIEnvironment.DrawAll();
                FCRoot.VideoDriver.EndScene();
            }

            base.Draw();
        }
    }
}
