using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxHeightFieldAxis : System.UInt32
	{
		/// <summary>
		/// Values 0 to 2; 0xff marks data that is not a heightfield.
		/// </summary>
		NX_X,		// heightfield axis is x
		NX_Y,		// heightfield axis is y
		NX_Z,		// heightfield axis is z
		NX_NOT_HEIGHTFIELD = 0xff // the data is not heightfield data.
	}
}
