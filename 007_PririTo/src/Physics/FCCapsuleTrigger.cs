using galreNia.PhysX;

namespace PririTo.Physics
{
  /// <summary>
  /// A trigger whose volume is a PhysX capsule shape attached to the wrapped actor.
  /// </summary>
  public class FCCapsuleTrigger : FCTrigger
  {
    private galreNia.PhysX.CapsuleShape _shape;

    /// <summary>
    /// Creates a trigger to wrap around an actor.
    /// </summary>
    /// <param name="actor">Actor being wrapped with a trigger.</param>
    /// <param name="shape">The physics trigger shape.</param>
     internal FCCapsuleTrigger (Actor actor, CapsuleShape shape) : base(actor)
    {
      // The shape is held by reference and is not copied.
      _shape = shape;
    }

     /// <summary>
     /// Makes a copy of the given FCCapsuleTrigger where both triggers share the same
     /// PhysX capsule shape.
     /// </summary>
     /// <param name="trigger">The trigger to copy.</param>
     public FCCapsuleTrigger(FCCapsuleTrigger trigger) :
       base(trigger)
     {
       // The copy shares the same PhysX shape object, so changes to the shape affect both
       // triggers.
       _shape = trigger._shape;
     }
  }
}
