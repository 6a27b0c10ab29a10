/*
 * Internal data formats, implicitly numbered 0 (no data) to 4.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxInternalFormat : System.UInt32
	{
		NX_FORMAT_NODATA,
		NX_FORMAT_FLOAT,
		NX_FORMAT_BYTE,
		NX_FORMAT_SHORT,
		NX_FORMAT_INT
	}
}
