/*
 * Force field shape group flags; only the exclude bit exists.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxForceFieldShapeGroupFlags : System.UInt32
	{
		NX_FFSG_EXCLUDE_GROUP = (1<<0),
	}
}
