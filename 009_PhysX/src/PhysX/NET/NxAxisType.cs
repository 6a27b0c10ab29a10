using System;

namespace PhysX.NET
{
	/// <summary>
	/// never change the item order, since testing &amp; compensating 
	/// for negative axes relies on the order being the same as 
	/// the axes vectors from the NxTerrainDesc class
	/// </summary>
	[Flags()]
	public enum NxAxisType : System.UInt32
	{
		/// <summary>
		/// Each minus axis is its plus axis plus one, so the sign is the low bit.
		/// </summary>
		NX_AXIS_PLUS_X			= 0,
		NX_AXIS_MINUS_X			= 1,

		NX_AXIS_PLUS_Y			= 2,
		NX_AXIS_MINUS_Y			= 3,
		
		NX_AXIS_PLUS_Z			= 4,
		NX_AXIS_MINUS_Z			= 5,
		
		NX_AXIS_ARBITRARY		= 6
	}
}
