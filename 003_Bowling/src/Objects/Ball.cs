/*
 * A bowling ball game object whose physics sphere stays detached from its scene node until the
 * ball is shot. Shoot copies the node's position into the entity, sets its velocities, attaches it
 * and registers for first-touch contacts with the floor and with each pin. Update must then be
 * called each frame to apply the stored spin as an acceleration, and the contact callback plays a
 * sound when the ball touches the floor.
 */
using System;
using PririTo.Physics;
using IrrlichtNETCP;
using PririTo;


namespace Bowling.Objects
{
    class Ball : SkypeGame.Games.GameObject, IFCReportReceiver
    {

        #region Private Members

        FCEntity _entity;

        Vector3D _spin;

        #endregion

        public Ball(SkypeGame.Games.Game game)
            : base(PririTo.Resources.FCResourceManager.GetMesh("Models/Bowling_Ball.x"), game)
        {
            // Uniform scale of 0.5 × 35 = 17.5.
            _node.Scale = new Vector3D(0.5f, 0.5f, 0.5f) * 35f;
            _node.UpdateAbsolutePosition();
            _node.SetMaterialFlag(MaterialFlag.NormalizeNormals, true);

            _entity = game.PhysicsManager.CreateEntity(_node, ShapeType.Sphere, false, true);
            _entity.Mass = _entity.Mass * 50f;
            // Left detached so the node can be placed before a throw; Shoot syncs the entity to
            // the node and only then attaches it.
            _entity.NodeAttached = false;
        }

        public void Shoot(Vector3D initialVelocity, Vector3D initialRotation, Pin[] pins)
        {
            _entity.Position = _node.Position;
            _entity.LinearVelocity = initialVelocity;
            _entity.AngularVelocity = initialRotation;

            // Only the X part of the initial rotation is kept, as a constant Z-axis acceleration
            // added on every Update.
            _spin = new Vector3D(0, 0, initialRotation.X);
            _entity.NodeAttached = true;

            _game.PhysicsManager.RegisterReceiver(this, _entity, BowlGame.Floor, ContactFlag.OnStartTouch);
            foreach (Pin pin in pins)
            {
                _game.PhysicsManager.RegisterReceiver(this, _entity, pin.Entity, ContactFlag.OnStartTouch);
            }
        }

        public void Update()
        {
            _entity.AddForce(_spin, FCForceMode.Acceleration);
        }

        public FCEntity Entity
        {
            get
            {
                return _entity;
            }
        }

        public void OnContactRecieved(ContactReport report, ContactFlag flag)
        {
            // Pin contacts are registered as well, but only a touch with the floor plays a sound.
            if (ReportContains(report, _entity) && flag == ContactFlag.OnStartTouch)
            {
                if (ReportContains(report, BowlGame.Floor))
                {
                    SkypeGame.SkypeGameRoot.PlaySound("Bowling");
                }
            }
        }

        private static bool ReportContains(ContactReport report, FCEntity entity)
        {
            return report.EntityA.Equals(entity) || report.EntityB.Equals(entity);
        }
    }
}
