/*
 * Wraps the native default allocator and lets managed subclasses replace its allocation functions.
 * The public overrides of malloc, mallocDEBUG, realloc and free forward straight to native exports
 * with ClassPointer and the doSetFunctionPointers flag, and unlike the triangle-mesh shape's
 * members they never throw, so a subclass can override only some of them. When a subclass is
 * constructed, the native object is created in override mode and given six delegates, appended
 * after the base allocator's, through which native code calls back into the virtual methods. A
 * static weak map from native address to wrapper backs GetClass.
 */
using System;
using System.Collections.Generic;

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
    
namespace PhysX.NET
{
    public class NxUserAllocatorDefault : NxUserAllocator
    {
        /// <summary>
        /// Wraps an existing native allocator without creating one; GetClass uses it for addresses
        /// with no live wrapper.
        /// </summary>
        internal NxUserAllocatorDefault(IntPtr ptr)
            : base(ptr)
        {
        }

        // Virtual member functions
        public override IntPtr malloc(IntPtr size, NxMemoryType type)
        {
            // size is a pointer-sized integer passed through unchanged with the memory type; the
            // returned address comes from native code as it is.
            return NxUserAllocatorDefault_malloc_INVOKE(ClassPointer, doSetFunctionPointers,size, type);
        }

        /// <summary>
        /// Kept in a field so the delegate, and with it the function pointer given to native code,
        /// stays valid while this wrapper is reachable.
        /// </summary>
        private malloc_0_delegate malloc_0_delegatefield;

        private IntPtr malloc_virtual(IntPtr size, NxMemoryType type)
        {
             return this.malloc(size, type);
        }

        private delegate IntPtr malloc_0_delegate(IntPtr size, NxMemoryType type);
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxUserAllocatorDefault_malloc") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private IntPtr NxUserAllocatorDefault_malloc_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr size, NxMemoryType type);
        /// <summary>
        /// Overload without a memory type, with its own native export and its own delegate slot.
        /// </summary>
        public override IntPtr malloc(IntPtr size)
        {
            return NxUserAllocatorDefault_malloc_1_INVOKE(ClassPointer, doSetFunctionPointers,size);
        }

        private malloc_1_delegate malloc_1_delegatefield;

        /// <summary>
        /// The native callbacks share the names malloc_virtual and mallocDEBUG_virtual; each
        /// delegate type in CreateFunctionPointers binds to the overload with matching parameters.
        /// </summary>
        private IntPtr malloc_virtual(IntPtr size)
        {
             return this.malloc(size);
        }

        private delegate IntPtr malloc_1_delegate(IntPtr size);
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxUserAllocatorDefault_malloc_1") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private IntPtr NxUserAllocatorDefault_malloc_1_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr size);
        public override IntPtr mallocDEBUG(IntPtr size, string fileName, int line, string className, NxMemoryType type)
        {
            // fileName and className are marshaled as null-terminated ANSI strings (LPStr) for the
            // native call.
            return NxUserAllocatorDefault_mallocDEBUG_INVOKE(ClassPointer, doSetFunctionPointers,size, fileName, line, className, type);
        }

        private mallocDEBUG_2_delegate mallocDEBUG_2_delegatefield;

        private IntPtr mallocDEBUG_virtual(IntPtr size, string fileName, int line, string className, NxMemoryType type)
        {
             return this.mallocDEBUG(size, fileName, line, className, type);
        }

        private delegate IntPtr mallocDEBUG_2_delegate(IntPtr size, string fileName, int line, string className, NxMemoryType type);
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxUserAllocatorDefault_mallocDEBUG") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private IntPtr NxUserAllocatorDefault_mallocDEBUG_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr size, [MarshalAs (UnmanagedType.LPStr)] string fileName, int line, [MarshalAs (UnmanagedType.LPStr)] string className, NxMemoryType type);
        /// <summary>
        /// Short form without className and memory type, sent to the mallocDEBUG_1 export.
        /// </summary>
        public override IntPtr mallocDEBUG(IntPtr size, string fileName, int line)
        {
            return NxUserAllocatorDefault_mallocDEBUG_1_INVOKE(ClassPointer, doSetFunctionPointers,size, fileName, line);
        }

        private mallocDEBUG_3_delegate mallocDEBUG_3_delegatefield;

        private IntPtr mallocDEBUG_virtual(IntPtr size, string fileName, int line)
        {
             return this.mallocDEBUG(size, fileName, line);
        }

        private delegate IntPtr mallocDEBUG_3_delegate(IntPtr size, string fileName, int line);
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxUserAllocatorDefault_mallocDEBUG_1") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private IntPtr NxUserAllocatorDefault_mallocDEBUG_1_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr size, [MarshalAs (UnmanagedType.LPStr)] string fileName, int line);
        public override IntPtr realloc(IntPtr memory, IntPtr size)
        {
            // memory and size are forwarded unchanged, so a zero address or zero size is handled
            // only by the native function.
            return NxUserAllocatorDefault_realloc_INVOKE(ClassPointer, doSetFunctionPointers,memory, size);
        }

        private realloc_4_delegate realloc_4_delegatefield;

        private IntPtr realloc_virtual(IntPtr memory, IntPtr size)
        {
             return this.realloc(memory, size);
        }

        private delegate IntPtr realloc_4_delegate(IntPtr memory, IntPtr size);
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxUserAllocatorDefault_realloc") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private IntPtr NxUserAllocatorDefault_realloc_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr memory, IntPtr size);
        public override void free(IntPtr memory)
        {
            NxUserAllocatorDefault_free_INVOKE(ClassPointer, doSetFunctionPointers,memory);
        }

        private free_5_delegate free_5_delegatefield;

        private void free_virtual(IntPtr memory)
        {
             this.free(memory);
        }

        private delegate void free_5_delegate(IntPtr memory);
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxUserAllocatorDefault_free") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private void NxUserAllocatorDefault_free_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr memory);
        // Class Members
        public void check()
        {
            // check is not virtual and has no function-pointer slot, so it always calls the native
            // export directly.
            NxUserAllocatorDefault_check_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxUserAllocatorDefault_check") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private void NxUserAllocatorDefault_check_INVOKE(HandleRef classPointer, bool call_explicit);
        
        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="new_NxUserAllocatorDefault")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private IntPtr new_NxUserAllocatorDefault_INVOKE(bool do_override);

        /// <summary>
        /// Public, so the exact type can be created directly; then GetType() equals
        /// NxUserAllocatorDefault, no delegates are made and doSetFunctionPointers is left as it
        /// was.
        /// </summary>
        public NxUserAllocatorDefault()
            :base(IntPtr.Zero)
        {
            GC.ReRegisterForFinalize(this);
            if (GetType() != typeof(NxUserAllocatorDefault))
            {
                // Set before the native constructor because it is passed as do_override.
                doSetFunctionPointers = true;
                // SetPointer runs before set_pointers_INVOKE, which reads ClassPointer, and
                // registers this wrapper in database.
                SetPointer(new_NxUserAllocatorDefault_INVOKE(doSetFunctionPointers));
                IntPtr[] pointers = CreateFunctionPointers().ToArray();
                DoxyBindObject.set_pointers_INVOKE(ClassPointer, pointers, pointers.Length);
            }
            else
            {
                SetPointer(new_NxUserAllocatorDefault_INVOKE(doSetFunctionPointers));
            }
        }

        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            // The weak reference lets GetClass find this wrapper without keeping it alive.
            database[ptr] = new WeakReference(this);
        }

        public override void Dispose()
        {
            // Removed before base.Dispose, while ClassPointer still holds the registered address.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }
        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference> ();

        /// <summary>
        /// Zero gives null, a live registered wrapper is reused, and otherwise a new wrapper is
        /// created over the address.
        /// </summary>
        public static NxUserAllocatorDefault GetClass(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }
            WeakReference wr;
            if (database.TryGetValue(ptr, out wr) && wr.IsAlive)
            {
                return (NxUserAllocatorDefault)wr.Target;
            }
            return new NxUserAllocatorDefault(ptr);
        }

      
        /// <summary>
        /// Six pointers are appended after the base allocator's, in the order malloc with type,
        /// malloc, mallocDEBUG long and short, realloc, free. Native code receives only the array,
        /// so each entry is identified by its position and the order has to stay as it is.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            List<IntPtr> functionPointers = base.CreateFunctionPointers();
            this.malloc_0_delegatefield = new malloc_0_delegate(this.malloc_virtual);
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.malloc_0_delegatefield));
            this.malloc_1_delegatefield = new malloc_1_delegate(this.malloc_virtual);
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.malloc_1_delegatefield));
            this.mallocDEBUG_2_delegatefield = new mallocDEBUG_2_delegate(this.mallocDEBUG_virtual);
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.mallocDEBUG_2_delegatefield));
            this.mallocDEBUG_3_delegatefield = new mallocDEBUG_3_delegate(this.mallocDEBUG_virtual);
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.mallocDEBUG_3_delegatefield));
            this.realloc_4_delegatefield = new realloc_4_delegate(this.realloc_virtual);
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.realloc_4_delegatefield));
            this.free_5_delegatefield = new free_5_delegate(this.free_virtual);
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.free_5_delegatefield));
            return functionPointers;
        }
}


}
