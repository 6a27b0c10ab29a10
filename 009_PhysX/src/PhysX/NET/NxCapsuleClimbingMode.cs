/*
 * Capsule climbing modes; CLIMB_LAST follows the two real modes.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxCapsuleClimbingMode : System.UInt32
	{
		CLIMB_EASY			= 0,
		CLIMB_CONSTRAINED	= 1,

		CLIMB_LAST			= 2
	}
}
