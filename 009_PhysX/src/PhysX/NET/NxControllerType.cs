/*
 * Controller shapes: box 0, capsule 1, plus a large sentinel.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxControllerType : System.UInt32
	{
	     NX_CONTROLLER_BOX,
		 NX_CONTROLLER_CAPSULE,

		 NX_CONTROLLER_FORCE_DWORD = 0x7fffffff
	}
}
