/*
 * Internal mesh array selectors, implicitly numbered 0 to 5 in order.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxInternalArray : System.UInt32
	{
		NX_ARRAY_TRIANGLES = 0,
		NX_ARRAY_VERTICES,
		NX_ARRAY_NORMALS,
		NX_ARRAY_HULL_VERTICES,
		NX_ARRAY_HULL_POLYGONS,
   		NX_ARRAY_TRIANGLES_REMAP
	}
}
