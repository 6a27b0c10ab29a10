/*
 * Codes for convex and mesh cooking versions, alternating convex and mesh per platform, numbered 0
 * to 5.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxCookingValue : System.UInt32
	{
		NX_COOKING_CONVEX_VERSION_PC				= 0,
		NX_COOKING_MESH_VERSION_PC					= 1,
		NX_COOKING_CONVEX_VERSION_XENON				= 2,
		NX_COOKING_MESH_VERSION_XENON				= 3,
		NX_COOKING_CONVEX_VERSION_PLAYSTATION3		= 4,
		NX_COOKING_MESH_VERSION_PLAYSTATION3		= 5
	}
}
