/*
 * Vertex attachment status: none 0, global 1, shape implicitly 2.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxClothVertexAttachmentStatus : System.UInt32
	{
		NX_CLOTH_VERTEX_ATTACHMENT_NONE = 0,
		NX_CLOTH_VERTEX_ATTACHMENT_GLOBAL = 1,
		NX_CLOTH_VERTEX_ATTACHMENT_SHAPE
	}
}
