/*
 * Holds one native cooking object in a static field and writes triangle meshes into a byte stream.
 * InitializeCooking allocates that object and records the output stream. CookTriangleMesh writes
 * nothing until that has happened. Disposal deletes the native object and clears the field, so
 * cooking afterwards needs InitializeCooking again.
 */
using System;

namespace galreNia.PhysX
{
	public partial class Cooking
	{
		#region Private Methods

		private unsafe void _Dispose()
		{
			_DisposeFinalizer();
		}

		private unsafe void _DisposeFinalizer()
		{
			if (_cooking != null)
			{
				Module1.delete(_cooking);
				_cooking = null;
			}
		}

		#endregion


		#region Public Methods

		public static unsafe bool InitializeCooking()
		{
			return InitializeCooking(null);
		}

		public static unsafe bool InitializeCooking(UserOutputStream userOutputStream)
		{
			if (_cooking == null)
				_cooking = (NxCookingInterface *)Module1.@new((uint)sizeof(NxCookingInterface));
			_userOutputStream = userOutputStream;

			return true;
		}

		/// <summary>
		/// Writes the vertex count, the triangle count, the vertices and the triangles' indices,
		/// which is what <see cref="Core.CreateTriangleMesh"/> reads.
		/// </summary>
		public static unsafe bool CookTriangleMesh(TriangleMeshDescription description, MemoryWriterStream stream)
		{
			if (_cooking == null)
				return false;

			// The layout is the two counts, then 12 bytes per vertex, then 12 per triangle; 8
			// vertices and 12 triangles give 8 + 96 + 144 = 248 bytes.
			stream.Write(BitConverter.GetBytes(description.VertexCount));
			stream.Write(BitConverter.GetBytes(description.TriangleCount));

			for (int i = 0; i < description.VertexCount; i++)
			{
				// Vertices lie VertexStride bytes apart and only their first three floats are
				// read; with stride 16, vertex 2 starts at byte 32.
				float * vertex = (float *)((byte *)description.Vertices + i * description.VertexStride);
				for (int j = 0; j < 3; j++)
					stream.Write(BitConverter.GetBytes(vertex[j]));
			}

			for (int i = 0; i < description.TriangleCount; i++)
			{
				int * triangle = (int *)((byte *)description.Triangles + i * description.TriangleStride);
				for (int j = 0; j < 3; j++)
					stream.Write(BitConverter.GetBytes(triangle[j]));
			}

			return true;
		}

		#endregion
	}
}
