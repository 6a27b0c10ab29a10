using System;

namespace PhysX.NET
{
	/// <summary>
	/// Compartment types. Use #NxCompartmentType.NX_SCT_CLOTH for #NxSoftBodyCompartment.
	/// <note>Scene per pair flags are restricted to the following compartment combinations: NX_SCT_RIGIDBODY &amp; NX_SCT_FLUID, NX_SCT_RIGIDBODY &amp; NX_SCT_RIGIDBODY, NX_SCT_RIGIDBODY &amp; NX_SCT_CLOTH.</note>
	/// </summary>
	/// <remarks>
	/// Create with one of:
	/// <code>NxCompartmentDesc</code>
	/// <code>NxFluidCompartmentDesc</code>
	/// <code>NxClothCompartmentDesc</code>
	/// <code>NxSoftBodyCompartmentDesc</code>
	/// </remarks>
	[Flags()]
	public enum NxCompartmentType : System.UInt32
	{
		/// <summary>
		/// CLOTH and SOFTBODY share the value 2, so converting 2 back to a name is ambiguous.
		/// </summary>
		NX_SCT_RIGIDBODY = 0, //!< Rigid body compartment 
		NX_SCT_FLUID     = 1, //!< Fluid compartment
		NX_SCT_CLOTH     = 2, //!< Cloth compartment
		/// <summary>
		/// Same value as NX_SCT_CLOTH, so comparing the two always gives equal.
		/// </summary>
		NX_SCT_SOFTBODY  = 2  //!< SoftBody compartment  
	}
}
