/*
 * Represents a target on the range as a static mesh physics entity placed at a given position,
 * with a see-through, two-sided material. DRGame calls Check with the ball's position to latch a
 * hit, reads WasHit to double the score and remove the target, and uses Position to send the
 * target's location to the other player.
 */
using PririTo;
using IrrlichtNETCP;
using SkypeGame.Games;
using PririTo.Resources;
using PririTo.Physics;

namespace DrivingRange
{
    class Target : GameObject
    {
        #region Fields

        /// <summary>
        /// Static mesh entity, and setting Position moves it.
        /// </summary>
        public FCEntity _entity;
        private bool _hit;

        #endregion

        #region Constructors

        public Target(Game game, Vector3D position)
            : base(FCResourceManager.GetMesh("Models/Target.x"), game)
        {
            // Alpha-reference transparency, together with back-face culling turned off, lets the
            // target be seen from both sides.
            this.Node.GetMaterial(0).MaterialType = MaterialType.TransparentAlphaChannelRef;
            this.Node.SetMaterialFlag(MaterialFlag.AnisotropicFilter, true);
            this.Node.SetMaterialFlag(MaterialFlag.BackFaceCulling, false);
            this._entity = game.PhysicsManager.CreateEntity(this.Node, ShapeType.Mesh, true, false);

            this._entity.Position = position;
        }

        #endregion

        #region Methods

        public bool Check(Vector3D ballPosition)
        {
            // A hit is counted when the ball's centre point lies inside the node's world-space
            // box, and once set the flag never clears, so later calls keep returning true.
            if (this.Node.TransformedBoundingBox.IsPointInside(ballPosition))
            {
                this._hit = true;
            }

            return this._hit;
        }

        public override void Destroy()
        {
            this._entity.Destroy();
        }

        #endregion

        #region Properties

        public Vector3D Position
        {
            // Reads from the node but writes to the entity, so a value that was just set can show
            // up in the getter only after the entity has moved the node.
            get { return this.Node.Position; }
            set { this._entity.Position = value; }
        }

        public bool WasHit
        {
            get { return this._hit; }
        }

        #endregion
    }
}
