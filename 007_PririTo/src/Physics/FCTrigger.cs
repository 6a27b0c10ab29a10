using galreNia.PhysX;
using IrrlichtNETCP;

namespace PririTo.Physics
{
    /// <summary>
    /// A kinematic actor: it is moved by code, not by forces, and still takes part in the
    /// simulation.
    /// </summary>
    public class FCTrigger : FCPhysicsObject
    {
        internal FCTrigger(Actor actor) : base(actor) 
        {
           this.PhysicsActor.RaiseBodyFlag(BodyFlag.Kinematic);
        }

        /// <summary>
        /// Copies share the actor, so the kinematic flag raised by the first trigger already
        /// applies.
        /// </summary>
        public FCTrigger(FCTrigger trigger) : base(trigger) {}

        public override Vector3D Position
        {
            get
            {
                return FCTypeConverter.ToIrr(PhysicsActor.GlobalPosition);
            }
            // Uses MoveGlobalPositionTo instead of setting the position so the move counts as
            // kinematic motion.
            set
            {
                // Moves a kinematic actor to a specified position as part of the physics simulation.
                PhysicsActor.MoveGlobalPositionTo(FCTypeConverter.ToDx(value));
            }
        }
    }
}
