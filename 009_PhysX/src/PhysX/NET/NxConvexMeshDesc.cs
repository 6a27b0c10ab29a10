/*
 * Wraps a native convex-mesh descriptor that lives in PhysX.dll, reading and writing each of its
 * fields through a pair of exported getter and setter functions rather than keeping a managed
 * copy. The public constructor asks the native side to allocate a new descriptor, while the
 * internal constructor wraps an address that already exists. SetPointer records the wrapper in a
 * static table keyed by native address, and Dispose removes it again. GetClass consults that
 * table, so an address whose wrapper is still reachable maps back to that same wrapper instead of
 * to a new one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using PhysX.NET.Maths;

namespace PhysX.NET
{
    public class NxConvexMeshDesc
        : DoxyBindObject
    {
        #region PInvokes

        /// <summary>
        /// Each field has a get_/set_ export pair that takes the native object as a HandleRef,
        /// which keeps the wrapper reachable for the whole call; SuppressUnmanagedCodeSecurity
        /// skips the per-call stack walk for unmanaged-code permission.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "set_NxConvexMeshDesc_numVertices")]
        private static extern void set_NxConvexMeshDesc_numVertices_INVOKE(HandleRef classPointer, uint newvalue);
        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "get_NxConvexMeshDesc_numVertices")]
        private static extern uint get_NxConvexMeshDesc_numVertices_INVOKE(HandleRef classPointer);
        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "set_NxConvexMeshDesc_numTriangles")]
        private static extern void set_NxConvexMeshDesc_numTriangles_INVOKE(HandleRef classPointer, uint newvalue);
        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "get_NxConvexMeshDesc_numTriangles")]
        private static extern uint get_NxConvexMeshDesc_numTriangles_INVOKE(HandleRef classPointer);
        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "set_NxConvexMeshDesc_pointStrideBytes")]
        private static extern void set_NxConvexMeshDesc_pointStrideBytes_INVOKE(HandleRef classPointer, uint newvalue);
        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "get_NxConvexMeshDesc_pointStrideBytes")]
        private static extern uint get_NxConvexMeshDesc_pointStrideBytes_INVOKE(HandleRef classPointer);
        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "set_NxConvexMeshDesc_triangleStrideBytes")]
        private static extern void set_NxConvexMeshDesc_triangleStrideBytes_INVOKE(HandleRef classPointer, uint newvalue);
        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "get_NxConvexMeshDesc_triangleStrideBytes")]
        private static extern uint get_NxConvexMeshDesc_triangleStrideBytes_INVOKE(HandleRef classPointer);
        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "set_NxConvexMeshDesc_points")]
        private static extern void set_NxConvexMeshDesc_points_INVOKE(HandleRef classPointer, IntPtr newvalue);
        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "get_NxConvexMeshDesc_points")]
        private static extern IntPtr get_NxConvexMeshDesc_points_INVOKE(HandleRef classPointer);
        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "set_NxConvexMeshDesc_triangles")]
        private static extern void set_NxConvexMeshDesc_triangles_INVOKE(HandleRef classPointer, IntPtr newvalue);
        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "get_NxConvexMeshDesc_triangles")]
        private static extern IntPtr get_NxConvexMeshDesc_triangles_INVOKE(HandleRef classPointer);
        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "set_NxConvexMeshDesc_flags")]
        private static extern void set_NxConvexMeshDesc_flags_INVOKE(HandleRef classPointer, uint newvalue);
        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "get_NxConvexMeshDesc_flags")]
        private static extern uint get_NxConvexMeshDesc_flags_INVOKE(HandleRef classPointer);


        /// <summary>
        /// Returns the address of a newly allocated native descriptor; the public constructor
        /// always passes false for do_override.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "new_NxConvexMeshDesc")]
        private static extern IntPtr new_NxConvexMeshDesc_INVOKE(bool do_override);


        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "NxConvexMeshDesc_setToDefault")]
        private static extern void NxConvexMeshDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "NxConvexMeshDesc_isValid")]
        private static extern bool NxConvexMeshDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);

        #endregion

        /// <summary>
        /// Wraps an existing native address without allocating anything; GetClass falls back to
        /// this when no live wrapper is registered for the address.
        /// </summary>
        internal NxConvexMeshDesc(IntPtr ptr)
            : base(ptr)
        {
       
        }

        /// <summary>
        /// Every get and set goes straight to the native descriptor, and nothing is cached here, so
        /// two reads can differ if native code changes the field between them.
        /// </summary>
        public uint numVertices
        {
            get { return get_NxConvexMeshDesc_numVertices_INVOKE(ClassPointer); }
            set { set_NxConvexMeshDesc_numVertices_INVOKE(ClassPointer, value); }
        }
        public uint numTriangles
        {
            get { return get_NxConvexMeshDesc_numTriangles_INVOKE(ClassPointer); }
            set { set_NxConvexMeshDesc_numTriangles_INVOKE(ClassPointer, value); }
        }
        public uint pointStrideBytes
        {
            get { return get_NxConvexMeshDesc_pointStrideBytes_INVOKE(ClassPointer); }
            set { set_NxConvexMeshDesc_pointStrideBytes_INVOKE(ClassPointer, value); }
        }
        public uint triangleStrideBytes
        {
            get { return get_NxConvexMeshDesc_triangleStrideBytes_INVOKE(ClassPointer); }
            set { set_NxConvexMeshDesc_triangleStrideBytes_INVOKE(ClassPointer, value); }
        }
        /// <summary>
        /// Only the raw address crosses the boundary, and the wrapper keeps no reference to the
        /// buffer it names, so keeping that memory valid and unmoved is left to the caller.
        /// </summary>
        public IntPtr points
        {
            get { return get_NxConvexMeshDesc_points_INVOKE(ClassPointer); }
            set { set_NxConvexMeshDesc_points_INVOKE(ClassPointer, value); }
        }
        public IntPtr triangles
        {
            get { return get_NxConvexMeshDesc_triangles_INVOKE(ClassPointer); }
            set { set_NxConvexMeshDesc_triangles_INVOKE(ClassPointer, value); }
        }
        public uint flags
        {
            get { return get_NxConvexMeshDesc_flags_INVOKE(ClassPointer); }
            set { set_NxConvexMeshDesc_flags_INVOKE(ClassPointer, value); }
        }
        public NxConvexMeshDesc()
            : base(new_NxConvexMeshDesc_INVOKE(false))
        {
            // Re-registers the object for finalization, so the runtime will call its finalizer
            // again even if finalization was suppressed for it earlier.
            GC.ReRegisterForFinalize(this);
        }

     
        public void setToDefault()
        {
            // Passes the inherited doSetFunctionPointers value through as the call_explicit
            // argument; isValid below does the same.
            NxConvexMeshDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        public bool isValid()
        {
            return NxConvexMeshDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
        }
    
        #region Internal static methods

        /// <summary>
        /// Static and shared by all instances; weak references let the table find a wrapper without
        /// keeping it alive.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        protected override void SetPointer(IntPtr ptr)
        {
            // Registration happens after the base call; indexer assignment replaces any older
            // entry for the same address instead of throwing.
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
        }

        public override void Dispose()
        {
            // The address is read and removed before base.Dispose runs; Remove on an address that
            // was never registered just returns false.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        public static NxConvexMeshDesc GetClass(IntPtr ptr)
        {
            // A zero address yields null rather than a wrapper.
            if (ptr == IntPtr.Zero)
                return null;

            WeakReference weak;
            // Example: if address A was registered and its wrapper is still reachable, that same
            // object is returned; once it has been collected, IsAlive is false and a fresh wrapper
            // is built for A.
            if (database.TryGetValue(ptr, out weak) && weak.IsAlive)
                return (NxConvexMeshDesc)weak.Target;

            return new NxConvexMeshDesc(ptr);
        }

        protected override List<IntPtr> CreateFunctionPointers()
        {
            // Adds no entries of its own and returns the base list unchanged.
            List<IntPtr> functions = base.CreateFunctionPointers();
            return functions;
        }
        #endregion

    }
}
