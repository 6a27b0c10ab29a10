/*
 * Assert responses: continue 0, ignore 1, breakpoint 2, implicitly numbered.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxAssertResponse : System.UInt32
	{
		NX_AR_CONTINUE = 0,
		NX_AR_IGNORE,
		NX_AR_BREAKPOINT
	}
}
