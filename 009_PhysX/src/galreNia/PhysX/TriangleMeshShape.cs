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


        #region Public Properties

        public TriangleMesh TriangleMesh{get{return _triangleMesh;}}

        [CLSCompliant(false)]
        unsafe new public NxTriangleMeshShape * UnmanagedPointer{get{return (NxTriangleMeshShape *)base.UnmanagedPointer;}}
        #endregion
    }
}
