/*
 * Ten joint kinds numbered 0 to 9, so NX_JOINT_COUNT equals 10, followed by a large sentinel.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxJointType : System.UInt32
	{
		NX_JOINT_PRISMATIC,
		NX_JOINT_REVOLUTE,
		NX_JOINT_CYLINDRICAL,
		NX_JOINT_SPHERICAL,
		NX_JOINT_POINT_ON_LINE,
		NX_JOINT_POINT_IN_PLANE,
		NX_JOINT_DISTANCE,
		NX_JOINT_PULLEY,
		NX_JOINT_FIXED,
		NX_JOINT_D6,

		NX_JOINT_COUNT,

		NX_JOINT_FORCE_DWORD = 0x7fffffff
	}
}
