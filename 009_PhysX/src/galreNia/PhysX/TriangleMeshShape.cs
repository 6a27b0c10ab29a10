/*
 * Typed wrapper over a native NxTriangleMeshShape that also carries the managed TriangleMesh it
 * was created with.
 */
using System;

namespace galreNia.PhysX
{
    public class TriangleMeshShape : BaseShape
    {
        #region Private Attribute(s)

        private TriangleMesh _triangleMesh;

        #endregion


        #region Constructor(s)

        [CLSCompliant(false)]
        unsafe private TriangleMeshShape(NxTriangleMeshShape * triangleMeshShape, Actor actor): base((NxShape *)triangleMeshShape, actor)
        {
        }

        #endregion


        #region Public Methods

        [CLSCompliant(false)]
        unsafe public static TriangleMeshShape FromUnmanagedPointer(Actor actor, NxTriangleMeshShape * triangleMeshShape, TriangleMesh triangleMesh)
        {
            // The mesh is attached right after construction and never changed afterward.
            // TriangleMeshShapeDescription.FromUnmanagedPointer compares its UnmanagedPointer with
            // a descriptor's meshData to find it again.
            TriangleMeshShape shape = new TriangleMeshShape(triangleMeshShape, actor);
            shape._triangleMesh = triangleMesh;

            return shape;
        }

        #endregion


        #region Public Properties

        public TriangleMesh TriangleMesh{get{return _triangleMesh;}}

        [CLSCompliant(false)]
        unsafe new public NxTriangleMeshShape * UnmanagedPointer{get{return (NxTriangleMeshShape *)base.UnmanagedPointer;}}
        #endregion
    }
}
