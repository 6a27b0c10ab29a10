using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxForceMode : System.UInt32
	{
		/// <summary>
		/// Exclusive modes by implicit values 0 to 5.
		/// </summary>
		NX_FORCE,			//!< parameter has unit of mass * distance/ time^2, i.e. a force
		NX_IMPULSE,			//!< parameter has unit of mass * distance /time
		NX_VELOCITY_CHANGE,	//!< parameter has unit of distance / time, i.e. the effect is mass independent: a velocity change.
		/// <summary>
		/// SMOOTH modes split the effect over two frames and are not bits.
		/// </summary>
		NX_SMOOTH_IMPULSE,	//!< similar to NX_IMPULSE but the effect is applied over two simulation frames.
		NX_SMOOTH_VELOCITY_CHANGE,	//!< similar to NX_VELOCITY_CHANGE but the effect is applied over two simulation frames.
		NX_ACCELERATION		//!< parameter has unit of distance/ time^2, i.e. an acceleration.
	}
}
