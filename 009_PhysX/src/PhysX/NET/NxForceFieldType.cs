using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxForceFieldType : System.UInt32
	{
		/// <summary>
		/// Reserved values keep GRAVITATIONAL at 2.
		/// </summary>
		NX_FF_TYPE_DUMMY_0 = 0,
		NX_FF_TYPE_DUMMY_1 = 1,
		NX_FF_TYPE_GRAVITATIONAL = 2, //!< gravitational - pointing towards center of object
		NX_FF_TYPE_OTHER = 3,
		NX_FF_TYPE_NO_INTERACTION = 4,
	}
}
