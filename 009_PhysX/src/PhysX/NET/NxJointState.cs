using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxJointState : System.UInt32
	{
		/// <summary>
		/// Implicit values 0 to 2.
		/// </summary>
		NX_JS_UNBOUND,	//!< for internal use
		NX_JS_SIMULATING, //!< joint is being simulated
		NX_JS_BROKEN	//!< joint is broken
	}
}
