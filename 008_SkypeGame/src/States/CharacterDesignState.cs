/*
 * The character editor screen. It keeps one rotary menu for each editing category, indexed by the
 * EditMode value. The Options menu chooses a category, which switches _editMode and so the menu
 * that is updated and drawn. Activating an item in a category menu writes that value into
 * _activeCharacter and rebuilds the 3D preview through UpdateCharacter. Name mode skips the menus
 * and edits _nameText from keyboard input. SAVE either hands off to CharacterAlreadyExistsState or
 * saves the character and restarts at the main menu. LoadContent must run before Update or Draw,
 * because it fills the menus and creates the preview.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using PririTo;
using PririTo.Menus;
using PririTo.States;
using PririTo.Loading;
using PririTo.Resources;
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;
using SkypeGame.Characters;

namespace SkypeGame.States
{
    class CharacterDesignState : FCState
    {
        /// <summary>
        /// Values double as indices into _menus, and the constructor builds a menu only for values
        /// below Name, so Name must stay last. MenuItemActivated parses Options item texts into
        /// these names, so those texts must match.
        /// </summary>
        private enum EditMode
        {
            Options,
            BodyType,
            SkinColor,
            ShirtColor,
            ShirtStyle,
            PantsColor,
            HairStyle,
            HairColor,
            Name
        }

        private Texture _bg;
        private Character _activeCharacter;
        /// <summary>
        /// Preview mesh of the active character, replaced on every change; it is null until
        /// LoadContent calls UpdateCharacter.
        /// </summary>
        private FCMeshMenuItem _representation;
        private List<FCRotaryMenu> _menus;
        /// <summary>
        /// True only while InitMenus runs, so selection events raised while the menus reset play no
        /// click.
        /// </summary>
        private bool _mute;
        private EditMode _editMode;
        private TTFont _font;
        private TTFace _face;
        /// <summary>
        /// Typed name followed by a "_" cursor; a length of 1 means the name is empty.
        /// </summary>
        private String _nameText;
        /// <summary>
        /// The Options item last chosen; it is moved to (100, 700) and drawn there as a heading
        /// while a category or the name is being edited.
        /// </summary>
        private FCMenuItem _activeMenu;

        private Texture _colorSwatch;

        public CharacterDesignState(Character toEdit)
        {
            // Screen centre around which each rotary menu places its items, 260 pixels out.
            Vector2D center = new Vector2D(FCRoot.VideoDriver.ScreenSize.Width / 2, FCRoot.VideoDriver.ScreenSize.Height / 2);
            float radius = 260;

            _menus = new List<FCRotaryMenu>();
            // One menu per EditMode value below Name.
            for (int i = 0; i < (int)EditMode.Name; ++i)
            {
                _menus.Add(new FCRotaryMenu(center));
                _menus[i].Radius = radius;
                _menus[i].ItemSelected += MenuItemSelected;
                _menus[i].ItemActivated += MenuItemActivated;
            }

            _editMode = EditMode.Options;

            // With no character given, a fresh default character starts with an empty name;
            // otherwise the existing name gets the cursor, so "Ann" becomes "Ann_".
            if (toEdit == null)
            {
                _activeCharacter = new Character();
                _nameText = "_";
            }
            else
            {
                _activeCharacter = toEdit;
                _nameText = _activeCharacter.Name + "_";
            }
        }

        /// <summary>
        /// Plays a click each time the highlighted item changes, unless the menus are being reset.
        /// </summary>
        private void MenuItemSelected(FCMenuItem item)
        {
            if (!_mute)
                SkypeGameRoot.PlaySound("click");
        }

        private void MenuItemActivated(FCMenuItem item)
        {
            // This is null for text and mesh items. BACK is handled before the switch, so the
            // colour cases only see swatch items.
            FCColoredTextureMenuItem colorItem = item as FCColoredTextureMenuItem;
            
            SkypeGameRoot.PlaySound("Beep");

            // BACK in any category returns to the Options menu; BACK inside Options falls through
            // to the switch and leaves the screen.
            if(_editMode != EditMode.Options && item.Text == "BACK")
            {
                _editMode = EditMode.Options;
                InitMenus();
                return;
            }

            switch (_editMode)
            {
                case EditMode.Options:
                    if (item.Text == "BACK")
                    {
                        FCRoot.StateManager.PopState();
                    }
                    else if (item.Text == "SAVE")
                    {
                        // Only the cursor is present, so the name is empty. The error state goes
                        // on top, and the editor switches to Name mode with the "Name" item as its
                        // heading, ready for typing once the error is dismissed.
                        if (_nameText.Length < 2)
                        {
                            FCRoot.StateManager.PushState(new GenericErrorState(ErrorType.NamelessCharacter));

                            for (int i = 0; i < _menus[(int)EditMode.Options].ItemCount; ++i)
                            {
                                if (_menus[(int)EditMode.Options].GetItem(i).Text == "Name")
                                {
                                    _activeMenu = _menus[(int)EditMode.Options].GetItem(i);
                                    _activeMenu.Position = new Vector2D(100, 700);
                                    _editMode = EditMode.Name;
                                    _activeMenu.Status = FCMenuItemStatus.Activated;
                                }
                            }
                        }
                        else
                        {
                            // Drops the trailing cursor, so "Ann_" is saved as "Ann".
                            _activeCharacter.Name = _nameText.Substring(0, _nameText.Length - 1);

                            // A taken name defers the save to the confirmation screen, which
                            // overwrites the old character if the player confirms.
                            if (Character.CharacterExists(_activeCharacter.Name))
                            {
                                FCRoot.StateManager.PushState(new CharacterAlreadyExistsState(_activeCharacter));
                            }
                            else
                            {
                                _activeCharacter.Save();
                                SkypeGameRoot.Player1 = _activeCharacter;
                                FCRoot.StateManager.Clear();
                                FCRoot.StateManager.PushState(new MainMenuState());
                            }
                        }
                    }
                    else if (item.Text == "Randomize")
                    {
                        // Replaces the whole character, but _nameText is untouched, so SAVE still
                        // applies the typed name.
                        _activeCharacter = Character.GetRandom();
                        UpdateCharacter();
                    }
                    else
                    {
                        // Parsing ignores case, so "HairColor" selects EditMode.HairColor. A text
                        // that matches no value makes Enum.Parse throw. The menus are then reset,
                        // and the chosen item becomes the heading.
                        _editMode = (EditMode)Enum.Parse(typeof(EditMode), item.Text, true);
                        InitMenus();
                        _activeMenu = item;
                        item.Position = new Vector2D(100, 700);
                    }
                    break;
                case EditMode.SkinColor:
                    _activeCharacter.SkinColor = colorItem.Color;
                    UpdateCharacter();
                    break;
                case EditMode.ShirtColor:
                    _activeCharacter.ShirtColor = colorItem.Color;
                    UpdateCharacter();
                    break;
                case EditMode.ShirtStyle:
                    // Style items are named by their index, so Int32.Parse turns the text "3" back
                    // into style 3.
                    _activeCharacter.ShirtType = Int32.Parse(item.Text);
                    UpdateCharacter();
                    break;
                case EditMode.PantsColor:
                    _activeCharacter.LeggingColor = colorItem.Color;
                    UpdateCharacter();
                    break;
                case EditMode.HairStyle:
                    // Hair items are named "0" to "9" by AddHairStyles, matching hair0.x to
                    // hair9.x.
                    _activeCharacter.HairType = Int32.Parse(item.Text);
                    UpdateCharacter();
                    break;
                case EditMode.HairColor:
                    _activeCharacter.HairColor = colorItem.Color;
                    UpdateCharacter();
                    break;
                case EditMode.BodyType:
                    // "Boy" and "Girl" come from AddBodyTypes; unlike the mode parse, this parse
                    // is case-sensitive.
                    _activeCharacter.BodyType = (BodyType)Enum.Parse(typeof(BodyType), item.Text);
                    UpdateCharacter();
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Rebuilds the preview from the current character: it drops the old node, creates a
        /// half-scale mesh item at the screen centre with three lights and the "idle" animation,
        /// then colours it and adds hair. ColorizeNode and AddHair act on the new ItemNode, so they
        /// must come after it is created.
        /// </summary>
        private void UpdateCharacter()
        {
            // Destroying the old preview first keeps a new mesh node from piling up in the scene
            // on each change.
            if (_representation != null)
                _representation.Destroy();

            _representation = new FCMeshMenuItem(FCRoot.SceneManager,
                new Vector2D(.5f, .5f), _activeCharacter.GetMesh());
            _representation.Position = new Vector2D(FCRoot.VideoDriver.ScreenSize.Width / 2, FCRoot.VideoDriver.ScreenSize.Height / 2);
            _representation.AddLight(new Vector3D(-30, 90, -80), new Colorf(1, 1.5f, 1.5f, 1.5f), 160);
            _representation.AddLight(new Vector3D(0, 0, 40), new Colorf(1, 1f, 1f, 1f), 100);
            _representation.AddLight(new Vector3D(0, -80, 0), new Colorf(1, .8f, .8f, .8f), 50);
            _representation.SetAnimation("idle");

            _representation.PlayAnimation(-1, false);

            _activeCharacter.ColorizeNode(_representation.ItemNode);

            _activeCharacter.AddHair(_representation.ItemNode, _representation.SceneManager);
        }

        /// <summary>
        /// Every menu is reset, not only the one for the current mode.
        /// </summary>
        private void InitMenus()
        {
            _mute = true;
            foreach (FCRotaryMenu menu in _menus)
                menu.Initialize();
            _mute = false;
        }

        /// <summary>
        /// Builds the menus in order and raises loader.LoadProgress by 0.1 ten times, to reach 1.0
        /// when loading is done.
        /// </summary>
        public override void LoadContent(FCLoader loader)
        {
            _bg = FCResourceManager.GetTexture("Textures/CharacterSelect/createBG.png");

            loader.TaskDescription = "Loading Color Swatches";

            // The swatch must be loaded before any AddColorMenuItems call, because every colour
            // item is drawn with it.
            _colorSwatch = FCResourceManager.GetTexture("Textures\\CharacterSelect\\colorSwatch.png");

            loader.LoadProgress += .1f;
            loader.TaskDescription = "Loading Skin Colors";
            AddColorMenuItems(_menus[(int)EditMode.SkinColor], Character.SkinColors);

            loader.LoadProgress += .1f;
            loader.TaskDescription = "Loading Shirt Colors";
            AddColorMenuItems(_menus[(int)EditMode.ShirtColor], Character.ClothColors);

            loader.LoadProgress += .1f;
            loader.TaskDescription = "Loading Hair Colors";
            AddColorMenuItems(_menus[(int)EditMode.HairColor], Character.HairColors);

            loader.LoadProgress += .1f;
            loader.TaskDescription = "Loading Leg Colors";
            // The legs menu reuses the shirt palette, so both offer the same colours.
            AddColorMenuItems(_menus[(int)EditMode.PantsColor], Character.ClothColors);

            loader.LoadProgress += .1f;
            loader.TaskDescription = "Loading Shirt Styles";

            loader.LoadProgress += .1f;
            loader.TaskDescription = "Loading Hair Styles";
            AddHairStyles(_menus[(int)EditMode.HairStyle]);

            loader.LoadProgress += .1f;
            loader.TaskDescription = "Loading Body Types";
            AddBodyTypes(_menus[(int)EditMode.BodyType]);

            loader.LoadProgress += .1f;
            loader.TaskDescription = "Loading Options";
            AddOptions(_menus[(int)EditMode.Options]);

            loader.LoadProgress += .1f;

            _font = new TTFont(FCRoot.VideoDriver);
            _font.Antialias = true;
            _face = new TTFace();
            _face.Load("Assets/Textures/BPreplayBold.otf");
            _font.Attach(_face, 40);

            loader.TaskDescription = "Initializing Menu";
            // Runs only after every menu has its items, so that each Initialize sees the full
            // list.
            InitMenus();

            // Creates _representation, which Update and Draw use without a null check.
            UpdateCharacter();

            loader.LoadProgress += .1f;

            base.LoadContent(loader);
        }

        /// <summary>
        /// Adds ten hair meshes, hair0.x to hair9.x, each named by its index, followed by a
        /// 52-point BACK item.
        /// </summary>
        private void AddHairStyles(FCRotaryMenu menu)
        {
            for (int i = 0; i < 10; ++i)
            {
                menu.AddItem(LightHair("Models/hair" + i + ".x", i.ToString()));
            }

            //Add back option
            menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", 52, "BACK"));
        }

        /// <summary>
        /// Builds a lit mesh item at 0.8 scale; apart from the scale, its three lights match
        /// LightItem.
        /// </summary>
        private static FCMeshMenuItem LightHair(String meshFilename, String itemName)
        {
            FCMeshMenuItem item = new FCMeshMenuItem(FCRoot.SceneManager,
                new Vector2D(.8f, .8f), FCResourceManager.GetMesh(meshFilename), itemName);

            item.AddLight(new Vector3D(-20, 90, -80), new Colorf(1, 1.4f, 1.5f, 1.2f), 160);
            item.AddLight(new Vector3D(0, 0, 40), new Colorf(1, .6f, 1f, 1f), 100);
            item.AddLight(new Vector3D(0, -80, 0), new Colorf(1, .8f, .8f, .8f), 50);

            return item;
        }

        private void AddBodyTypes(FCRotaryMenu menu)
        {
            menu.AddItem(LightItem("Models/boy.x", "Boy"));
            menu.AddItem(LightItem("Models/girl.x", "Girl"));

            //Add back option
            menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", 52, "BACK"));
        }

        /// <summary>
        /// Builds a lit mesh item at full scale for the body-type choices.
        /// </summary>
        private static FCMeshMenuItem LightItem(String meshFilename, String itemName)
        {
            FCMeshMenuItem retval = new FCMeshMenuItem(FCRoot.SceneManager,
                new Vector2D(1, 1), FCResourceManager.GetMesh(meshFilename), itemName);

            retval.AddLight(new Vector3D(-20, 90, -80), new Colorf(1, 1.4f, 1.5f, 1.2f), 160);
            retval.AddLight(new Vector3D(0, 0, 40), new Colorf(1, .6f, 1f, 1f), 100);
            retval.AddLight(new Vector3D(0, -80, 0), new Colorf(1, .8f, .8f, .8f), 50);

            return retval;
        }

        private void AddOptions(FCRotaryMenu menu)
        {
            // SAVE and BACK use (uint)(30 * 1.3) = 39 points, so they stand out from the 30-point
            // items.
            uint textSize = 30;

            menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", textSize, "Randomize"));
            menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", textSize, "Name"));

            

            menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", textSize, "Body Type", "BodyType"));
            menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", textSize, "Skin Color", "SkinColor"));
            menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", textSize, "Shirt Color", "ShirtColor"));
            menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", textSize, "Legs Color", "PantsColor"));
            menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", textSize, "Hair Color", "HairColor"));
            menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", textSize, "Hair Style", "HairStyle"));

            

            menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", (uint)(textSize * 1.3), "SAVE"));

            //Add back option
            menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", (uint)(textSize * 1.3), "BACK"));
        }

        /// <summary>
        /// Adds one swatch item per palette colour, each tinted with its colour, and then a BACK
        /// item, so BACK is always last.
        /// </summary>
        private void AddColorMenuItems(FCRotaryMenu menu, Color[] colors)
        {
            foreach (Color color in colors)
            {
                menu.AddItem(new FCColoredTextureMenuItem(_colorSwatch, color, FCRoot.VideoDriver));
            }

            //Add back option
            menu.AddItem(new FCTextMenuItem("Assets/Textures/BPreplayBold.otf", 52, "BACK"));
        }

        public override void Update(float elapsed)
        {
            if (StateStatus == Status.Active)
            {
                // The preview animates only while this state is Active.
                _representation.Update(elapsed);

                // Escape or button B leaves the screen from Options, and otherwise goes back to
                // Options. The early return skips both the name editing and the menu update for
                // that frame.
                if (FCRoot.Keyboard.KeyPressedThisFrame(KeyCode.Escape) || FCRoot.MotionControllers.GetButtonPress(ControllerButton.B))
                {
                    if (_editMode == EditMode.Options)
                        FCRoot.StateManager.PopState();
                    else
                    {
                        _editMode = EditMode.Options;
                        InitMenus();
                    }

                    base.Update(elapsed);
                    return;
                }

                if (_editMode == EditMode.Name)
                {
                    // Backspace removes the character before the cursor, so "Ann_" becomes "An_".
                    // The length check keeps the lone cursor when the name is empty.
                    if (FCRoot.Keyboard.KeyPressedThisFrame(KeyCode.Back) && _nameText.Length > 1)
                        _nameText = _nameText.Substring(0, _nameText.Length - 2) + "_";
                    else if (FCRoot.Keyboard.KeyPressedThisFrame(KeyCode.Escape))
                    {
                        _nameText = "_";
                        _editMode = EditMode.Options;
                    }
                    else if (FCRoot.Keyboard.KeyPressedThisFrame(KeyCode.Return))
                        _editMode = EditMode.Options;
                    else if (!String.IsNullOrEmpty(FCRoot.Keyboard.StringEnteredThisFrame()) && _nameText.Length < 16)
                        _nameText = _nameText.Substring(0, _nameText.Length - 1) +
                            FCRoot.Keyboard.StringEnteredThisFrame() + "_";
                }
                else
                    _menus[(int)_editMode].Update(elapsed);
            }

            base.Update(elapsed);
        }

        /// <summary>
        /// Draws the background, then the heading item in any mode except Options, then either the
        /// name text or the current menu, and finally the preview on top.
        /// </summary>
        public override void Draw()
        {
            if (StateStatus != Status.Hidden)
            {
                FCRoot.VideoDriver.BeginScene(true, true, Color.Black);
                FCRoot.VideoDriver.Draw2DImage(_bg, new Position2D(0, 0));

                if (_editMode == EditMode.Options)
                {
                    //Do nothing
                }
                else
                {
                    _activeMenu.Draw();
                }

                if (_editMode == EditMode.Name)
                {
                    // Centring uses the width without the cursor, so the name itself stays centred
                    // on x = 512 and the cursor hangs to its right.
                    _font.Draw(_nameText, new Position2D(
                        (512 - _font.GetDimension(_nameText.Substring(0,_nameText.Length-1)).Width / 2), 550), Color.Black, false, false);
                }
                else
                {
                    _menus[(int)_editMode].Draw();
                }
                _representation.Draw();

                FCRoot.VideoDriver.EndScene();
            }
        }
    }
}
