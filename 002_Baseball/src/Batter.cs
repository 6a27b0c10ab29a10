/*
 * Builds the batting player: it turns the shared player model 280 degrees about Y, selects the
 * "bat" animation that PlayAnimation later restores, and parents a bat mesh to the "dart" joint so
 * the bat follows the hands.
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
    class Batter : Player
    {
        public Batter(Game game, Character who)
            : base(game, who, PlayerType.Batter)
        {
            Node.Rotation += new Vector3D(0, 280, 0);
            Node.SetXAnimation("bat");
            _animationName = "bat";

            AnimatedMeshSceneNode aNode = FCRoot.SceneManager.AddAnimatedMeshSceneNode(
                FCResourceManager.GetMesh("Models/bat.x"));
            aNode.Parent = Node.GetJointNode("dart");
            aNode.UpdateAbsolutePosition();
        }
    }
}
