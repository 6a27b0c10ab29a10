using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxCombineMode : System.UInt32
	{
		/// <summary>
		/// Values run 0 to 3; N_VALUES (4) counts them.
		/// </summary>
		NX_CM_AVERAGE,
		NX_CM_MIN,
		NX_CM_MULTIPLY,
		NX_CM_MAX,
		NX_CM_N_VALUES,

		/// <summary>
		/// Pads the enum to 32 bits; never a real mode.
		/// </summary>
		NX_CM_PAD_32	= 0xffffffff	// Make sure enum takes up 32-bits
	}
}
