using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxD6JointFlag : System.UInt32
	{
		/// <summary>
		/// Independent joint option bits.
		/// </summary>
		NX_D6JOINT_SLERP_DRIVE	= (1<<0),	//!< Use slerp drive rather than x/y/z drives
		NX_D6JOINT_GEAR_ENABLED = (1<<1)	//!< Whether to use the set gear axes
	}
}
