/*
 * Triangle-mesh shape descriptor that keeps a managed TriangleMesh next to the native meshData
 * pointer. The public constructor gets a fresh Mesh-type descriptor, sized for
 * NxTriangleMeshShapeDesc, from NativeShapeDescription.New. FromUnmanagedPointer wraps an existing
 * descriptor and recovers its managed mesh by searching the scene.
 */
using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
    public class TriangleMeshShapeDescription : BaseShapeDescription
    {
        private TriangleMesh _triangleMesh;

        #region Constructor(s)

        unsafe private TriangleMeshShapeDescription(NxTriangleMeshShapeDesc * triMeshShapeDesc): base((NxShapeDesc *)triMeshShapeDesc)
        {
        }

        unsafe public TriangleMeshShapeDescription(): base(NativeShapeDescription.New(ShapeType.Mesh, sizeof(NxTriangleMeshShapeDesc)))
        {
        }

        #endregion

        #region Public Methods

        [CLSCompliant(false)]
        unsafe public static TriangleMeshShapeDescription FromUnmanagedPointer(Scene scene, NxTriangleMeshShapeDesc * triMeshShapeDesc)
        {
            // Wraps the given descriptor directly, so the wrapper reads and writes the same native
            // struct the caller passed in.
            TriangleMeshShapeDescription triMeshDesc = new TriangleMeshShapeDescription(triMeshShapeDesc);
            TriangleMesh triMeshCache = null;

            // Scans every shape of every actor for a mesh shape whose TriangleMesh has the same
            // native pointer as meshData; the first match ends both loops, and with no match the
            // mesh stays null. Each Mesh-type shape must be a TriangleMeshShape with a non-null
            // TriangleMesh, or the cast or the pointer read throws.
            foreach (Actor a in scene.Actors)
            {
                foreach (BaseShape s in a.Shapes)
                {
                    if (s.Type == ShapeType.Mesh)
                    {
                        TriangleMeshShape tms = (TriangleMeshShape)s;

                        if (tms.TriangleMesh.UnmanagedPointer == triMeshShapeDesc->meshData)
                        {
                            triMeshCache = tms.TriangleMesh;

                            break;
                        }
                    }
                }

                if (triMeshCache != null)
                    break;
            }

            triMeshDesc._triangleMesh = triMeshCache;

            return triMeshDesc;
        }

        #endregion


        #region Public Properties

        /// <summary>
        /// Setting null writes a zero meshData pointer; otherwise the mesh's own pointer is stored,
        /// so the managed and native sides stay matched.
        /// </summary>
        unsafe public TriangleMesh TriangleMesh{get{ return _triangleMesh; } set{ _triangleMesh = value; if (value == null) UnmanagedPointer->meshData = (NxTriangleMesh *)System.IntPtr.Zero; else UnmanagedPointer->meshData = value.UnmanagedPointer;}}
        unsafe public MeshShapeFlag MeshFlags{get{return (MeshShapeFlag)UnmanagedPointer->meshFlags;}set{UnmanagedPointer->meshFlags = (int)value;}}
        unsafe public MeshPagingMode MeshPagingMode{get{return (MeshPagingMode)UnmanagedPointer->meshPagingMode;}set{UnmanagedPointer->meshPagingMode = (NxMeshPagingMode)value;}}

        [CLSCompliant(false)]
        unsafe new public NxTriangleMeshShapeDesc * UnmanagedPointer{get{return (NxTriangleMeshShapeDesc *)base.UnmanagedPointer;}}

        #endregion
    }
}
