/*
 * Shared base for the batter, pitcher and runner figures: it picks a mesh by body type and role,
 * scales it, applies the character's look and parks it at the position of the scene node named
 * "hidden". Hide and ShowAt move the figure between that spot and the field and toggle its
 * visibility. PlayAnimation replays whichever animation the subclass stored.
 */
using PririTo;
using PririTo.Resources;
using PririTo.Timing;
using PririTo.Physics;
using IrrlichtNETCP.Extensions;
using IrrlichtNETCP;
using SkypeGame.Games;
using SkypeGame.Characters;

namespace Baseball
{
    abstract class Player : GameObject
    {
        private static Vector3D _elsewhere;

        /// <summary>
        /// Runs once before the first Player is built, so the scene must already contain a node
        /// named "hidden".
        /// </summary>
        static Player()
        {
            _elsewhere = FCRoot.SceneManager.GetSceneNodeFromName("hidden").AbsolutePosition;
        }

        public Player(Game game, Character who, PlayerType what)
            : base(GetMesh(who, what), game)
        {
            this.Node.Scale = new Vector3D(1, 1, 1) * .125f;
            this.Node.UpdateAbsolutePosition();
            _me = who;
            _me.ColorizeNode(this.Node);
            _me.AddHair(this.Node, FCRoot.SceneManager);
            Node.Position = _elsewhere;
        }

        /// <summary>
        /// A girl runner gets "Models/girlRun.x"; unknown body types fall back to boy and unknown
        /// roles to Pitch.
        /// </summary>
        private static AnimatedMesh GetMesh(Character who, PlayerType what)
        {
            string meshName = "Models/";

            switch (who.BodyType)
            {
                case BodyType.Girl: meshName += "girl"; break;
                case BodyType.Boy:
                default: meshName += "boy"; break;
            }

            switch (what)
            {
                case PlayerType.Batter: meshName += "Bat"; break;
                case PlayerType.Runner: meshName += "Run"; break;
                case PlayerType.Pitcher:
                default: meshName += "Pitch"; break;
            }

            meshName += ".x";
            return FCResourceManager.GetMesh(meshName);
        }

        private Character _me;
        protected string _animationName;
        private bool _hidden;

        public void Hide()
        {
            Node.Position = _elsewhere;
            _hidden = true;
            _node.Visible = false;
        }

        public void ShowAt(Vector3D position)
        {
            Node.Position = position;
            _hidden = false;
            _node.Visible = true;
        }

        /// <summary>
        /// Reselects the stored animation before playing, since other code can switch the node to a
        /// different one.
        /// </summary>
        public void PlayAnimation()
        {
            Node.SetXAnimation(_animationName);
            Node.Play(1, true);
        }

        public void StopAnimation()
        {
            Node.Stop(true);
            Node.Rewind();
        }

        public bool Hidden
        {
            get
            {
                return _hidden;
            }
        }
    }
}
