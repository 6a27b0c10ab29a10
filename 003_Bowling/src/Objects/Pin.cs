/*
 * A bowling pin game object backed by a physics pin entity. A pin counts as hit when it leans more
 * than 30 degrees about X or Z or leaves the floor's box. It counts as done when its body sleeps
 * or it is out of bounds. Any contact on any pin plays the pin sound once, gated by a flag shared
 * by all pins.
 */
using PririTo.Physics;
using IrrlichtNETCP;
using PririTo;


namespace Bowling.Objects
{
    class Pin : SkypeGame.Games.GameObject, IFCReportReceiver
    {

        #region Private Members

        static Box3D _bounds;

        FCEntity _entity;

        #endregion

        /// <summary>
        /// Runs before the first Pin is made or its static field is used, so a node named "floor"
        /// must already be in the scene; the box is read once and kept.
        /// </summary>
        static Pin()
        {
            _bounds = FCRoot.SceneManager.GetSceneNodeFromName("floor").TransformedBoundingBox;
        }

        private int _id;

        public Pin(SkypeGame.Games.Game game, int ID)
            : base(PririTo.Resources.FCResourceManager.GetMesh("Models/Bowling_Pin.x"), game)
        {
            _id = ID;
            Node.Scale = new Vector3D(1.15f, 0.93f, 1.15f);
            Node.UpdateAbsolutePosition();

            _entity = game.PhysicsManager.CreateBowlingPinEntity(_node, false);
            _entity.DominanceGroup = 1;

            game.PhysicsManager.RegisterReceiver(this, _entity);
        }

        public bool IsHit()
        {
            return IsTippedOver() || IsOutOfBounds();
        }

        private bool IsTippedOver()
        {
            float tipBounds = 30f;
            float x = Node.Rotation.X;
            // Brings the angle into 0 to 360. For example, -45 becomes 315, which lies inside
            // 30..330 and counts as tipped, while -20 becomes 340 and does not.
            while (x < 0)
            {
                x += 360;
            }
            x %= 360; //normalize the rotation
            float z = Node.Rotation.Z;
            while (z < 0)
            {
                z += 360;
            }
            z %= 360; //normalize the rotation

            return ((x > tipBounds && x < (360 - tipBounds)) || (z > tipBounds && z < (360 - tipBounds)));
        }

        private bool IsOutOfBounds()
        {
            return (Node.Position.X > _bounds.MaxEdge.X ||
                    Node.Position.Z > _bounds.MaxEdge.Z ||
                    Node.Position.Z < _bounds.MinEdge.Z);
        }

        public bool IsDone()
        {
            return (Entity.IsSleeping || IsOutOfBounds());
        }

        public override void Destroy()
        {
            Entity.Destroy();
        }

        public FCEntity Entity
        {
            get { return _entity; }
        }

        public int ID
        {
            get { return _id; }
        }

        public static bool PlayedSound;

        public void OnContactRecieved(ContactReport report, ContactFlag flag)
        {
            if (!PlayedSound)
            {
                SkypeGame.SkypeGameRoot.PlaySound("Pin2");
                PlayedSound = true;
            }
        }
    }
}
