/*
 * Force field coordinate systems, numbered 0 to 3.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxForceFieldCoordinates : System.UInt32
	{
		NX_FFC_CARTESIAN	= 0,
		NX_FFC_SPHERICAL	= 1,
		NX_FFC_CYLINDRICAL	= 2,
		NX_FFC_TOROIDAL		= 3,
	}
}
