/*
 * 3x3 float matrix; field _rc holds row r, column c.
 */
namespace PhysX.NET
{
	public struct NxMat33
	{
		// [0,0], [0,1], [0,2]
		// [1,0], [1,1], [1,2]
		// [2,0], [2,1], [2,2]
		public float _11, _12, _13;
		public float _21, _22, _23;
		public float _31, _32, _33;
	}
}
