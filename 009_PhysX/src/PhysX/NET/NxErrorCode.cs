/*
 * Error codes are not contiguous: 0 to 4, then 107, 205, 206 and 208.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxErrorCode : System.UInt32
	{
		NXE_NO_ERROR			= 0,
		NXE_INVALID_PARAMETER   = 1,
		NXE_INVALID_OPERATION   = 2,
		NXE_OUT_OF_MEMORY		= 3,
		NXE_INTERNAL_ERROR		= 4,
		NXE_ASSERTION			= 107,
		NXE_DB_INFO				= 205,
		NXE_DB_WARNING			= 206,
		NXE_DB_PRINT			= 208,
	}
}
