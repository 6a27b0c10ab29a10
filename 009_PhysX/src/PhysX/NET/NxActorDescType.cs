/*
 * Native actor descriptor type codes, numbered 0 to 4.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxActorDescType : System.UInt32
	{
		NX_ADT_SHAPELESS = 0,
		NX_ADT_DEFAULT = 1,
		NX_ADT_ALLOCATOR = 2,
		NX_ADT_LIST = 3,
		NX_ADT_POINTER = 4
	}
}
