using PririTo.States;
using SkypeGame.Games;
using IrrlichtNETCP;
using PririTo;
using PririTo.Loading;
using PririTo.IO;
using PririTo.Resources;

namespace SkypeGame.States
{
    public class GameState : FCState
    {
        private Game _game;

        public GameState(Game miniGame)
            : base()
        {
            _game = miniGame;
        }

        public override void Initialize(FCStateManager manager)
        {
            _game.Initialize();
            base.Initialize(manager);
        }

        public override void LoadContent(FCLoader loader)
        {
            _game.LoadContent(loader);
            _game.Activate();
            base.LoadContent(loader);
        }

        public override void Update(float elapsed)
        {
            base.Update(elapsed);
            if (StateStatus == Status.Active)
            {
                _game.Update(elapsed);
                if (_game.IsFinished)
                {
                    PririTo.FCRoot.StateManager.PopState();
                }
#if DEBUG
                if (FCRoot.Keyboard.KeyPressedThisFrame(KeyCode.ESCAPE)) FCRoot.StateManager.PopState();
#endif

            }
        }

        public override void Draw()
        {
            if (StateStatus != Status.Hidden )
            {
                if( !Game.IsFinished)_game.Draw();
            }
            base.Draw();            
        }

        public override void Teardown()
        {
            Game.Teardown();
            base.Teardown();
        }

        public Game Game
        {
            get { return _game; }
            protected set { _game = value; }
        }
    }
}
