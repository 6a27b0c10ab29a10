using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxCapsuleShapeFlag : System.UInt32
	{
		/// <summary>
		/// Only one bit is defined.
		/// </summary>
		NX_SWEPT_SHAPE = 1 // Mark a capsule shape as being swept
	}
}
