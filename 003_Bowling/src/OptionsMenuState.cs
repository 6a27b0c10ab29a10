/*
 * A framework state showing a rotary options menu, with a bumpers toggle and a back item over a
 * background image. The menu is built at construction, filled in LoadContent and reset in
 * OnVisible each time the state is shown. Selecting an item plays a click; activating one plays a
 * beep, then pops this state or flips Options.Bumpers, after which SetColors repaints the toggle.
 * Update also checks that a motion controller is present.
 */
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;
using Bowling.Objects;
using PririTo.Physics;
using PririTo;
using PririTo.States;
using PririTo.Menus;
using PririTo.Resources;
using SkypeGame.States;
using PririTo.Loading;
using PririTo.Input;
using System.Windows.Forms;
namespace Bowling
{
    class OptionsMenuState : FCState
    {
        private FCRotaryMenu _menu;
        private Texture _bg;
        private TTFont _font;
        private TTFace _face;
        
        
        public OptionsMenuState()
            : base()
        {
            _menu = new FCRotaryMenu(new Vector2D(FCRoot.VideoDriver.ScreenSize.Width / 2, FCRoot.VideoDriver.ScreenSize.Height / 2));
            _menu.Radius = 230f;           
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
            // This font also becomes the GUI skin's font, a setting shared by the whole GUI
            // environment.
            FCRoot.SceneManager.GUIEnvironment.Skin.Font = _font;
            _menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", 40, "Use Bumpers"));
          
            FCTextMenuItem back = new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", 40, "Back");

            back.Color = new Color(255, 0, 156, 255); 

            _menu.AddItem(back);
    
            // Colours the toggle from the stored option before the menu is first shown.
            SetColors();   
            base.LoadContent(loader);
        }
        public override void OnVisible()
        {       
            // Runs every time the state becomes visible, not only once after loading.
            _menu.Initialize();           
            base.OnVisible();
        }
        

        

        private void _menu_ItemSelected(FCMenuItem item)
        {
            SkypeGame.SkypeGameRoot.PlaySound("click");
        }

        private void _menu_ItemActivated(FCMenuItem item)
        {
            SkypeGame.SkypeGameRoot.PlaySound("Beep");
            
            // Items are matched by their display text, so these strings must equal the ones given
            // in LoadContent.
            if (item.Text == "Back")
            {
                
                FCRoot.StateManager.PopState();
            }

            if (item.Text == "Use Bumpers")
            {
                Options.Bumpers = !Options.Bumpers;
            }
            
            SetColors();

        }

        private void SetColors()
        {
            for (int i = 0; i < _menu.ItemCount; i++)
            {
                FCTextMenuItem item = _menu.GetItem(i) as FCTextMenuItem;
                // Use Bumpers is white when on and shares the Back colour when off; every item
                // added in LoadContent is a text item, so the cast finds each one.
                if (item.Text == "Use Bumpers")
                {
                    if (Options.Bumpers)
                    {
                        item.Color = Color.White;
                    }
                    else
                    {
                        item.Color = new Color(255, 0, 156, 255);
                    }
                }
                
            }
        }
        public override void Update(float elapsed)
        {

            if (StateStatus == Status.Active)
            {
                // With no controller connected, initialization is retried on each active update;
                // if none is found, a state saying so is pushed over this one.
                if (FCRoot.MotionControllers.Count == 0)
                {
                    try
                    {
                        FCRoot.MotionControllers.Initialize();
                    }
                    catch (NoMotionControllerFoundException)
                    {
                        FCRoot.StateManager.PushState(new NoControllerFoundState());
                    }
                }
                _menu.Update(elapsed);
                if (FCRoot.Keyboard.KeyPressedThisFrame(IrrlichtNETCP.KeyCode.Escape))
                {
                    // Escape exits the program; only the Back item returns to the previous state.
                    FCRoot.Exit();
                }
                

            }
            base.Update(elapsed);
        }

        public override void Draw()
        {
            if (StateStatus != Status.Hidden)
            {
                FCRoot.VideoDriver.BeginScene(true, true, new Color(255, 255, 255, 255)); 
                FCRoot.VideoDriver.Draw2DImage(_bg, new Position2D(0, 0), false);
                _menu.Draw();
                // The selected item's text is also drawn at the fixed point (512, 384) with the
                // 40-point font.
                SkypeGame.SkypeGameRoot.DrawText(_font, _menu.Selected.Text, new Position2D(512, 384), Color.White, true, true);
                
                FCRoot.VideoDriver.EndScene();
            }
            base.Draw();
        }


    }
}
