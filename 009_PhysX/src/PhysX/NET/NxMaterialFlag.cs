using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxMaterialFlag : System.UInt32
	{
		/// <summary>
		/// Values 2 to 8 are unused.
		/// </summary>
		NX_MF_ANISOTROPIC					= 1,	//!< is the material flag enabling anisotropic behaviour?
		NX_MF_DISABLE_FRICTION				= 16,	//!< disables friction computations
		NX_MF_DISABLE_STRONG_FRICTION		= 32	//!< disables strong friction computations
	}
}
