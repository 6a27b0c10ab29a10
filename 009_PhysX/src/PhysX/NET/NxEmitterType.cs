using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxEmitterType : System.UInt32
	{
		/// <summary>
		/// Only one bit is defined per emission mode.
		/// </summary>
		NX_FE_CONSTANT_PRESSURE = (1<<0), //!< try to maintain a certain pressure in output direction (like a jet).
		NX_FE_CONSTANT_FLOW_RATE = (1<<1), //!< constant inject a particular amount of water (like a hose)
	}
}
