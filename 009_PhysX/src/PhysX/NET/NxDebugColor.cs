/*
 * Debug colours packed as 0xAARRGGBB, all opaque with alpha 0xff, e.g. red 0xffff0000.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxDebugColor : uint
	{
		NX_ARGB_BLACK   = 0xff000000,
		NX_ARGB_RED     = 0xffff0000,
		NX_ARGB_GREEN   = 0xff00ff00,
		NX_ARGB_BLUE    = 0xff0000ff,
		NX_ARGB_YELLOW  = 0xffffff00,
		NX_ARGB_MAGENTA = 0xffff00ff,
		NX_ARGB_CYAN    = 0xff00ffff,
		NX_ARGB_WHITE   = 0xffffffff
	}
}
