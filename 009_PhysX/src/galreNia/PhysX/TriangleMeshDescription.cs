/*
 * Keeps triangle mesh input in three native buffers: each Allocate call replaces one buffer and
 * returns a stream over it for the caller to fill, while the counts are set separately. Dispose
 * frees all three.
 */
using System;

namespace galreNia.PhysX
{
	/// <summary>
	/// The vertices, triangles and material indices a triangle mesh is cooked from, each in a
	/// native buffer the description owns.
	/// </summary>
	public class TriangleMeshDescription : IDisposable
	{
		#region Fields

		private unsafe void* _vertices, _triangles, _materialIndices;
		private int _vertexStride, _triangleStride, _materialIndexStride;
		private int _vertexCount, _triangleCount;

		#endregion

		#region Methods

		/// <summary>
		/// Deletes any earlier vertex buffer first, so only the latest allocation is kept; size is
		/// in bytes, e.g. 8 vertices of three floats take size 96 with stride 12.
		/// </summary>
		public unsafe PhysicsStream AllocateVertices( int size, int stride )
		{
			Module1.delete( _vertices );
			_vertices = Module1.@new( (uint)size );
			_vertexStride = stride;

			return new PhysicsStream( _vertices, size );
		}

		public unsafe PhysicsStream AllocateTriangles( int size, int stride )
		{
			Module1.delete( _triangles );
			_triangles = Module1.@new( (uint)size );
			_triangleStride = stride;

			return new PhysicsStream( _triangles, size );
		}

		public unsafe PhysicsStream AllocateMaterialIndices( int size, int stride )
		{
			Module1.delete( _materialIndices );
			_materialIndices = Module1.@new( (uint)size );
			_materialIndexStride = stride;

			return new PhysicsStream( _materialIndices, size );
		}

		/// <summary>
		/// The pointers are nulled after deleting, so later calls pass null rather than freed
		/// pointers to delete.
		/// </summary>
		public unsafe void Dispose()
		{
			Module1.delete( _vertices );
			Module1.delete( _triangles );
			Module1.delete( _materialIndices );
			_vertices = _triangles = _materialIndices = null;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Counts are not derived from buffer sizes; the caller sets them to match what it wrote.
		/// </summary>
		public int VertexCount { get { return _vertexCount; } set { _vertexCount = value; } }
		public int TriangleCount { get { return _triangleCount; } set { _triangleCount = value; } }
		public int VertexStride { get { return _vertexStride; } }
		public int TriangleStride { get { return _triangleStride; } }
		public int MaterialIndexStride { get { return _materialIndexStride; } }

		[CLSCompliant( false )]
		public unsafe void* Vertices { get { return _vertices; } }
		[CLSCompliant( false )]
		public unsafe void* Triangles { get { return _triangles; } }

		#endregion
	}
}
