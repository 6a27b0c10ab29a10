/*
 * Sets up the pitching player by turning its model 50 degrees about Y and selecting the "pitch"
 * animation that PlayAnimation later replays.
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
    class Pitcher : Player
    {
        public Pitcher(Game game, Character who)
            : base(game, who, PlayerType.Pitcher)
        {
            Node.Rotation += new Vector3D(0, 50, 0);
            Node.SetXAnimation("pitch");
            _animationName = "pitch";
        }
    }
}
