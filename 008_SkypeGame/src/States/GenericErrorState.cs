/*
 * Shows a full-screen error image picked by ErrorType and waits for Escape, A or B before leaving.
 * The constructor decides whether the error is fatal, and LoadContent picks the matching texture.
 * Leaving from a fatal error throws away the whole state stack and starts again at the main menu.
 * Leaving from a non-fatal error pops only this state, so the player returns to whatever screen
 * pushed it.
 */
using PririTo;
using PririTo.States;
using PririTo.Menus;
using PririTo.Input;
using PririTo.Resources;
using PririTo.Loading;
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;

namespace SkypeGame.States
{
    /// <summary>
    /// Full-screen error notice that waits for Escape, A or B to be pressed.
    /// </summary>
    class GenericErrorState : FCState
    {
        private Texture _bg;
        /// <summary>
        /// Chooses both the background image and, through _fatal, where the player goes after
        /// dismissing it.
        /// </summary>
        private ErrorType _errorType;
        /// <summary>
        /// True for errors that end the Skype session or leave no connection, so the screens
        /// underneath can no longer be used.
        /// </summary>
        private bool _fatal;

        public GenericErrorState(ErrorType errorType) : base()
        {
            _errorType = errorType;
            switch (_errorType)
            {
                // Any type not listed, such as DemoUnavailable, falls through to default and
                // counts as non-fatal.
                case ErrorType.NamelessCharacter:
                case ErrorType.TwoControllersRequired:
                default:
                    _fatal = false;
                    break;
                case ErrorType.LostSkypeConnection:
                case ErrorType.CallDisconnected:
                case ErrorType.NoInternetConnection:
                    _fatal = true;
                    break;
            }
        }
        public override void LoadContent(FCLoader loader)
        {
            switch (_errorType)
            {
                case ErrorType.NamelessCharacter:
                    _bg = FCResourceManager.GetTexture("Textures/Errors/NamelessCharacter.png");
                    break;
                case ErrorType.CallDisconnected:
                    _bg = FCResourceManager.GetTexture("Textures/Errors/CallDisconnected.png");
                    break;
                case ErrorType.DemoUnavailable:
                    _bg = FCResourceManager.GetTexture("Textures/Errors/DemoUnavailable.png");
                    break;
                case ErrorType.LostSkypeConnection:
                    _bg = FCResourceManager.GetTexture("Textures/Errors/LostSkype.png");
                    break;
                case ErrorType.NoInternetConnection:
                    _bg = FCResourceManager.GetTexture("Textures/Errors/NoInternet.png");
                    break;
                case ErrorType.TwoControllersRequired:
                    _bg = FCResourceManager.GetTexture("Textures/Errors/TwoControllers.png");
                    break;
            }
            base.LoadContent(loader);
        }

        public override void Update(float elapsed)
        {
            if (StateStatus == Status.Active)
            {
                if (FCRoot.Keyboard.KeyPressedThisFrame(KeyCode.ESCAPE) || FCRoot.MotionControllers.GetButtonPress(ControllerButton.A) || FCRoot.MotionControllers.GetButtonPress(ControllerButton.B))
                {
                    if (_fatal)
                    {
                        // The stack is cleared before pushing so that no game or Skype screen
                        // stays underneath the new main menu.
                        FCRoot.StateManager.Clear();
                        FCRoot.StateManager.PushState(new MainMenuState());
                    } else
                    {
                        // Removes only this state, so the state below becomes active again, e.g.
                        // the main menu after a TwoControllersRequired notice.
                        FCRoot.StateManager.PopState();
                    }
                }
            }
            base.Update(elapsed);
        }

        public override void Draw()
        {
            // Draws while the state is merely covered but not hidden; the image is drawn at the
            // top-left corner at its own size.
            if (StateStatus != Status.Hidden)
            {
                FCRoot.VideoDriver.BeginScene(true, true, Color.Black);
                FCRoot.VideoDriver.Draw2DImage(_bg, new Position2D(0, 0));
                FCRoot.VideoDriver.EndScene();
            }
        }
    }
     
}
