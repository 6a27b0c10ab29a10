/*
 * Licensing screen whose background, third menu item and layout depend on UnlockStateType.
 * LoadContent builds a rotary menu with Buy Now and Activate plus either BACK or "No Thanks", and
 * centres it at the same point where the selected item's label is later drawn. Buy Now and
 * Activate close the screen only when the license call succeeds. BACK closes it, and "No Thanks"
 * opens the demo timer screen and marks this one to close later. Escape and B also close it,
 * except for PlaysExpired.
 */
using PririTo;
using PririTo.Menus;
using PririTo.States;
using PririTo.Resources;
using PririTo.Loading;
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;
using PririTo.Licensing;

namespace SkypeGame.States
{
    class UnlockState : FCState
    {
        private UnlockStateType _type;
        private FCRotaryMenu _menu;
        private Texture _bg;
        private TTFont _font;
        private TTFace _face;

        /// <summary>
        /// Set by "No Thanks"; makes Update pop this state once it is active again and stops Draw
        /// from painting it meanwhile.
        /// </summary>
        private bool _done;
        public UnlockState(UnlockStateType type) : base()
        {
            _type = type;
        }
        public override void LoadContent(FCLoader loader)
        {
            _font = new TTFont(FCRoot.SceneManager.GUIEnvironment.VideoDriver);
            _font.Antialias = true;
            _face = new TTFace();
            _face.Load("Assets/Textures/BPreplayBold.otf");
            _font.Attach(_face, 40);

            // The menu centre and the label position in Draw both come from GetTextLocation, so
            // the label sits in the middle of the ring.
            _menu = new FCRotaryMenu(GetTextLocation());
            _menu.AddItem(new FCTextureMenuItem(FCResourceManager.GetTexture("Textures/Licensing/BuyNow.png"), FCRoot.VideoDriver, "Buy Now"));
            _menu.AddItem(new FCTextureMenuItem(FCResourceManager.GetTexture("Textures/Licensing/Activate.png"), FCRoot.VideoDriver, "Activate"));
            // Every type uses radius 160. FeatureUnavailable and BasicUnlock, plus any unknown
            // type through default, get BACK; PlaysExpired gets a smaller "No Thanks" item
            // instead.
            switch (_type)
            {
                case UnlockStateType.FeatureUnavailable:
                    _menu.Radius = 160;
                    _menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", 53, "BACK"));
                    _bg = FCResourceManager.GetTexture("Textures/Licensing/DemoUnavailable.png");
                    break;
                case UnlockStateType.BasicUnlock:
                default:
                    _menu.Radius = 160;
                     _bg = FCResourceManager.GetTexture("Textures/Licensing/BasicUnlock.png");
                     _menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", 53, "BACK"));
                    break;
                case UnlockStateType.PlaysExpired:
                    _menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", 40, "No Thanks"));
                    _bg = FCResourceManager.GetTexture("Textures/Licensing/PlaysExpired.png");
                    _menu.Radius = 160;
                     break;
            }
            _menu.ItemActivated += new FCMenuAction(_menu_ItemActivated);
            _menu.ItemSelected += new FCMenuAction(_menu_ItemSelected);
            // Items and handlers must be in place before Initialize is called.
            _menu.Initialize();
            base.LoadContent(loader);
        }

        private void _menu_ItemSelected(FCMenuItem item)
        {
            SkypeGameRoot.PlaySound("click");
        }

        private void _menu_ItemActivated(FCMenuItem item)
        {
            SkypeGameRoot.PlaySound("Beep");
            // Matching is by item text; BACK has no case of its own and is handled by default,
            // which just pops.
            switch (item.Text)
            {
                case "No Thanks":
                    // The demo timer is pushed on top of this state, so this state can only be
                    // popped later, once it is active again; _done arranges that.
                    FCRoot.StateManager.PushState(new DemoTimerState());
                    _done = true;
                    break;
                case "Buy Now":
                    // On failure the screen stays open so the player can try again or back out.
                    if (FCLicenseManager.PurchaseAndActivate())
                    {
                        FCRoot.StateManager.PopState();
                    }
                    break;
                case "Activate":
                    if (FCLicenseManager.Activate())
                    {
                        FCRoot.StateManager.PopState();
                    }
                    break;
                default:
                    FCRoot.StateManager.PopState();
                    break;
            }
        }
        public override void Update(float elapsed)
        {
            if (StateStatus == Status.Active)
            {
                // Pops this state the first time it is active after "No Thanks", e.g. when the
                // demo timer state above it is gone.
                if (_done)
                {
                    FCRoot.StateManager.PopState();
                }
                _menu.Update(elapsed);
                // A PlaysExpired screen cannot be dismissed with Escape or B; the player has to
                // choose a menu item.
                if (_type != UnlockStateType.PlaysExpired)
                {
                    if (FCRoot.Keyboard.KeyPressedThisFrame(KeyCode.ESCAPE) || FCRoot.MotionControllers.GetButtonPress(ControllerButton.B))
                    {
                        FCRoot.StateManager.PopState();
                    }
                }
            }
            base.Update(elapsed);
        }
        public override void Draw()
        {
            if (StateStatus != Status.Hidden && !_done)
            {
                FCRoot.VideoDriver.BeginScene(true, true, Color.White);
                FCRoot.VideoDriver.Draw2DImage(_bg, new Position2D(0, 0), false);
                _menu.Draw();
                // The label of the selected item is drawn centred on the menu's centre point.
                SkypeGameRoot.DrawText(_font, _menu.Selected.Text, (Position2D)GetTextLocation(), Color.Black, true, true);
                FCRoot.VideoDriver.EndScene();
            }
            base.Draw();
        }

        /// <summary>
        /// PlaysExpired uses (480, 384) and BasicUnlock uses (512, 420); every other type,
        /// including FeatureUnavailable, uses (330, 480).
        /// </summary>
        private Vector2D GetTextLocation()
        {
            switch (_type)
            {
                case UnlockStateType.PlaysExpired:
                    return new Vector2D(480, 384);
                case UnlockStateType.BasicUnlock:
                    return new Vector2D(512, 420);
            }
            return new Vector2D(330, 480);
        }
    }
}
