using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxActorFlag : System.UInt32
	{
		/// <summary>
		/// Single-bit flags that combine with bitwise OR.
		/// </summary>
		NX_AF_DISABLE_COLLISION = 1, // Disable collision detection with other objects in the scene (also removes the actor from broad phase).
		NX_AF_DISABLE_RESPONSE = 2, // Disable response (physical reaction) of the actor to collisions.
		NX_AF_LOCK_COM = 4,
		NX_AF_FLUID_DISABLE_COLLISION = 8, // Disable collisions of this actor with any NxFluid
		NX_AF_CONTACT_MODIFICATION = 16, // Enable contact modification for this actor
		NX_AF_FORCE_CONE_FRICTION = 32, // Force use of cone friction on contacts for this body. See #NxMaterialFlag.
		NX_AF_USER_ACTOR_PAIR_FILTERING = 64 // Controls per-actor-pair filtering
	}
}
