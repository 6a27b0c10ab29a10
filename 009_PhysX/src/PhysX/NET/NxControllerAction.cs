using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxControllerAction : System.UInt32
	{
		/// <summary>
		/// Implicit values 0 and 1.
		/// </summary>
		NX_ACTION_NONE,	// Nothing special
		NX_ACTION_PUSH		// Controller should push character
	}
}
