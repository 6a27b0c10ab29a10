/*
 * Interface types; NX_INTERFACE_LAST follows stats implicitly as 1.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxInterfaceType : System.UInt32
	{
		NX_INTERFACE_STATS = 0,

		NX_INTERFACE_LAST
	}
}
