using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxFluidEventType : System.UInt32
	{
		/// <summary>
		/// Single value 0.
		/// </summary>
		NX_FET_NO_PARTICLES_LEFT	= 0,			//!< All particles in fluid are destroyed or have been deleted
	}
}
