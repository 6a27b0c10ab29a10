/*
 * Provides the darts options screen, the application root and the two saved rule switches. The
 * root's constructor registers factory methods that create the options menu state and new games.
 * It also reads both switches so their defaults get stored. The options state builds a rotary
 * menu. Selecting an item shows a centred label through the GUI layer, and activating one toggles
 * a switch or pops the state, then recolours the items. Options keeps its values as strings in the
 * framework's additional-options store, so every read and write goes through that store.
 */
using System;
using PririTo.States;
using PririTo.Menus;
using PririTo.Loading;
using PririTo;
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;
using PririTo.Resources;

namespace Darts
{
    /// <summary>
    /// Items are added in LoadContent, not the constructor, so the menu is empty until the loader
    /// has run.
    /// </summary>
    internal class OptionsMenuState : FCState
    {
        /// <summary>
        /// Rotary menu centred on the screen; its item texts are also the keys that the handlers
        /// and SetColors compare against.
        /// </summary>
        FCRotaryMenu _menu;
        Texture _bg;
        /// <summary>
        /// Same font for the GUI skin and the label measurements in _menu_ItemSelected, so the
        /// measured size matches the drawn text.
        /// </summary>
        TTFont _font;
        TTFace _face;

        public OptionsMenuState() : base()
        {
            // Centre comes from integer division of the screen size, e.g. 1024x768 gives (512,
            // 384).
            _menu = new FCRotaryMenu(new Vector2D(FCRoot.VideoDriver.ScreenSize.Width / 2, FCRoot.VideoDriver.ScreenSize.Height / 2));
            _menu.Radius = 230.0f;

            // Activation changes settings or leaves the state; selection only updates the label.
            _menu.ItemActivated += new FCMenuAction(_menu_ItemActivated);
            _menu.ItemSelected += new FCMenuAction(_menu_ItemSelected);
        }

        public override void LoadContent(FCLoader loader)
        {
            _bg = FCResourceManager.GetTexture("Textures/Options/BG.png");

            _font = new TTFont(FCRoot.SceneManager.GUIEnvironment.VideoDriver);
            _font.Antialias = true;
 
            _face = new TTFace();
            _face.Load("Assets/Textures/BPreplayBold.otf");

            _font.Attach(_face, 40);
            // Once this is the skin font, static text added later renders with the same 40-point
            // face that GetDimension measures.
            FCRoot.SceneManager.GUIEnvironment.Skin.Font = _font;

            // Item texts must match the strings compared in _menu_ItemActivated and SetColors
            // exactly, or activating them only beeps and their colour never follows the setting.
            _menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", 40, "Double In"));
            _menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", 40, "Double Out"));
            _menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", 40, "Back"));

            // Colours the toggles from the stored values before the first draw.
            SetColors();
            base.LoadContent(loader);
        }

        public override void OnVisible()
        {
            _menu.Initialize();
            // Clearing drops any label left from an earlier visit, so no stale text shows before
            // the next selection.
            FCRoot.SceneManager.GUIEnvironment.Clear();
            base.OnVisible();
        }

        void _menu_ItemSelected(FCMenuItem item)
        {
            SkypeGame.SkypeGameRoot.PlaySound("click");
            // Clears first so each selection replaces the previous label instead of stacking
            // another.
            FCRoot.SceneManager.GUIEnvironment.Clear();

            // Centred horizontally; vertically centred on a fixed fraction of screen height, e.g.
            // a 768-pixel height gives 392 minus half the text height; the rect is the text size
            // padded by 30 px each way.
            FCRoot.SceneManager.GUIEnvironment.AddStaticText(item.Text, new IrrlichtNETCP.Rect(

            new Position2D(FCRoot.VideoDriver.ScreenSize.Width / 2 - _font.GetDimension(item.Text).Width / 2, (int)((1f / 1.95833332539f) * FCRoot.VideoDriver.ScreenSize.Height) - _font.GetDimension(item.Text).Height / 2),
            _font.GetDimension(item.Text) + new Dimension2D(30, 30)), false, false, FCRoot.SceneManager.GUIEnvironment.RootElement);

        }

        void _menu_ItemActivated(FCMenuItem item)
        {
            SkypeGame.SkypeGameRoot.PlaySound("Beep");
            // Dispatch is by displayed text; an unmatched item only plays the sound and recolours.
            if (item.Text == "Back")
            {
                FCRoot.StateManager.PopState();
            }
            else if (item.Text == "Double In")
            {
                // Each toggle is saved at once through the Options setter.
                Options.DoubleIn = !Options.DoubleIn;
                
            }
            else if (item.Text == "Double Out")
            {
                Options.DoubleOut = !Options.DoubleOut;
                
            }
            // Runs after every activation, including Back, so a toggled item's colour follows its
            // new value.
            SetColors();
        }

        /// <summary>
        /// Yellow marks a switch that is on and black one that is off; Back keeps its colour. Every
        /// item must be an FCTextMenuItem, because a failed as-cast yields null and reading Text
        /// would then throw.
        /// </summary>
        private void SetColors() 
        {
            for (int i = 0; i < _menu.ItemCount; ++i )
            {
                FCTextMenuItem item = _menu.GetItem(i) as FCTextMenuItem;
                if (item.Text == "Double In")
                {
                    item.Color = Options.DoubleIn ? Color.Yellow : Color.Black;
                }
                else if (item.Text == "Double Out")
                {
                    item.Color = Options.DoubleOut ? Color.Yellow : Color.Black;
                }
            }
        }

        public override void Update(float elapsed)
        {
            // Input runs only while this state is active; base.Update runs whatever the status.
            if (StateStatus == Status.Active)
            {
                // With no controllers, retry discovery; if it fails, push the state that reports
                // the missing controller.
                if (FCRoot.MotionControllers.Count == 0)
                {
                    try
                    {
                        FCRoot.MotionControllers.Initialize();
                    }
                    catch (PririTo.Input.NoMotionControllerFoundException)
                    {
                        FCRoot.StateManager.PushState(new SkypeGame.States.NoControllerFoundState());
                    }
                }

                _menu.Update(elapsed);
                if (FCRoot.Keyboard.KeyPressedThisFrame(KeyCode.Escape))
                {
                    // Escape exits the whole application rather than this menu; Back is the route
                    // to the previous state.
                    FCRoot.Exit();
                }
            }

            base.Update(elapsed);
        }

        public override void Draw()
        {
            // Draws for every status except Hidden, while Update handles input only when Active.
            if (StateStatus != Status.Hidden)
            {
                // Clears colour and depth buffers to white, then draws the background at the
                // origin without alpha, then the menu, then the GUI label so it sits on top.
                FCRoot.VideoDriver.BeginScene(true, true, Color.White);

                FCRoot.VideoDriver.Draw2DImage(_bg, new Position2D(0, 0), false);
                _menu.Draw();

                FCRoot.SceneManager.GUIEnvironment.DrawAll();

                FCRoot.VideoDriver.EndScene();
            }

            base.Draw();
        }
    }

    /// <summary>
    /// Sets up the shared root for darts: window caption, the factory hooks the root calls, game
    /// name, purchase link and licensing identifiers.
    /// </summary>
    class Root : SkypeGame.SkypeGameRoot
    {
        public Root() : base()
        {
            FCRoot.WindowCaption = "TeldaLix Darts";
            // Discarded reads run the getters, which store the defaults (Double In off, Double Out
            // on) when no value is saved yet.
            _ = Options.DoubleIn;
            _ = Options.DoubleOut;

            // The root calls these hooks to create games and the options state instead of
            // constructing them itself.
            GetGame = GetDarts;
            GetOptionsMenuState = GetDartsOptionsMenuState;
            GameName = "DorbeTec";
            BuyNowUrl = "http://www.gamestore.example/TeldaLix_Darts";

            PririTo.Licensing.FCLicenseManager.SetPathNames("DorbeTec");
            PririTo.Licensing.FCLicenseManager.DNAProductKey = "<DNA_PRODUCT_KEY>";
            PririTo.Licensing.FCLicenseManager.KRMProductDBName = "<KRM_PRODUCT_DB_NAME>";
            PririTo.Licensing.FCLicenseManager.KRMProductName = "TeldaLix Darts";
            PririTo.Licensing.FCLicenseManager.KRMProductPartNo = "<KRM_PRODUCT_PART_NO>";
            
        }

        public static FCState GetDartsOptionsMenuState()
        {
            return new OptionsMenuState();
        }

        public static SkypeGame.Games.Game GetDarts(bool multiplayer, bool networked)
        {
            // Passes the multiplayer and networked flags straight through to a new game.
            return new Darts.Games.Darts(multiplayer, networked);
        }
    }

    /// <summary>
    /// Rule switches saved as bool strings under the keys DoubleIn and DoubleOut in the framework's
    /// additional options.
    /// </summary>
    static class Options
    {
        public static bool DoubleIn
        {
            get
            {
                // An empty stored value is first replaced by the default False, so the parse sees
                // a valid string; any other non-boolean text makes bool.Parse throw
                // FormatException.
                if (FCOptions.GetAdditionalOption("DoubleIn") == "")
                {
                    FCOptions.SetAdditionalOption("DoubleIn", false.ToString());
                }
                return bool.Parse(FCOptions.GetAdditionalOption("DoubleIn"));
            }
            set
            {
                // bool.ToString writes True or False, which bool.Parse reads back.
                FCOptions.SetAdditionalOption("DoubleIn", value.ToString());
                
            }
        }

        public static bool DoubleOut
        {
            get
            {
                // Same scheme as DoubleIn, but the stored default is True.
                if (FCOptions.GetAdditionalOption("DoubleOut") == "")
                {
                    FCOptions.SetAdditionalOption("DoubleOut", true.ToString());
                }
                return bool.Parse(FCOptions.GetAdditionalOption("DoubleOut"));
            }
            set
            {
                FCOptions.SetAdditionalOption("DoubleOut", value.ToString());
                
            }
        }
    }
}
