/*
 * Pairs a 3x3 matrix M with an NxVec3 t.
 */
namespace PhysX.NET
{
	public struct NxMat34
	{
		public NxMat33 M;
		public NxVec3 t;
	}
}
