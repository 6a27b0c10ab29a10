/*
 * A character selection screen built from two rotary menus: an action menu and a list of saved
 * character names. Choosing an action sets _mode, and the next item activated in the list is
 * handled by that mode: load the character into player slot 1 or 2, open it for editing, or delete
 * it. Both menus share the same handlers, so _menu_ItemActivated branches on _mode to tell which
 * menu fired. The list is rebuilt on LoadContent, when the state becomes visible, and after each
 * delete, and the action menu offers player, edit and delete items only when characters exist.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PririTo.States;
using PririTo;
using PririTo.Loading;
using PririTo.Physics;
using PririTo.IO;
using SkypeGame.Games;
using IrrlichtNETCP;
using PririTo.Resources;
using SkypeGame.Characters;
using PririTo.Menus;

namespace SkypeGame.States
{
    class CharacterSelectState : FCState
    {
        /// <summary>
        /// In menu mode _menu is updated and drawn; every other mode shows _charList.
        /// </summary>
        enum mode { menu, select1, select2, edit, del };
        mode _mode;
        FCRotaryMenu _menu;
        FCRotaryMenu _charList;
        /// <summary>
        /// The action chosen in the main menu, moved to the screen centre and drawn inside the
        /// character ring.
        /// </summary>
        FCMenuItem _activeItem;
        IrrlichtNETCP.Texture _bg;

        public CharacterSelectState()
            : base()
        {
            _mode = mode.menu;
        }

        void _menu_ItemActivated(FCMenuItem item)
        {
            SkypeGameRoot.PlaySound("Beep");

            if (_mode == mode.menu)
            {
                // "New" pushes the design screen with no character and leaves the mode as menu;
                // "BACK" returns before _activeItem is touched.
                switch (item.Text)
                {
                    case "BACK":
                        FCRoot.StateManager.PopState();
                        return;
                    case "New":
                        FCRoot.StateManager.PushState(new CharacterDesignState(null));
                        break;
                    case "Edit":
                        _mode = mode.edit;
                        break;
                    case "Delete":
                        _mode = mode.del;
                        break;
                    case "Player 1":
                        _mode = mode.select1;
                        break;
                    case "Player 2":
                        _mode = mode.select2;
                        break;
                }

                // For "New" the item is stored too, but because the mode stays menu it is not
                // drawn.
                _activeItem = item;
                _activeItem.Position = new IrrlichtNETCP.Vector2D(FCRoot.VideoDriver.ScreenSize.Width / 2,
                    FCRoot.VideoDriver.ScreenSize.Height / 2);
            }
            else
            {
                // BACK in the list returns to the action menu and reinitializes it.
                if (item.Text == "BACK")
                {
                    _mode = mode.menu;
                    _menu.Initialize();
                    return;
                }
                Character c;

                switch (_mode)
                {
                    case mode.select1:
                        c = new Character();
                        // The character is loaded by its displayed name; choosing a player slot
                        // pops this state.
                        c.Load(item.Text);
                        SkypeGameRoot.Player1 = c;
                        FCRoot.StateManager.PopState();
                        break;
                    case mode.select2:
                        c = new Character();
                        c.Load(item.Text);
                        SkypeGameRoot.Player2 = c;
                        FCRoot.StateManager.PopState();
                        break;
                    case mode.edit:
                        c = new Character();
                        c.Load(item.Text);
                        FCRoot.StateManager.PushState(new CharacterDesignState(c));
                        break;
                    case mode.del:
                        Character.DeleteCharacter(item.Text);
                        // The list counts its BACK item, so fewer than 2 items means no characters
                        // remain; the action menu is then rebuilt without the character actions.
                        SetCharList();
                        if (_charList.ItemCount < 2)
                        {
                            SetMenu();
                            _mode = mode.menu;
                        }
                        break;
                }
            }
        }

        void _menu_ItemSelected(FCMenuItem item)
        {
            SkypeGameRoot.PlaySound("click");
        }

        /// <summary>
        /// Rebuilding here makes the list match the current character names each time the state is
        /// shown again, for example after returning from CharacterDesignState.
        /// </summary>
        public override void OnVisible()
        {
            SetCharList();
            base.OnVisible();
        }

        
        public override void LoadContent(FCLoader loader)
        {            
            _bg = FCResourceManager.GetTexture("Textures/CharacterSelect/selectBG.png");
            // SetCharList must run before SetMenu, which reads _charList.ItemCount.
            SetCharList();
            SetMenu();            
            base.LoadContent(loader);
        }

        void SetMenu()
        {
            _menu = new FCRotaryMenu(new IrrlichtNETCP.Vector2D(FCRoot.VideoDriver.ScreenSize.Width / 2, FCRoot.VideoDriver.ScreenSize.Height / 2));
            _menu.Radius = 180;
            _menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", 40, "New"));
            // ItemCount includes BACK: with two saved characters it is 3, so both player items
            // appear; with one it is 2, so only Player 1 is offered.
            if (_charList.ItemCount > 1)
            {
                _menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", 40, "Player 1"));
                if (_charList.ItemCount > 2)
                {
                    _menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", 40, "Player 2"));
                }
                _menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", 40, "Delete"));
                _menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", 40, "Edit"));
            }
            _menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", 46, "BACK"));
            // Handlers are attached to each new menu object, since the menu is recreated on every
            // call.
            _menu.ItemSelected += new FCMenuAction(_menu_ItemSelected);
            _menu.ItemActivated += new FCMenuAction(_menu_ItemActivated);

            _menu.Initialize();
        }

        void SetCharList()
        {
            // The list is built fresh each call with handlers on the new instance.
            List<string> chars = new List<string>(Character.GetCharacterNames());
            uint initSize = 20;            
            _charList = new FCRotaryMenu(new IrrlichtNETCP.Vector2D(PririTo.FCRoot.VideoDriver.ScreenSize.Width / 2, PririTo.FCRoot.VideoDriver.ScreenSize.Height / 2));
            _charList.ItemSelected += new FCMenuAction(_menu_ItemSelected);
            _charList.ItemActivated += new FCMenuAction(_menu_ItemActivated);
            foreach (string s in chars)
            {
                _charList.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf",initSize,s));
            }
            // BACK is drawn larger: 20 × 1.3 gives size 26.
            _charList.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", (uint)((float)initSize * 1.3f), "BACK"));
            // Radius grows 20 per item with a floor of 150: 5 items give 150, 10 items give 200.
            _charList.Radius = Math.Max(150, _charList.ItemCount * 20);

            _charList.Initialize();
        }

        public override void Update(float elapsed)
        {
            // Input is read only while the state is active, but base.Update always runs.
            if (StateStatus == Status.Active)
            {
                if (_mode == mode.menu)
                {
                    if (FCRoot.MotionControllers.GetButtonPress(ControllerButton.B))
                    {
                        FCRoot.StateManager.PopState();
                    }
                    else
                    {
                        _menu.Update(elapsed);
                    }
                }
                else
                {
                    // In list mode the B button returns to the action menu without reinitializing
                    // it, unlike the BACK item.
                    if (FCRoot.MotionControllers.GetButtonPress(ControllerButton.B))
                    {
                        _mode = mode.menu;
                    }
                    else
                    {
                        _charList.Update(elapsed);
                    }
                }
                // Escape pops the state from either mode, checked after the menu update.
                if (FCRoot.Keyboard.KeyPressedThisFrame(KeyCode.ESCAPE)) FCRoot.StateManager.PopState();
            }
            
            base.Update(elapsed);
        }

        public override void Draw()
        {            
            // Clears to white, draws the background at the origin, then the menu for the current
            // mode.
            if (StateStatus != Status.Hidden)
            {
                FCRoot.VideoDriver.BeginScene(true, true, IrrlichtNETCP.Color.White);
                FCRoot.VideoDriver.Draw2DImage(_bg, new IrrlichtNETCP.Position2D(0, 0), false);
                if (_mode == mode.menu)
                {                    
                    _menu.Draw();
                }
                else
                {
                    _charList.Draw();
                    _activeItem.Draw();
                }                
                FCRoot.VideoDriver.EndScene();
            }
            base.Draw();

        }
    }
}
