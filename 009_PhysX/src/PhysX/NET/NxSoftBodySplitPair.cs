/*
 * Wraps a native split-pair record of two tetrahedron indices and two face indices. Each property
 * reads or writes the native field directly on every access, with no managed copy. The public
 * constructor allocates a native record with do_override false and adds no callbacks, and
 * CreateFunctionPointers contributes nothing beyond the base list. GetClass maps native pointers
 * back to wrappers through a static dictionary of weak references, reusing a live wrapper and
 * creating one otherwise.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET {
    public  class NxSoftBodySplitPair : DoxyBindObject {
        #region DLLImports


        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodySplitPair_tetrahedronIndex0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void set_set_NxSoftBodySplitPair_tetrahedronIndex0_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodySplitPair_tetrahedronIndex0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern uint get_get_NxSoftBodySplitPair_tetrahedronIndex0_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodySplitPair_tetrahedronIndex1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void set_set_NxSoftBodySplitPair_tetrahedronIndex1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodySplitPair_tetrahedronIndex1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern uint get_get_NxSoftBodySplitPair_tetrahedronIndex1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodySplitPair_faceIndex0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void set_set_NxSoftBodySplitPair_faceIndex0_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, byte newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodySplitPair_faceIndex0")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern byte get_get_NxSoftBodySplitPair_faceIndex0_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodySplitPair_faceIndex1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void set_set_NxSoftBodySplitPair_faceIndex1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, byte newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodySplitPair_faceIndex1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern byte get_get_NxSoftBodySplitPair_faceIndex1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "new_NxSoftBodySplitPair")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr new_NxSoftBodySplitPair_INVOKE(bool do_override);

        #endregion

        /// <summary>
        /// Wraps an existing native record without allocating one; GetClass uses it.
        /// </summary>
        internal NxSoftBodySplitPair(System.IntPtr ptr) : base(ptr) { }


        #region Fields

        /// <summary>
        /// Each get is a native call, so reading the property twice makes two calls and reflects
        /// any write made in between.
        /// </summary>
        public uint tetrahedronIndex0 
        {
            get {
                uint __result0 = get_get_NxSoftBodySplitPair_tetrahedronIndex0_INVOKE(ClassPointer);
                return __result0;
            }

            set {
                set_set_NxSoftBodySplitPair_tetrahedronIndex0_INVOKE(ClassPointer, value);
            }
        }        

        /// <summary>
        /// Typed as uint, so indices run from 0 to 4294967295, and negative values cannot be passed
        /// without a cast.
        /// </summary>
        public uint tetrahedronIndex1 
        {
            get {
                uint __result0 = get_get_NxSoftBodySplitPair_tetrahedronIndex1_INVOKE(ClassPointer);
                return __result0;
            }

            set {
                set_set_NxSoftBodySplitPair_tetrahedronIndex1_INVOKE(ClassPointer, value);
            }
        }        

        /// <summary>
        /// Stored as a byte, so only 0 to 255 fit. An int must be cast first, which in an unchecked
        /// context keeps only the low 8 bits, so 300 becomes 44.
        /// </summary>
        public byte faceIndex0 
        {
            get {
                byte __result0 = get_get_NxSoftBodySplitPair_faceIndex0_INVOKE(ClassPointer);
                return __result0;
            }

            set {
                set_set_NxSoftBodySplitPair_faceIndex0_INVOKE(ClassPointer, value);
            }
        }        

        public byte faceIndex1 
        {
            get {
                byte __result0 = get_get_NxSoftBodySplitPair_faceIndex1_INVOKE(ClassPointer);
                return __result0;
            }

            set {
                set_set_NxSoftBodySplitPair_faceIndex1_INVOKE(ClassPointer, value);
            }
        }        

        #endregion


        /// <summary>
        /// Allocates through the native factory and passes the pointer straight to the base
        /// constructor. It does not set doSetFunctionPointers, so this constructor sends no
        /// callback table, even for derived types.
        /// </summary>
        public NxSoftBodySplitPair() : base(new_NxSoftBodySplitPair_INVOKE(false)) {
            // Re-registers for finalization, so the finalizer runs for this wrapper even if it was
            // suppressed before this point.
            GC.ReRegisterForFinalize(this);
        }

        #region SharedCode

        /// <summary>
        /// Records the wrapper under its native address, replacing any older entry for the same
        /// address.
        /// </summary>
        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
        }

        /// <summary>
        /// Removes the address entry before base disposal, so GetClass will not return this
        /// disposed wrapper.
        /// </summary>
        public override void Dispose()
        {
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// Zero gives null, and a live cached wrapper is returned as is. An unknown or collected
        /// entry leads to a new wrapper around the pointer.
        /// </summary>
        public static NxSoftBodySplitPair GetClass(System.IntPtr ptr)
        {            
            if (ptr == IntPtr.Zero)
            {
                return null;
            }
            WeakReference weakRef;
            if (database.TryGetValue(ptr, out weakRef) && weakRef.IsAlive)
            {
                return (NxSoftBodySplitPair)weakRef.Target;
            }
            return new NxSoftBodySplitPair(ptr);
        }


        /// <summary>
        /// Maps native addresses to weak references, so cached wrappers can still be
        /// garbage-collected.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> database = new System.Collections.Generic.Dictionary<IntPtr, WeakReference>();

        /// <summary>
        /// Adds no callbacks of its own; the returned list is exactly the base class's list.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers() {
            List<IntPtr> pointers = base.CreateFunctionPointers();
            return pointers;
        }


        #endregion


        #region Function Delegates

        #endregion
    }
}
