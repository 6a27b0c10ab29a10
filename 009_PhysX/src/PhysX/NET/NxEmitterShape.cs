using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxEmitterShape : System.UInt32
	{
		/// <summary>
		/// Exclusive shapes despite the bit values.
		/// </summary>
		NX_FE_RECTANGULAR	= (1<<0),	//!< The shape of the emitter is a rectangle.
		NX_FE_ELLIPSE		= (1<<1)	//!< The shape of the emitter is an ellipse.
	}
}
