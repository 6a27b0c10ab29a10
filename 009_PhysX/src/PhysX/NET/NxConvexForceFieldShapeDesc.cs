/*
 * Wraps a native convex force-field shape descriptor, exposing its meshData reference and
 * forwarding setToDefault and isValid to PhysX.dll. Wrappers come from the public constructor,
 * which allocates a native descriptor, or from GetClass and the internal constructor for existing
 * pointers. A static dictionary of weak references lets GetClass reuse a live wrapper. For derived
 * types, the constructor sends native code a callback table from CreateFunctionPointers, so native
 * calls reach the overrides.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET {
    public  class NxConvexForceFieldShapeDesc : NxForceFieldShapeDesc {

        #region DLLImports

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxConvexForceFieldShapeDesc_meshData")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void set_set_NxConvexForceFieldShapeDesc_meshData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxConvexForceFieldShapeDesc_meshData")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr get_get_NxConvexForceFieldShapeDesc_meshData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "new_NxConvexForceFieldShapeDesc")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr new_NxConvexForceFieldShapeDesc_INVOKE(bool do_override);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "NxConvexForceFieldShapeDesc_setToDefault")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void NxConvexForceFieldShapeDesc_setToDefault_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, 
            bool call_explicit);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "NxConvexForceFieldShapeDesc_isValid")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern bool NxConvexForceFieldShapeDesc_isValid_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, 
            bool call_explicit);

        #endregion

        /// <summary>
        /// Wraps an existing native descriptor without allocating one; GetClass uses it.
        /// </summary>
        internal NxConvexForceFieldShapeDesc(System.IntPtr ptr) : base(ptr) { }


        #region Fields

        /// <summary>
        /// Hides the base meshData with a typed property. The getter reads the native pointer on
        /// every access and maps it through NxConvexMesh.GetClass. The setter reads
        /// value.ClassPointer directly, so value must not be null.
        /// </summary>
        public new NxConvexMesh meshData 
        {
            get {
                NxConvexMesh __result0;
                System.IntPtr __ptr0 = get_get_NxConvexForceFieldShapeDesc_meshData_INVOKE(ClassPointer);
                __result0 = NxConvexMesh.GetClass(__ptr0);
                return __result0;
            }

            set {
                set_set_NxConvexForceFieldShapeDesc_meshData_INVOKE(ClassPointer, value.ClassPointer);
            }
        }        

        #endregion


        /// <summary>
        /// For derived types this constructor sets doSetFunctionPointers, allocates with
        /// do_override true and registers the callback table. Otherwise it allocates a plain native
        /// descriptor.
        /// </summary>
        public NxConvexForceFieldShapeDesc() : base(IntPtr.Zero) 
        {
            if (this.GetType() != typeof(NxConvexForceFieldShapeDesc))
            {
                doSetFunctionPointers=true;
                SetPointer(new_NxConvexForceFieldShapeDesc_INVOKE(doSetFunctionPointers));
                System.IntPtr[] pointers = CreateFunctionPointers().ToArray();
                set_pointers_INVOKE(ClassPointer, pointers, pointers.Length);
            }
            else
            {
                SetPointer(new_NxConvexForceFieldShapeDesc_INVOKE(doSetFunctionPointers));
            }
            // Re-registers the wrapper for finalization once the native pointer is attached.
            GC.ReRegisterForFinalize(this);                
        }

        /// <summary>
        /// There is no doSetFunctionPointers check here, so a derived type calling
        /// base.setToDefault() reaches native code with call_explicit true.
        /// </summary>
        public override void setToDefault() {
            NxConvexForceFieldShapeDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
        }

        /// <summary>
        /// Called from native code through the callback table; it dispatches virtually to the
        /// override.
        /// </summary>
        private void setToDefault_virtual() {
            setToDefault();
        }

        /// <summary>
        /// Returns the native validity result unchanged. Like setToDefault, it has no guard, so
        /// call_explicit carries the flag's current value.
        /// </summary>
        public override bool isValid() {
            bool __result0;
            __result0 = NxConvexForceFieldShapeDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
            return __result0;
        }

        private bool isValid_virtual() {
            return isValid();
        }

        #region SharedCode

        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
        }

        /// <summary>
        /// Unregisters before base disposal, so GetClass will not hand out this disposed wrapper
        /// for its address.
        /// </summary>
        public override void Dispose()
        {
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// Zero gives null, and a live cached wrapper is reused. Otherwise a new wrapper is built
        /// around the pointer.
        /// </summary>
        public new static NxConvexForceFieldShapeDesc GetClass(System.IntPtr ptr)
        {            
            if (ptr == IntPtr.Zero)
            {
                return null;
            }
            WeakReference weakRef;
            if (database.TryGetValue(ptr, out weakRef) && weakRef.IsAlive)
            {
                return (NxConvexForceFieldShapeDesc)weakRef.Target;
            }
            return new NxConvexForceFieldShapeDesc(ptr);
        }


        private static Dictionary<IntPtr, WeakReference> database = new System.Collections.Generic.Dictionary<IntPtr, WeakReference>();

        /// <summary>
        /// Appends setToDefault and then isValid after the base pointers. Storing each delegate in
        /// a field keeps it reachable while native code holds its pointer.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers() {
            List<IntPtr> pointers = base.CreateFunctionPointers();
            setToDefault_0_delegatefield = new setToDefault_0_delegate(setToDefault_virtual);
            pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setToDefault_0_delegatefield));
            isValid_1_delegatefield = new isValid_1_delegate(isValid_virtual);
            pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(isValid_1_delegatefield));
            return pointers;
        }


        #endregion


        #region Function Delegates

        private setToDefault_0_delegate setToDefault_0_delegatefield;
        private delegate void setToDefault_0_delegate();

        private isValid_1_delegate isValid_1_delegatefield;
        private delegate bool isValid_1_delegate();
        #endregion
    }
}
