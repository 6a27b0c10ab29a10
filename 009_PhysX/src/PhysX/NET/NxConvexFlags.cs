using System;

namespace PhysX.NET
{
	/// <summary>
	///		Enum with flag values to be used in ConvexMeshDesc::flags.
	/// </summary>
	[Flags()]
	public enum NxConvexFlags : System.UInt32
	{
		/// <summary>
		/// Bit 4 is skipped, so USE_UNCOMPRESSED_NORMALS is 32.
		/// </summary>
		NX_CF_FLIPNORMALS			= (1<<0),	//!< Denotes the use of reversed winding order.
		NX_CF_16_BIT_INDICES		= (1<<1),	//!< Denotes the use of 16-bit vertex indices
		NX_CF_COMPUTE_CONVEX		= (1<<2),	//!< Should the cooking lib compute the convex.
		NX_CF_INFLATE_CONVEX		= (1<<3),	//!< Inflate convex by convex radius
		/// <summary>
		/// Value 32; bit 4 stays unused.
		/// </summary>
		NX_CF_USE_UNCOMPRESSED_NORMALS = (1<<5)		//!< Should cooking code use uncompressed normals.
	}
}
