/*
 * Wraps a native ray with an origin and a direction. Every property access reads or writes the
 * value through a PhysX.dll export, and no managed copy is kept. Both public constructors create
 * the native ray with overriding off, and there are no callbacks to install. A static table of
 * weak references lets GetClass reuse the wrapper already made for a native pointer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET {
    // NxRay
    
    public class NxRay : DoxyBindObject {
        /// <summary>
        /// Maps native ray addresses to their wrappers without keeping those wrappers alive.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference>
            database = new Dictionary<IntPtr, WeakReference>();
        [SuppressUnmanagedCodeSecurity]
        [DllImport(
             "PhysX.dll", EntryPoint="set_NxRay_orig"
         )]
        private static extern void set_NxRay_orig_INVOKE(HandleRef classPointer, NxVec3 newvalue);
        [SuppressUnmanagedCodeSecurity]
        [DllImport(
             "PhysX.dll", EntryPoint="get_NxRay_orig"
         )]
        private static extern NxVec3 get_NxRay_orig_INVOKE(HandleRef classPointer);
        [SuppressUnmanagedCodeSecurity]
        [DllImport(
             "PhysX.dll", EntryPoint="set_NxRay_dir"
         )]
        private static extern void set_NxRay_dir_INVOKE(HandleRef classPointer, NxVec3 newvalue);
        [SuppressUnmanagedCodeSecurity]
        [DllImport(
             "PhysX.dll", EntryPoint="get_NxRay_dir"
         )]
        private static extern NxVec3 get_NxRay_dir_INVOKE(HandleRef classPointer);
        [SuppressUnmanagedCodeSecurity]
        [DllImport(
             "PhysX.dll", EntryPoint="new_NxRay"
         )]
        private static extern IntPtr new_NxRay_INVOKE(bool do_override);
        [SuppressUnmanagedCodeSecurity]
        [DllImport(
             "PhysX.dll", EntryPoint="new_NxRay_1"
         )]
        private static extern IntPtr new_NxRay_1_INVOKE(bool do_override, NxVec3 _orig, NxVec3 _dir);
        internal NxRay(IntPtr ptr) : base(ptr) {}
        
        /// <summary>
        /// Each get returns what the native ray holds at that moment, so a value changed from
        /// native code shows on the next read.
        /// </summary>
        public NxVec3 orig {
            get {
                NxVec3 __ret = get_NxRay_orig_INVOKE(this.ClassPointer);
                return __ret;
            }
            set {
                set_NxRay_orig_INVOKE(this.ClassPointer, value);
            }
        }
        public NxVec3 dir {
            get {
                NxVec3 __ret = get_NxRay_dir_INVOKE(this.ClassPointer);
                return __ret;
            }
            set {
                set_NxRay_dir_INVOKE(this.ClassPointer, value);
            }
        }
        
        /// <summary>
        /// Passing false to the native constructor means the native ray is created without routing
        /// any calls back into managed code.
        /// </summary>
        public NxRay() : base(new_NxRay_INVOKE(false)) {
            GC.ReRegisterForFinalize(this);
        }
        
        /// <summary>
        /// The two vectors reach new_NxRay_1 as plain values, not by reference.
        /// </summary>
        public NxRay(ref NxVec3 _orig, ref NxVec3 _dir) : base(new_NxRay_1_INVOKE(false, _orig, _dir)) {
            GC.ReRegisterForFinalize(this);
        }
        
        protected override void SetPointer(IntPtr ptr) {
            base.SetPointer(ptr);
            NxRay.database[ptr] = new WeakReference(this);
        }
        
        public override void Dispose() {
            NxRay.database.Remove(this.ClassPointer.Handle);
            base.Dispose();
        }
        
        /// <summary>
        /// A zero pointer gives null, and a live listed wrapper is reused. Otherwise a new wrapper
        /// is made, so a ray whose earlier wrapper was collected gets a different managed object.
        /// </summary>
        public static NxRay GetClass(IntPtr ptr) {
            if (ptr == IntPtr.Zero) {
                return null;
            }
            
            WeakReference __reference;
            if (NxRay.database.TryGetValue(ptr, out __reference)) {
                if (__reference.IsAlive) {
                    return (NxRay)__reference.Target;
                }
            }
            return new NxRay(ptr);
        }
        
        /// <summary>
        /// Adds nothing to the base list, since a ray has no virtual methods to route.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers() {
            List<IntPtr> function_pointers = base.CreateFunctionPointers();
            return function_pointers;
        }
    }
}
