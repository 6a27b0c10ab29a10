using System;

namespace PhysX.NET
{
	/// <summary>
	/// Various flags to control distance joint
	/// </summary>
	[Flags()]
	public enum NxDistanceJointFlag : System.UInt32
	{
		/// <summary>
		/// MIN and MAX can be enabled together with the spring.
		/// </summary>
		NX_DJF_MAX_DISTANCE_ENABLED	= (1<<0),	//!< Use the max distance
		NX_DJF_MIN_DISTANCE_ENABLED	= (1<<1),	//!< Use the min distance
		NX_DJF_SPRING_ENABLED		= (1<<2),	//!< Spring the joint
	}
}
