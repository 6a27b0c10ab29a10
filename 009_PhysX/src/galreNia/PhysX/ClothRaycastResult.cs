using Microsoft.DirectX;

namespace galreNia.PhysX
{
	/// <summary>
	/// A cloth specific <see cref="RaycastResult"/> class.
	/// </summary>
	public class ClothRaycastResult : RaycastResult
	{
		/// <summary>
		/// Stored as given, with no range check against the vertex count of the cloth mesh.
		/// </summary>
		private int _vertexIndex;

		/// <summary>
		/// Initializes a new instance of the <see cref="ClothRaycastResult"/> class.
		/// </summary>
		/// <param name="hit">Value indicating whether the raycast was true.</param>
		/// <param name="hitPosition">The position in world space that the raycast hit.</param>
		/// <param name="vertexID">The index of the vertex that was hit.</param>
		public ClothRaycastResult( bool hit, Vector3 hitPosition, int vertexID )
			: base( hit, hitPosition )
		{
			// The vertex index is kept separately; hit and position are held by the base result.
			_vertexIndex = vertexID;
		}

		/// <summary>
		/// Gets the index of the vertex hit.
		/// </summary>
		/// <remarks>
		/// In the original documentation from Ageia this is returned as an integer, but because the
		/// array of vertices that it is an index of is defined as uint it has been simplified to the
		/// most compatible value for the .NET CLR.
		/// </remarks>
		public int VertexIndex
		{
			get { return _vertexIndex; }
		}
	}
}
