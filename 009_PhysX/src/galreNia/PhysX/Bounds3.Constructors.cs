/*
 * Builds a bounds from six scalars, storing the min and max corners as given.
 */
using Microsoft.DirectX;

namespace galreNia.PhysX
{
	public partial struct Bounds3
	{
		public Bounds3( float minX, float minY, float minZ, float maxX, float maxY, float maxZ )
		{
			_min = new Vector3( minX, minY, minZ );
			_max = new Vector3( maxX, maxY, maxZ );
		}
	}
}
