using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxBroadPhaseType : System.UInt32
	{
		/// <summary>
		/// Sequential values rather than combinable bits.
		/// </summary>
		NX_BP_TYPE_SAP_SINGLE = 0,	// not applicable for fluids
		NX_BP_TYPE_SAP_MULTI = 1	// not applicable for fluids
	}
}
