using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxFluidSimulationMethod : System.UInt32
	{
		/// <summary>
		/// Use a single bit; SPH and no-interaction are alternatives.
		/// </summary>
		NX_F_SPH						= (1 << 0),		//!< Whether the fluid uses SPH simulation for inter particle interaction
		NX_F_NO_PARTICLE_INTERACTION	= (1 << 1),		//!< Whether the particles of the fluid simulate inter particle interaction
		NX_F_MIXED_MODE					= (1 << 2),		//!< Whether the to do a simple SPH correction pass
	};
}
