/*
 * Fluid emitter events; only the empty-emitter event, value 0, exists.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxFluidEmitterEventType : System.UInt32
	{
		NX_FEET_EMITTER_EMPTY = 0,
	}
}
