using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxD6JointMotion : System.UInt32
	{
		/// <summary>
		/// Exclusive motion modes per axis.
		/// </summary>
		NX_D6JOINT_MOTION_LOCKED	= 0,
		NX_D6JOINT_MOTION_LIMITED	= 1,
		NX_D6JOINT_MOTION_FREE		= 2
	}
}
