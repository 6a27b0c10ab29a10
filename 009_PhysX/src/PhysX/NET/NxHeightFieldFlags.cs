using System;

namespace PhysX.NET
{
	/// <summary>
	/// The NxHeightFieldFlags enum specifies the mode of a HeightField.  
	/// </summary>
	[Flags()]
	public enum NxHeightFieldFlags : uint
	{
		/// <summary>
		/// Single bit.
		/// </summary>
		NX_HF_NO_BOUNDARY_EDGES = (1<<0) // if set, no boundary edges will be generated.
	}
}
