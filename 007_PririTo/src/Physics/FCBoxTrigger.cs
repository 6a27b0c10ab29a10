/*
 * A trigger that keeps the box shape it was built with; the copy constructor shares that same
 * shape object.
 */
using galreNia.PhysX;

namespace PririTo.Physics
{
    public class FCBoxTrigger : FCTrigger
    {
        private BoxShape _shape;

        internal FCBoxTrigger(Actor actor, BoxShape shape)
            : base(actor)
        {
            _shape = shape;
        }

        public FCBoxTrigger(FCBoxTrigger trigger) : base(trigger)
        {
            _shape = trigger._shape;
        }
    }
}
