/*
 * Bounding sphere methods; NX_BS_FORCE_DWORD sits far above the others.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxBSphereMethod : System.UInt32
	{
		NX_BS_NONE			= 0,
		NX_BS_GEMS			= 1,
		NX_BS_MINIBALL		= 2,

		NX_BS_FORCE_DWORD	= 0x7fffffff
	}
}
