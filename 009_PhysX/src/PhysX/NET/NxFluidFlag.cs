using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxFluidFlag : System.UInt32
	{
		/// <summary>
		/// Combinable bits 0 to 7.
		/// </summary>
		NX_FF_VISUALIZATION			  = (1 << 0),	//!< Enables debug visualization for the fluid.
		NX_FF_DISABLE_GRAVITY         = (1 << 1),   //!< Disables gravity.
		NX_FF_COLLISION_TWOWAY        = (1 << 2),   //!< Enables two-way collision of fluids with rigid bodies
		NX_FF_ENABLED                 = (1 << 3),   //!< Enables/disables the fluid simulation.
		NX_FF_HARDWARE                = (1 << 4),   //!< Creates the fluid as a Hardware fluid if possible
		/// <summary>
		/// One-way coupling: bodies move fluid, fluid does not push back.
		/// </summary>
		NX_FF_PRIORITY_MODE           = (1 << 5),   //!< Enables priority mode in which the bodies can influence the fluid but the other way is turned off
		NX_FF_PROJECT_TO_PLANE        = (1 << 6),   //!< Projects all particles to the XY plane so the fluid simulation is restricted to 2D dimensions
		/// <summary>
		/// Bit 7, the highest flag defined here.
		/// </summary>
		NX_FF_FORCE_STRICT_COOKING_FORMAT = (1 << 7)
	}
}
