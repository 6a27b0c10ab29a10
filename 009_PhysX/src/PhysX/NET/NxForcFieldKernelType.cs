using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxForcFieldKernelType : System.UInt32
	{
		/// <summary>
		/// Implicit values 0 and 1.
		/// </summary>
		NX_FFK_LINEAR_KERNEL, // includes constant force (no falloff)
		NX_FFK_CUSTOM_KERNEL,
	}
}
