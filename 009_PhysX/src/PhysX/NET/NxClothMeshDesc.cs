/*
 * Wraps a native cloth mesh descriptor that adds to the simple triangle mesh descriptor. It adds
 * per-vertex masses and flags, their byte strides and a welding distance. Each property getter and
 * setter reads or writes the native field through its own get_ or set_ import, so nothing is
 * cached on the managed side. setToDefault and isValid forward to native code. SetPointer chains
 * to NxSimpleTriangleMesh.SetPointer, so a cloth descriptor is registered in both classes'
 * weak-reference tables. Dispose likewise removes it from both.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PhysX.NET {
    public class NxClothMeshDesc : NxSimpleTriangleMesh {
        [DllImport("PhysX.dll", EntryPoint = "set_NxClothMeshDesc_vertexMassStrideBytes")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxClothMeshDesc_vertexMassStrideBytes_INVOKE(HandleRef classPointer, UInt32 newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxClothMeshDesc_vertexMassStrideBytes")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern UInt32 get_NxClothMeshDesc_vertexMassStrideBytes_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxClothMeshDesc_vertexFlagStrideBytes")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxClothMeshDesc_vertexFlagStrideBytes_INVOKE(HandleRef classPointer, UInt32 newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxClothMeshDesc_vertexFlagStrideBytes")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern UInt32 get_NxClothMeshDesc_vertexFlagStrideBytes_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxClothMeshDesc_vertexMasses")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxClothMeshDesc_vertexMasses_INVOKE(HandleRef classPointer, IntPtr newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxClothMeshDesc_vertexMasses")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxClothMeshDesc_vertexMasses_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxClothMeshDesc_vertexFlags")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxClothMeshDesc_vertexFlags_INVOKE(HandleRef classPointer, IntPtr newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxClothMeshDesc_vertexFlags")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxClothMeshDesc_vertexFlags_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxClothMeshDesc_weldingDistance")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxClothMeshDesc_weldingDistance_INVOKE(HandleRef classPointer, float newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxClothMeshDesc_weldingDistance")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern float get_NxClothMeshDesc_weldingDistance_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "new_NxClothMeshDesc")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr new_NxClothMeshDesc_INVOKE(bool do_override);
        [DllImport("PhysX.dll", EntryPoint = "NxClothMeshDesc_setToDefault")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxClothMeshDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxClothMeshDesc_isValid")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern bool NxClothMeshDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);
        
        #region Constructors
        internal NxClothMeshDesc(IntPtr ptr)
            : base(ptr) { }
        #endregion
        
        #region Properties
        /// <summary>
        /// Byte distance between consecutive entries of the block that vertexMasses points to. With
        /// a stride of 8, for example, the entry for vertex 3 starts 24 bytes in.
        /// </summary>
        public UInt32 vertexMassStrideBytes {
            get {
                UInt32 ret = get_NxClothMeshDesc_vertexMassStrideBytes_INVOKE(this.ClassPointer);
                return ret;
            }
            set {
                set_NxClothMeshDesc_vertexMassStrideBytes_INVOKE(this.ClassPointer, value);
            }
            
        }
        /// <summary>
        /// Same layout rule as vertexMassStrideBytes, applied to the block behind vertexFlags.
        /// </summary>
        public UInt32 vertexFlagStrideBytes {
            get {
                UInt32 ret = get_NxClothMeshDesc_vertexFlagStrideBytes_INVOKE(this.ClassPointer);
                return ret;
            }
            set {
                set_NxClothMeshDesc_vertexFlagStrideBytes_INVOKE(this.ClassPointer, value);
            }
            
        }
        /// <summary>
        /// A raw address only: this wrapper neither allocates, pins nor frees that memory. The
        /// caller keeps ownership and must keep the memory valid while native code may read it.
        /// </summary>
        public IntPtr vertexMasses {
            get {
                IntPtr ret = get_NxClothMeshDesc_vertexMasses_INVOKE(this.ClassPointer);
                return ret;
            }
            set {
                set_NxClothMeshDesc_vertexMasses_INVOKE(this.ClassPointer, value);
            }
            
        }
        /// <summary>
        /// Same ownership rule as vertexMasses: the wrapper only stores the address.
        /// </summary>
        public IntPtr vertexFlags {
            get {
                IntPtr ret = get_NxClothMeshDesc_vertexFlags_INVOKE(this.ClassPointer);
                return ret;
            }
            set {
                set_NxClothMeshDesc_vertexFlags_INVOKE(this.ClassPointer, value);
            }
            
        }
        /// <summary>
        /// Passed through unchanged. The managed side does no range check.
        /// </summary>
        public float weldingDistance {
            get {
                float ret = get_NxClothMeshDesc_weldingDistance_INVOKE(this.ClassPointer);
                return ret;
            }
            set {
                set_NxClothMeshDesc_weldingDistance_INVOKE(this.ClassPointer, value);
            }
            
        }
        #endregion
        
        /// <summary>
        /// Public construction always creates the native descriptor with override set to false, so
        /// no callbacks are installed. ReRegisterForFinalize puts the object back on the
        /// finalization queue.
        /// </summary>
        public NxClothMeshDesc()
            : base(new_NxClothMeshDesc_INVOKE(false)) {
            GC.ReRegisterForFinalize(this);
        }
        /// <summary>
        /// Resets the native fields, including the inherited mesh fields, in native code. Values
        /// set earlier through the properties are not restored afterwards.
        /// </summary>
        public void setToDefault() {
            NxClothMeshDesc_setToDefault_INVOKE(this.ClassPointer, doSetFunctionPointers);
        }
        /// <summary>
        /// Returns the native verdict. Managed code adds no checks of its own.
        /// </summary>
        public bool isValid() {
            bool ret = NxClothMeshDesc_isValid_INVOKE(this.ClassPointer, doSetFunctionPointers);
            return ret;
        }
        
        /// <summary>
        /// Kept apart from NxSimpleTriangleMesh's table, so each class has its own address map.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
        protected override void SetPointer(IntPtr ptr) {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
            
        }
        
        /// <summary>
        /// Removes this class's entry first. base.Dispose then runs NxSimpleTriangleMesh.Dispose,
        /// which removes the entry from that table too.
        /// </summary>
        public override void Dispose() {
            database.Remove(ClassPointer.Handle);
            base.Dispose();
            
        }
        
        /// <summary>
        /// Zero gives null, and a live cached wrapper is returned as is. The same address also
        /// resolves through NxSimpleTriangleMesh.GetClass, because SetPointer registered it there
        /// as well.
        /// </summary>
        public static NxClothMeshDesc GetClass(IntPtr ptr) {
            if(ptr == System.IntPtr.Zero) return null;
            
            WeakReference weakRef;
            bool objectExists = database.TryGetValue(ptr, out weakRef);
            bool objectIsAlive = false;
            if(objectExists) {
                objectIsAlive = weakRef.IsAlive;
            }
            
            if (objectExists && objectIsAlive) {
                return (NxClothMeshDesc)weakRef.Target;
            } else {
                return new NxClothMeshDesc(ptr);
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
