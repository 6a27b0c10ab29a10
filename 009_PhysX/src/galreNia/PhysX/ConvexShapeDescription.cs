/*
 * Convex-shape descriptor whose ConvexMesh setter keeps the managed mesh and the native meshData
 * pointer in step.
 */
using System;

namespace galreNia.PhysX
{
    public partial class ConvexShapeDescription : BaseShapeDescription
    {
        #region Private Attribute(s)

        private ConvexMesh _convexMesh;

        #endregion


        #region Public Properties

        /// <summary>
        /// Setting null writes a zero pointer into meshData; otherwise the mesh's own
        /// UnmanagedPointer is stored, and the managed reference is kept for the getter.
        /// </summary>
        unsafe public ConvexMesh ConvexMesh{get{return _convexMesh;} set{_convexMesh = value; if (value == null) UnmanagedPointer->meshData = (NxConvexMesh *)System.IntPtr.Zero; else UnmanagedPointer->meshData = value.UnmanagedPointer;}}
        /// <summary>
        /// Read-only here, unlike the triangle-mesh descriptor's MeshFlags.
        /// </summary>
        unsafe public MeshShapeFlag MeshFlags{get{return (MeshShapeFlag)UnmanagedPointer->meshFlags;}}

        [CLSCompliant(false)]
        unsafe new public NxConvexShapeDesc * UnmanagedPointer{get{return (NxConvexShapeDesc *)base.UnmanagedPointer;}}

        #endregion
    }
}
