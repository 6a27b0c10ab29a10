/*
 * Wraps a native default allocator so managed code can request, resize, release and check raw
 * native memory blocks through it. Each public method passes the wrapper's native handle and the
 * inherited override flag to its PhysX.dll entry point and returns the native result unchanged. A
 * static table maps native addresses to weak references of their wrappers. SetPointer fills it,
 * Dispose empties it and GetClass reads it, so a native address leads back to a live wrapper
 * rather than a new one each time.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PhysX.NET {
    public class NxAllocatorDefault : DoxyBindObject {
        [DllImport("PhysX.dll", EntryPoint = "NxAllocatorDefault_malloc")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr NxAllocatorDefault_malloc_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr size, NxMemoryType type);
        [DllImport("PhysX.dll", EntryPoint = "NxAllocatorDefault_mallocDEBUG")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr NxAllocatorDefault_mallocDEBUG_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr size, String fileName, int line, String className, NxMemoryType type);
        [DllImport("PhysX.dll", EntryPoint = "NxAllocatorDefault_realloc")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr NxAllocatorDefault_realloc_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr memory, IntPtr size);
        [DllImport("PhysX.dll", EntryPoint = "NxAllocatorDefault_free")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxAllocatorDefault_free_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr memory);
        [DllImport("PhysX.dll", EntryPoint = "NxAllocatorDefault_check")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxAllocatorDefault_check_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr memory);
        [DllImport("PhysX.dll", EntryPoint = "new_NxAllocatorDefault")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr new_NxAllocatorDefault_INVOKE(bool do_override);
        
        #region Constructors
        internal NxAllocatorDefault(IntPtr ptr)
            : base(ptr) { }
        #endregion
        
        /// <summary>
        /// The size is pointer-sized, so it matches the native size width in both 32-bit and 64-bit
        /// processes. The returned address is raw native memory, and this wrapper keeps no record
        /// of it.
        /// </summary>
        public IntPtr malloc(IntPtr size, NxMemoryType type) {
            IntPtr ret = NxAllocatorDefault_malloc_INVOKE(this.ClassPointer, doSetFunctionPointers, size, type);
            return ret;
        }
        public IntPtr mallocDEBUG(IntPtr size, string fileName, int line, string className, NxMemoryType type) {
            IntPtr ret = NxAllocatorDefault_mallocDEBUG_INVOKE(this.ClassPointer, doSetFunctionPointers, size, fileName, line, className, type);
            return ret;
        }
        /// <summary>
        /// Returns whatever address the native realloc hands back, which may differ from the block
        /// passed in.
        /// </summary>
        public IntPtr realloc(IntPtr memory, IntPtr size) {
            IntPtr ret = NxAllocatorDefault_realloc_INVOKE(this.ClassPointer, doSetFunctionPointers, memory, size);
            return ret;
        }
        public void free(IntPtr memory) {
            NxAllocatorDefault_free_INVOKE(this.ClassPointer, doSetFunctionPointers, memory);
        }
        public void check(IntPtr memory) {
            NxAllocatorDefault_check_INVOKE(this.ClassPointer, doSetFunctionPointers, memory);
        }
        /// <summary>
        /// Creates the native allocator with override set to false, so no managed callbacks are
        /// installed. ReRegisterForFinalize puts the object back on the finalization queue.
        /// </summary>
        public NxAllocatorDefault()
            : base(new_NxAllocatorDefault_INVOKE(false)) {
            GC.ReRegisterForFinalize(this);
        }
        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
        protected override void SetPointer(IntPtr ptr) {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
            
        }
        
        public override void Dispose() {
            database.Remove(ClassPointer.Handle);
            base.Dispose();
            
        }
        
        /// <summary>
        /// A zero address yields null. A cached wrapper whose weak target is still alive is
        /// returned as is. Otherwise, including when the target was collected, a new wrapper is
        /// built around the same address.
        /// </summary>
        public static NxAllocatorDefault GetClass(IntPtr ptr) {
            if(ptr == System.IntPtr.Zero) return null;
            
            WeakReference weakRef;
            bool objectExists = database.TryGetValue(ptr, out weakRef);
            bool objectIsAlive = false;
            if(objectExists) {
                objectIsAlive = weakRef.IsAlive;
            }
            
            if (objectExists && objectIsAlive) {
                return (NxAllocatorDefault)weakRef.Target;
            } else {
                return new NxAllocatorDefault(ptr);
            }
            
        }
        
        /// <summary>
        /// Adds no entries, so the list is exactly the base class's list.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers() {
            List<IntPtr> ptrs = base.CreateFunctionPointers();
            return ptrs;
        }
        
    }
}
