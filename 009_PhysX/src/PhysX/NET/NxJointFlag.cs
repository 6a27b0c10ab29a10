/*
 * Joint flags: collision enabled bit 0, visualization bit 1.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxJointFlag : System.UInt32
	{
		NX_JF_COLLISION_ENABLED	= (1<<0),
		NX_JF_VISUALIZATION		= (1<<1)
	}
}
