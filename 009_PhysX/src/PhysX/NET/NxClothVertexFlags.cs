/*
 * Cloth vertex flags using bits 0 and 7 only.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxClothVertexFlags : System.UInt32
	{
		NX_CLOTH_VERTEX_ATTACHED = ((1<<0)),
		NX_CLOTH_VERTEX_TEARABLE = ((1<<7))
	}
}
