using System;

namespace PhysX.NET
{
	/// <summary>
	/// Flags for the force fields.
	/// </summary>
	[Flags()]
	public enum NxForceFieldFlags : System.UInt32
	{
		/// <summary>
		/// Reserved bits 0 to 3; bit 4 is unused.
		/// </summary>
		NX_FFF_DUMMY_0 = (1<<0),
		NX_FFF_DUMMY_1 = (1<<1),
		NX_FFF_DUMMY_2 = (1<<2),
		NX_FFF_DUMMY_3 = (1<<3),

		/// <summary>
		/// One bit per object kind, so each kind is enabled separately.
		/// </summary>
		NX_FFF_VOLUMETRIC_SCALING_FLUID		= (1<<5),	//!< apply torque on fluids and use volumetric representation of objects for force computation
		NX_FFF_VOLUMETRIC_SCALING_CLOTH		= (1<<6),	//!< apply torque on clothes and use volumetric representation of objects for force computation
		NX_FFF_VOLUMETRIC_SCALING_SOFTBODY	= (1<<7),	//!< apply torque on softbodies and use volumetric representation of objects for force computation
		NX_FFF_VOLUMETRIC_SCALING_RIGIDBODY	= (1<<8),	//!< apply torque on rigidbodies and use volumetric representation of objects for force computation
	}
}
