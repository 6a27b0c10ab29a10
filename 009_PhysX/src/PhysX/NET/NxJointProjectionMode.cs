using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxJointProjectionMode : System.UInt32
	{
		/// <summary>
		/// Exclusive modes.
		/// </summary>
		NX_JPM_NONE				= 0,	//!< don't project this joint when resolving cycles
		NX_JPM_POINT_MINDIST	= 1,	//!< project the bodies by moving/rotating them to minimize the positional error
		NX_JPM_LINEAR_MINDIST	= 2		//!< project the bodies by moving them along the projection dirction to minimize an axis error
	}
}
