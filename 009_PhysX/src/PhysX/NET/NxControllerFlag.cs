using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxControllerFlag : System.UInt32
	{
		/// <summary>
		/// Reported collision sides; several bits may be set at once.
		/// </summary>
		NXCC_COLLISION_SIDES = (1<<0),	//!< Character is colliding to the sides.
		NXCC_COLLISION_UP	 = (1<<1),	//!< Character has collision above.
		NXCC_COLLISION_DOWN	 = (1<<2)	//!< Character is colliding to the bottom.
	}
}
