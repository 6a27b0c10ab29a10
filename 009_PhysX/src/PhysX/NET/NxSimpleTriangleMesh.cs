/*
 * Wraps a native triangle mesh descriptor: vertex and triangle counts, byte strides, raw pointers
 * to point and index data, and a flags word. Every property access calls into PhysX.dll to read or
 * write the native field, so no managed copy of any field is kept. NxClothMeshDesc derives from
 * this class, and its SetPointer and Dispose chain into these. As a result this class's
 * weak-reference table also holds derived wrappers. GetClass uses that table to turn a native
 * address back into a wrapper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PhysX.NET {
    public class NxSimpleTriangleMesh : DoxyBindObject {
        [DllImport("PhysX.dll", EntryPoint = "set_NxSimpleTriangleMesh_numVertices")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSimpleTriangleMesh_numVertices_INVOKE(HandleRef classPointer, UInt32 newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSimpleTriangleMesh_numVertices")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern UInt32 get_NxSimpleTriangleMesh_numVertices_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxSimpleTriangleMesh_numTriangles")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSimpleTriangleMesh_numTriangles_INVOKE(HandleRef classPointer, UInt32 newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSimpleTriangleMesh_numTriangles")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern UInt32 get_NxSimpleTriangleMesh_numTriangles_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxSimpleTriangleMesh_pointStrideBytes")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSimpleTriangleMesh_pointStrideBytes_INVOKE(HandleRef classPointer, UInt32 newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSimpleTriangleMesh_pointStrideBytes")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern UInt32 get_NxSimpleTriangleMesh_pointStrideBytes_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxSimpleTriangleMesh_triangleStrideBytes")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSimpleTriangleMesh_triangleStrideBytes_INVOKE(HandleRef classPointer, UInt32 newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSimpleTriangleMesh_triangleStrideBytes")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern UInt32 get_NxSimpleTriangleMesh_triangleStrideBytes_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxSimpleTriangleMesh_points")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSimpleTriangleMesh_points_INVOKE(HandleRef classPointer, IntPtr newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSimpleTriangleMesh_points")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxSimpleTriangleMesh_points_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxSimpleTriangleMesh_triangles")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSimpleTriangleMesh_triangles_INVOKE(HandleRef classPointer, IntPtr newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSimpleTriangleMesh_triangles")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxSimpleTriangleMesh_triangles_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxSimpleTriangleMesh_flags")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSimpleTriangleMesh_flags_INVOKE(HandleRef classPointer, UInt32 newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSimpleTriangleMesh_flags")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern UInt32 get_NxSimpleTriangleMesh_flags_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "new_NxSimpleTriangleMesh")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr new_NxSimpleTriangleMesh_INVOKE(bool do_override);
        [DllImport("PhysX.dll", EntryPoint = "NxSimpleTriangleMesh_setToDefault")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxSimpleTriangleMesh_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxSimpleTriangleMesh_isValid")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern bool NxSimpleTriangleMesh_isValid_INVOKE(HandleRef classPointer, bool call_explicit);
        
        #region Constructors
        internal NxSimpleTriangleMesh(IntPtr ptr)
            : base(ptr) { }
        #endregion
        
        #region Properties
        /// <summary>
        /// Works together with pointStrideBytes to give the extent of the points block. For
        /// example, 100 vertices at a 12-byte stride span 1200 bytes.
        /// </summary>
        public UInt32 numVertices {
            get {
                UInt32 ret = get_NxSimpleTriangleMesh_numVertices_INVOKE(this.ClassPointer);
                return ret;
            }
            set {
                set_NxSimpleTriangleMesh_numVertices_INVOKE(this.ClassPointer, value);
            }
            
        }
        /// <summary>
        /// Works together with triangleStrideBytes the same way. For example, 50 triangles at a
        /// 12-byte stride span 600 bytes of index data.
        /// </summary>
        public UInt32 numTriangles {
            get {
                UInt32 ret = get_NxSimpleTriangleMesh_numTriangles_INVOKE(this.ClassPointer);
                return ret;
            }
            set {
                set_NxSimpleTriangleMesh_numTriangles_INVOKE(this.ClassPointer, value);
            }
            
        }
        public UInt32 pointStrideBytes {
            get {
                UInt32 ret = get_NxSimpleTriangleMesh_pointStrideBytes_INVOKE(this.ClassPointer);
                return ret;
            }
            set {
                set_NxSimpleTriangleMesh_pointStrideBytes_INVOKE(this.ClassPointer, value);
            }
            
        }
        public UInt32 triangleStrideBytes {
            get {
                UInt32 ret = get_NxSimpleTriangleMesh_triangleStrideBytes_INVOKE(this.ClassPointer);
                return ret;
            }
            set {
                set_NxSimpleTriangleMesh_triangleStrideBytes_INVOKE(this.ClassPointer, value);
            }
            
        }
        /// <summary>
        /// A raw address only: this wrapper neither allocates, pins nor frees the memory behind it.
        /// The caller keeps ownership.
        /// </summary>
        public IntPtr points {
            get {
                IntPtr ret = get_NxSimpleTriangleMesh_points_INVOKE(this.ClassPointer);
                return ret;
            }
            set {
                set_NxSimpleTriangleMesh_points_INVOKE(this.ClassPointer, value);
            }
            
        }
        /// <summary>
        /// Same ownership rule as points, applied to the index data.
        /// </summary>
        public IntPtr triangles {
            get {
                IntPtr ret = get_NxSimpleTriangleMesh_triangles_INVOKE(this.ClassPointer);
                return ret;
            }
            set {
                set_NxSimpleTriangleMesh_triangles_INVOKE(this.ClassPointer, value);
            }
            
        }
        /// <summary>
        /// Raw bit field passed through unchanged. The managed side gives the bits no meaning and
        /// does no validation.
        /// </summary>
        public UInt32 flags {
            get {
                UInt32 ret = get_NxSimpleTriangleMesh_flags_INVOKE(this.ClassPointer);
                return ret;
            }
            set {
                set_NxSimpleTriangleMesh_flags_INVOKE(this.ClassPointer, value);
            }
            
        }
        #endregion
        
        /// <summary>
        /// Public construction creates the native descriptor with override set to false, so no
        /// callbacks are installed. ReRegisterForFinalize puts the object back on the finalization
        /// queue.
        /// </summary>
        public NxSimpleTriangleMesh()
            : base(new_NxSimpleTriangleMesh_INVOKE(false)) {
            GC.ReRegisterForFinalize(this);
        }
        /// <summary>
        /// Resets the native fields in native code. Any memory behind points or triangles is left
        /// untouched here.
        /// </summary>
        public void setToDefault() {
            NxSimpleTriangleMesh_setToDefault_INVOKE(this.ClassPointer, doSetFunctionPointers);
        }
        /// <summary>
        /// Returns the native verdict on the current field values. No managed check runs before it.
        /// </summary>
        public bool isValid() {
            bool ret = NxSimpleTriangleMesh_isValid_INVOKE(this.ClassPointer, doSetFunctionPointers);
            return ret;
        }
        
        /// <summary>
        /// Static and shared by all instances of this class and of its subclasses.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
        /// <summary>
        /// The indexer overwrites any existing entry, so a newer wrapper for the same address
        /// replaces the older one in lookups.
        /// </summary>
        protected override void SetPointer(IntPtr ptr) {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
            
        }
        
        /// <summary>
        /// Reads the key from ClassPointer before base.Dispose runs, then lets the base class
        /// release the object.
        /// </summary>
        public override void Dispose() {
            database.Remove(ClassPointer.Handle);
            base.Dispose();
            
        }
        
        /// <summary>
        /// A derived wrapper registered here comes back typed as NxSimpleTriangleMesh. When no live
        /// entry exists, a plain NxSimpleTriangleMesh is created, even if the native object is a
        /// cloth descriptor.
        /// </summary>
        public static NxSimpleTriangleMesh GetClass(IntPtr ptr) {
            if(ptr == System.IntPtr.Zero) return null;
            
            WeakReference weakRef;
            bool objectExists = database.TryGetValue(ptr, out weakRef);
            bool objectIsAlive = false;
            if(objectExists) {
                objectIsAlive = weakRef.IsAlive;
            }
            
            if (objectExists && objectIsAlive) {
                return (NxSimpleTriangleMesh)weakRef.Target;
            } else {
                return new NxSimpleTriangleMesh(ptr);
            }
            
        }
        
        /// <summary>
        /// Adds no callback slots, so the list is exactly the base class's list.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers() {
            List<IntPtr> ptrs = base.CreateFunctionPointers();
            return ptrs;
        }
        
    }
}
