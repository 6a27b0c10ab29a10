/*
 * Matrix kinds: zero is 0, identity is 1.
 */
using System;

namespace PhysX.NET
{
	[Flags()]
	public enum NxMatrixType : System.UInt32
	{
		NX_ZERO_MATRIX,
		NX_IDENTITY_MATRIX
	}
}
