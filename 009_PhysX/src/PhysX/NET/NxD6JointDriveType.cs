using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxD6JointDriveType : System.UInt32
	{
		/// <summary>
		/// Both drive bits may be set together.
		/// </summary>
		NX_D6JOINT_DRIVE_POSITION	= (1<<0), //!< drive position target with a spring & damper
		NX_D6JOINT_DRIVE_VELOCITY	= (1<<1)  //!< drive velocity target with a spring & damper
	}
}
