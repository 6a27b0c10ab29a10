/*
 * Three-component vector stored as doubles, not floats.
 */
namespace PhysX.NET
{
	public struct NxExtendedVec3
	{
		public double x, y, z;
	}
}
