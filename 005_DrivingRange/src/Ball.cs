/*
 * Runs the golf ball as a mesh node paired with a sphere physics entity. Reset puts the node at
 * the tee with the entity detached. Shoot hands the node's position and a launch velocity to the
 * entity. Update, called while the ball is followed, damps it inside resting zones until it counts
 * as asleep. Freeze marks the ball as caught by a target, so Update settles it at a greater
 * height.
 */
using SkypeGame.Games;
using IrrlichtNETCP;
using PririTo;
using PririTo.Resources;
using IrrlichtNETCP.Extensions;
using PririTo.Timing;
using PririTo.Physics;
using SkypeGame;

namespace DrivingRange
{
    class Ball : GameObject
    {
        #region Fields

        FCEntity _entity;

        /// <summary>
        /// Set by Freeze and cleared only by Reset; it widens the resting zone in Update.
        /// </summary>
        bool _frozen;
        int _sleepTimer;

        #endregion

        #region Constructor

        public Ball(Game game)
            : base(FCResourceManager.GetMesh("Models/golfBall.x"), game)
        {
            this.Node.Scale = new Vector3D(1, 1, 1) * 5.5f;
            this.Node.UpdateAbsolutePosition();

            this.Node.AddShadowVolumeSceneNode(-1, true, 10000);

            // The entity is detached right after creation (see below), so the ball stays where its
            // node is put until Shoot attaches it.
            this._entity = game.PhysicsManager.CreateEntity(this.Node, ShapeType.Sphere, false, true);
            this.Node.SetMaterialFlag(MaterialFlag.NormalizeNormals, true);

            this._entity.NodeAttached = false;
        }

        #endregion

        public void Reset()
        {
            this._entity.NodeAttached = false;

            // The entity is detached first so the node can be placed by hand, 8 units above the
            // "ballStart" node.
            this.Node.Position = FCRoot.SceneManager.GetSceneNodeFromName("ballStart").AbsolutePosition + new Vector3D(0, 8, 0);
            this.Node.UpdateAbsolutePosition();

            this._frozen = false;
        }

        public void Shoot(Vector3D initialVelocity)
        {
            // The entity is moved to the node before attaching, so the flight starts from the tee
            // and not from wherever the entity was left.
            this._entity.Position = this.Node.AbsolutePosition;
            this._entity.NodeAttached = true;

            this._entity.LinearVelocity = initialVelocity;
            // Clears any spin left from the previous shot.
            this._entity.AngularVelocity *= 0;

            // The speed is truncated to an int and then divided by 10, e.g. a speed of 550 gives
            // 55.
            SkypeGameRoot.PlaySound("thwack", (int)initialVelocity.Length / 10);
        }

        public void Update()
        {
            // Resting zones: below height 6; past the far line X > 500 + 500*UPY and below 10;
            // frozen and below 40; or behind the tee (a negative yard count), below 40 and still
            // rolling backwards.
            if (this.Node.AbsolutePosition.Y < 6 ||
                (this.Node.AbsolutePosition.X > (500 + 500 * DRGame.UPY) && this.Node.AbsolutePosition.Y < 10) ||
                (this._frozen && this.Node.AbsolutePosition.Y < 40) ||
                ((this.Node.AbsolutePosition.X - 500) / DRGame.UPY + 1 < 0 && this.Node.AbsolutePosition.Y < 40 && this._entity.LinearVelocity.X < 0))
            {
                // Counts consecutive calls spent in a zone, and any call outside resets it, so
                // Asleep needs 10 in a row.
                this._sleepTimer++;

                // Each call in a zone keeps 80% of the velocity, e.g. a speed of 100 drops to
                // about 10.7 after ten calls, and then it is zeroed.
                this._entity.LinearVelocity *= 0.8f;

                if (this.Asleep)
                {
                    this._entity.LinearVelocity *= 0;
                    this._entity.AngularVelocity *= 0;
                }
            }
            else
            {
                this._sleepTimer = 0;
            }

            if (this.Node.AbsolutePosition.X > (500 + 500 * DRGame.UPY))
            {
                // Beyond the far line the X speed loses 15% on every call, whether or not the ball
                // is in a zone.
                this._entity.LinearVelocity -= new Vector3D(0.15f * this._entity.LinearVelocity.X, 0, 0);
            }
        }

        public bool Asleep
        {
            get { return this._sleepTimer >= 10; }
        }

        internal void Freeze()
        {
            // Only a rising ball is cut to 10% of its velocity, and a falling one keeps its speed.
            if (this._entity.LinearVelocity.Y > 0)
            {
                this._entity.LinearVelocity *= 0.1f;
            }

            this._frozen = true;
        }
    }
}
