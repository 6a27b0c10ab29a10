/*
 * Cloth attachment options, as single bits 1 and 2.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxClothAttachmentFlag : System.UInt32
	{
		NX_CLOTH_ATTACHMENT_TWOWAY = 1,
		NX_CLOTH_ATTACHMENT_TEARABLE = 2
	}
}
