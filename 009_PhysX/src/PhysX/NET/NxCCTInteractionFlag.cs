/*
 * Character controller interaction modes: include, exclude, or use filter.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxCCTInteractionFlag : System.UInt32
	{
		NXIF_INTERACTION_INCLUDE		= 0,
		NXIF_INTERACTION_EXCLUDE		= 1,
		NXIF_INTERACTION_USE_FILTER		= 2
	}
}
