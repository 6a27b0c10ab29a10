using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxFluidEmitterFlag : System.UInt32
	{
		/// <summary>
		/// Bit 1 is unused.
		/// </summary>
		NX_FEF_VISUALIZATION	  = (1 << 0),   //!< Enable debug visualization for this emitter
		NX_FEF_FORCE_ON_BODY      = (1 << 2),   //!< Should forces and torques of dynamics be affected by this emitter
		NX_FEF_ADD_BODY_VELOCITY  = (1 << 3),   //!< Should the dynamics velocity be copied when generating particles in this emitter
		/// <summary>
		/// Clearing this bit turns the emitter off without destroying it.
		/// </summary>
		NX_FEF_ENABLED            = (1 << 4)    //!< Whether the emitter is enabled or disabled.        
	}
}
