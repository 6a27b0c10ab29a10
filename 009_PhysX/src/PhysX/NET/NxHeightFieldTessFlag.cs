using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxHeightFieldTessFlag : System.UInt32
	{
		//! Specifies if the 0th vertex of a given cell is to be shared by the triangle below it.
		//! This flag helps to control the triangle tessellation pattern for this cell.
		NX_HF_0TH_VERTEX_SHARED = (1<<0)
	}
}
