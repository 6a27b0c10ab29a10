using System;

namespace galreNia.PhysX
{
	/// <summary>
	/// A cooked triangle mesh that triangle mesh shapes refer to.
	/// </summary>
	public class TriangleMesh
	{
		#region Private Attribute(s)

		unsafe private NxTriangleMesh * _triangleMesh;

		#endregion


		#region Constructor(s)

		[CLSCompliant(false)]
		unsafe internal TriangleMesh(NxTriangleMesh * triangleMesh)
		{
			_triangleMesh = triangleMesh;
		}

		#endregion


		#region Public Properties

		[CLSCompliant(false)]
		unsafe public NxTriangleMesh * UnmanagedPointer{get{return _triangleMesh;}}

		#endregion
	}

	/// <summary>
	/// A cooked convex mesh; the stand-in engine cooks none, so only descriptions refer to it.
	/// </summary>
	public class ConvexMesh
	{
		unsafe private NxConvexMesh * _convexMesh;

		[CLSCompliant(false)]
		unsafe public NxConvexMesh * UnmanagedPointer{get{return _convexMesh;}}
	}

	/// <summary>
	/// A skeleton for continuous collision detection; nothing creates one.
	/// </summary>
	public class CCDSkeleton
	{
		unsafe private NxCCDSkeleton * _skeleton;

		[CLSCompliant(false)]
		unsafe public NxCCDSkeleton * UnmanagedPointer{get{return _skeleton;}}
	}
}
