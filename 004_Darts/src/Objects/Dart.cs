/*
 * A dart mesh with a box physics entity. It is created detached, so it stays where GetADart placed
 * it. Shoot moves the entity to the node and attaches it with a velocity, and Hit pulls the dart
 * to the board face and detaches it.
 */
using PririTo.Physics;
using PririTo.Resources;
using IrrlichtNETCP;
using SkypeGame.Games;

namespace Darts.Objects
{
    class Dart : GameObject
    {
        FCEntity _entity;

        public Dart(Game game)
            : base(FCResourceManager.GetMesh("Models/dart.x"), game)
        {
            Node.Rotation = new Vector3D(0, 90, 0);
            Node.SetMaterialFlag(MaterialFlag.BackFaceCulling, false);
            
            _entity = _game.PhysicsManager.CreateEntity(Node, ShapeType.Box, false, false);
            _entity.NodeOffset = -_entity.EntityNode.BoundingBox.Center;
            _entity.NodeAttached = false;

            Node.SetMaterialFlag(MaterialFlag.Lighting, false);
        }

        public override void Destroy()
        {
            _entity.Destroy();
        }

        public void Shoot(Vector3D initialVelocity)
        {
            _entity.Position = Node.Position;
            _entity.NodeAttached = true;
            _entity.LinearVelocity = initialVelocity;
        }

        internal void Hit(float xPos)
        {
            // Only darts above Y 0 are moved to 1 unit short of the board's X; lower darts stay
            // where they fell.
            if (Node.AbsolutePosition.Y > 0)
            {
                Node.Position += new Vector3D(xPos - Node.AbsolutePosition.X - 1.0f, 0, 0);
            }
            _entity.NodeAttached = false;
        }
    }
}
