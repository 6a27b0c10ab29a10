using System;

namespace PhysX.NET
{
	/// <summary>
	/// The NxHeightFieldFormat enum identifies the data format of height samples across all cells of a heightfield.  
	/// </summary>
	[Flags()]
	public enum NxHeightFieldFormat : System.UInt32
	{		
		/// <summary>
		/// Only defined format, value 1.
		/// </summary>
		NX_HF_S16_TM = 0x0001, // 16 bit format, with material index in 4 most significant bits, see #NxHeightFieldSample.
	}
}
