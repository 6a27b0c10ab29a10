namespace galreNia.PhysX
{
	/// <summary>
	/// The result of an overlap test between an axis aligned bounding box and a set of triangles.
	/// </summary>
	public class OverlapAABBTrianglesResult
	{
		private bool _isOverlap;
		private int[] _indices;

		/// <summary>
		/// Initializes a new instance of the <see cref="OverlapAABBTrianglesResult"/> class.
		/// </summary>
		/// <param name="isOverlap">Value indicating whether an overlap occurred.</param>
		/// <param name="indices">The indices of the overlapping triangles.</param>
		public OverlapAABBTrianglesResult( bool isOverlap, int[] indices )
		{
			_isOverlap = isOverlap;
			// The array is kept by reference, not copied, so later changes by the caller show
			// through Indices.
			_indices = indices;
		}

		/// <summary>
		/// Gets a value indicating whether an overlap occurred.
		/// </summary>
		public bool IsOverlap
		{
			get { return _isOverlap; }
		}

		/// <summary>
		/// Gets the indices of the overlapping triangles.
		/// </summary>
		public int[] Indices
		{
			// Returns the same array instance each time, and null if null was passed in.
			get { return _indices; }
		}
	}
}
