/*
 * Hardware versions: none 0, one hardware version 1.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxHWVersion : System.UInt32
	{
		NX_HW_VERSION_NONE = 0,			// no hardware

		NX_HW_VERSION_ATHENA_1_0 = 1
	}
}
