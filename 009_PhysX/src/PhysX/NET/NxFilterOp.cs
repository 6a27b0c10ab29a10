using System;

namespace PhysX.NET
{
	/// <summary>
	/// Same order as in scene
	/// </summary>
	[Flags()]
	public enum NxFilterOp : System.UInt32
	{
		/// <summary>
		/// Values must match the scene's order.
		/// </summary>
		NX_FILTEROP_AND	= 0,
		NX_FILTEROP_OR	= 1,
		NX_FILTEROP_XOR	= 2,
		NX_FILTEROP_NAND = 3,
		NX_FILTEROP_NOR	= 4,
		NX_FILTEROP_NXOR = 5,
		NX_FILTEROP_SWAP_AND = 6
	}
}
