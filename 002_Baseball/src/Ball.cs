/*
 * Wraps the baseball's scene node in a sphere physics entity that stays detached while the ball
 * rests, either at an offset from the mound or on the pitcher's "dart" joint, depending on which
 * Reset overload is called. Pitch hands the ball to physics with a launch velocity, records a
 * pitch type and stores a sideways and vertical curve. Update applies that curve as acceleration
 * each frame until Hit is called. Hit replaces the velocity and starts the flight timer that
 * FlyTime reads, while Update also counts frames below height 1 so Asleep can report a settled
 * ball.
 */
using System;
using IrrlichtNETCP;
using PririTo;
using PririTo.Resources;
using PririTo.Physics;
using PririTo.Timing;
using SkypeGame.Games;

namespace Baseball
{
    class Ball : GameObject
    {
        FCEntity _entity;
        Vector3D _curve;
        FCIntegratedTimeSpan _flyTimer;
        int _sleepTimer;
        bool _hit;

        public Ball(Game game)
            : base(FCResourceManager.GetMesh("Models/baseball.x"), game)
        {
            Node.Scale = new Vector3D(1, 1, 1) * .2f;
            Node.UpdateAbsolutePosition();
            Node.AddShadowVolumeSceneNode(-1, true, 10000f);
            // The entity starts unattached so the node can follow the scene graph until Pitch
            // attaches it.
            _entity = game.PhysicsManager.CreateEntity(Node, ShapeType.Sphere, false, true);
            _entity.NodeAttached = false;
        }

        public void Update()
        {
            if (!_hit)
            {
                _entity.AddForce(_curve, FCForceMode.Acceleration);
            }
            // Counts consecutive updates below height 1; any update above resets the count, so
            // Asleep needs 10 in a row.
            if (Node.AbsolutePosition.Y < 1)
            {
                _sleepTimer++;
            }
            else
            {
                _sleepTimer = 0;
            }
        }

        public bool Asleep()
        {
            return _sleepTimer >= 10;
        }

        public void Pitch(Vector3D initialVelocity, Vector3D curve)
        {
            // The checks run in order, so a vertical curve wins: curve (-6,-1,0) is a Slider,
            // (3,2,0) at speed 160 is a Fastball, and speed 150 or less with X between -5 and 5
            // and Y not negative is a Changeup.
            if (curve.Y < 0)
            {
                _pitchType = PitchType.Slider;
            }
            else if (curve.X < -5)
            {
                _pitchType = PitchType.Outside;
            }
            else if (curve.X > 5)
            {
                _pitchType = PitchType.Inside;
            }
            else if (initialVelocity.Length > 150)
            {
                _pitchType = PitchType.Fastball;
            }
            else
            {
                _pitchType = PitchType.Changeup;
            }
            // The entity takes the node's world position before the node leaves the pitcher's
            // joint, so the ball launches from the hand.
            _entity.Position = Node.AbsolutePosition;
            Node.Parent = FCRoot.SceneManager.RootSceneNode;
            _entity.NodeAttached = true;
            _entity.LinearVelocity = initialVelocity;
            // Crossing world up with the flight direction gives a horizontal sideways axis;
            // curve.X scales it and curve.Y adds lift or drop.
            Vector3D vectorRight = new Vector3D(0, 1, 0).CrossProduct(initialVelocity.Normalize());
            _curve = vectorRight * curve.X + new Vector3D(0, curve.Y, 0);
            _entity.AngularVelocity = new Vector3D(0, curve.X * 2, 0);
            _hit = false;
            _flyTimer = null;
        }

        public void Hit(Vector3D newVelocity)
        {
            _entity.LinearVelocity = newVelocity;
            _hit = true;
            _flyTimer = new FCIntegratedTimeSpan(0);
        }

        internal void Reset(Vector3D mound)
        {
            _entity.NodeAttached = false;
            Node.Position = mound + new Vector3D(-3, 11f, 0);
            Node.UpdateAbsolutePosition();
        }

        internal void Reset(Pitcher pitcher)
        {
            _entity.NodeAttached = false;
            Node.Position = new Vector3D();
            Node.Parent = pitcher.Node.GetXJointNode("dart");
            Node.UpdateAbsolutePosition();
        }

        public enum PitchType
        {
            Fastball,
            Changeup,
            Inside,
            Outside,
            Slider
        }

        public FCEntity Entity
        {
            get
            {
                return _entity;
            }
        }

        PitchType _pitchType;
        public PitchType LastPitch
        {
            get
            {
                return _pitchType;
            }
        }

        public float FlyTime
        {
            get
            {
                return _flyTimer != null ? _flyTimer.ElapsedTime : 0;
            }
        }
    }
}
