using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxFluidCollisionMethod : System.UInt32
	{
		/// <summary>
		/// Both bits may be set to collide with everything.
		/// </summary>
		NX_F_STATIC  = (1 << 0),		//!< Whether the fluid is considered to collide with static objects in the scene
		NX_F_DYNAMIC = (1 << 1),		//!< Whether the fluid is considered to collide with dynamic objects in the scene
	}
}
