/*
 * Shows a golfer as an animated game object whose swing mesh is chosen by the character's body
 * type, with the character's colouring and hair applied. DRGame moves it between the two player
 * spots and plays its swing animation when a swing starts.
 */
using PririTo;
using PririTo.Resources;
using IrrlichtNETCP;
using SkypeGame.Characters;
using SkypeGame.Games;

namespace DrivingRange
{
    class Player : GameObject
    {
        #region Constructors

        public Player(Game game, Character who)
            : base(FCResourceManager.GetMesh(who.BodyType == BodyType.Boy ? "Models/boySwing.x" : "Models/girlSwing.x"), game)
        {
            this.Node.Scale = new Vector3D(1f, 1f, 1f) * 1f;
            this.Node.UpdateAbsolutePosition();
            who.ColorizeNode(this.Node);
            who.AddHair(this.Node, FCRoot.SceneManager);
        }

        #endregion

        #region Methods

        internal void PlayAnimation()
        {
            // Plays the swing mesh's animation once.
            this.Node.Play(1, true);
        }

        #endregion
    }
}
