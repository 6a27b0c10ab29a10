using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxEffectorType : System.UInt32
	{
		/// <summary>
		/// Single value 0.
		/// </summary>
		NX_EFFECTOR_SPRING_AND_DAMPER,
	}
}
