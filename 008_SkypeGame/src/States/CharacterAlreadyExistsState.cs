/*
 * A confirmation screen for saving a character whose name is already taken. The constructor keeps
 * the pending Character, and LoadContent loads the background and font and builds three text lines
 * from that character's name. While the state is Active, Update either saves the character over
 * the existing one, makes it Player1 and restarts the state stack at the main menu, or pops itself
 * to go back to the screen beneath. Draw renders whenever the state is not Hidden.
 */
using PririTo;
using PririTo.Resources;
using PririTo.States;
using PririTo.Loading;
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;
using PririTo.Menus;
using SkypeGame.Characters;
using SkypeGame.States;

namespace SkypeGame.States
{
    class CharacterAlreadyExistsState : FCState
    {
        #region Variables

        private Texture _bg;
        private TTFace _face;
        private TTFont _font;
        private Character _toOverwrite;

        private string line1;
        private string line2;
        private string line3;

        #endregion

        #region Constructors

        /// <summary>
        /// The target must not be null, because LoadContent reads its Name to build the first line.
        /// </summary>
        public CharacterAlreadyExistsState(Character target)
        {
            _toOverwrite = target;
        }

        #endregion

        public override void LoadContent(FCLoader loader)
        {
            _bg = FCResourceManager.GetTexture("Textures/Errors/CharacterAlreadyExists.png");

            _font = new TTFont(FCRoot.VideoDriver);
            _font.Antialias = true;
            _face = new TTFace();
            _face.Load("Assets/Textures/BPreplayBold.otf");
            _font.Attach(_face, 40);

            // The name is read once here, so renaming the character after loading does not change
            // the text shown.
            line1 = "A character named " + _toOverwrite.Name + " already exists.";
            line2 = "Press enter or the left button to overwrite.";
            line3 = "Press escape or the right button to cancel.";

            base.LoadContent(loader);
        }

        public override void Update(float elapsed)
        {
            if (StateStatus == Status.Active)
            {
                if (FCRoot.Keyboard.KeyPressedThisFrame(KeyCode.Return) || FCRoot.MotionControllers.GetButtonPress(ControllerButton.A))
                {
                    // Saving comes before the stack is cleared, so the character is written out
                    // whatever the menu does next.
                    _toOverwrite.Save();
                    SkypeGameRoot.Player1 = _toOverwrite;
                    // Clear removes this state and the design screen that pushed it, so the main
                    // menu starts on an empty stack.
                    FCRoot.StateManager.Clear();
                    FCRoot.StateManager.PushState(new MainMenuState());
                }
                else if (FCRoot.Keyboard.KeyPressedThisFrame(KeyCode.Escape) || FCRoot.MotionControllers.GetButtonPress(ControllerButton.B))
                {
                    FCRoot.StateManager.PopState();
                }
            }

            base.Update(elapsed);
        }

        public override void Draw()
        {
            if (StateStatus != Status.Hidden)
            {
                FCRoot.VideoDriver.BeginScene(true, true, Color.Black);
                FCRoot.VideoDriver.Draw2DImage(_bg, new Position2D(0, 0));

                _font.Draw(line1, new Position2D(512 - _font.GetDimension(line1).Width / 2, 300), Color.Black, false, false);
                _font.Draw(line2, new Position2D(512 - _font.GetDimension(line2).Width / 2, 350), Color.Black, false, false);
                _font.Draw(line3, new Position2D(512 - _font.GetDimension(line3).Width / 2, 400), Color.Black, false, false);

                FCRoot.VideoDriver.EndScene();
            }
        }
    }
}
