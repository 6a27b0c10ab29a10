/*
 * Fluid descriptor types: default 0, allocator 1.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxFluidDescType : System.UInt32
	{
		NX_FDT_DEFAULT	 = 0,
		NX_FDT_ALLOCATOR = 1
	}
}
