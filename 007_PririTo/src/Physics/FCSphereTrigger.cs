using galreNia.PhysX;

namespace PririTo.Physics
{
    /// <summary>
    /// Shape used as an area where other objects to create events through collision.
    /// </summary>
    public class FCSphereTrigger : FCTrigger
    {
        private SphereShape _shape;

        internal FCSphereTrigger( galreNia.PhysX.Actor actor, SphereShape shape )
            : base( actor )
        {
            _shape = shape;
        }

        public FCSphereTrigger( FCSphereTrigger trigger )
            : base( trigger )
        {
            // The copy shares the same shape object, so a radius change through one trigger
            // affects both.
            _shape = trigger._shape;
        }

        public float Radius
        {
            get
            {
                return _shape.Radius;
            }
            set
            {
                _shape.Radius = value;
                // A sleeping actor would not respond to the resized shape until it is woken.
                PhysicsActor.WakeUp();
            }
        }
    }
}
