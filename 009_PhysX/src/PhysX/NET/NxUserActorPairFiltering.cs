/*
 * Lets managed code handle native actor-pair filtering requests. A subclass overrides
 * onActorPairs, and its protected constructor creates the native object with overriding on and
 * hands over one function pointer. A native call then lands in onActorPairs_virtual, which wraps
 * the array pointer and dispatches to the override. An instance of the base type itself forwards
 * onActorPairs straight to the native export. GetClass and a static weak-reference table map
 * native pointers back to existing wrappers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET {
    // NxUserActorPairFiltering
    
    public class NxUserActorPairFiltering : DoxyBindObject {
        private static Dictionary<IntPtr, WeakReference>
            database = new Dictionary<IntPtr, WeakReference>();
        /// <summary>
        /// Kept in a field so the delegate stays alive as long as the wrapper whose function
        /// pointer native code holds.
        /// </summary>
        private onActorPairs_0_delegate onActorPairs_0_delegatefield;
        
        /// <summary>
        /// Native code passes the filter array as one raw pointer together with an element count.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private unsafe delegate void onActorPairs_0_delegate(IntPtr filterArray, UInt32 arraySize);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport(
             "PhysX.dll", EntryPoint="NxUserActorPairFiltering_onActorPairs"
         )]
        private static extern unsafe void NxUserActorPairFiltering_onActorPairs_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef filterArray, UInt32 arraySize);
        [SuppressUnmanagedCodeSecurity]
        [DllImport(
             "PhysX.dll", EntryPoint="new_NxUserActorPairFiltering"
         )]
        private static extern IntPtr new_NxUserActorPairFiltering_INVOKE(bool do_override);
        internal NxUserActorPairFiltering(IntPtr ptr) : base(ptr) {}
        
        /// <summary>
        /// The array is sent as its wrapper's single pointer plus arraySize, and a null array goes
        /// as the null handle. In a subclass this base body throws instead, so an override must not
        /// call it.
        /// </summary>
        public virtual unsafe void onActorPairs(NxActorPairFilter filterArray, UInt32 arraySize) {
            
            if (doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxUserActorPairFiltering_onActorPairs_INVOKE(ClassPointer, doSetFunctionPointers, (((object) filterArray) == null ? DoxyBindObject.NullRef : filterArray.ClassPointer), arraySize);
        }
        
        /// <summary>
        /// Only the array's start address is wrapped, through NxActorPairFilter.GetClass, and
        /// arraySize is passed on unchanged. The override therefore receives one wrapper plus the
        /// count.
        /// </summary>
        private unsafe void onActorPairs_virtual(IntPtr filterArray, UInt32 arraySize) {
            this.onActorPairs(NxActorPairFilter.GetClass(filterArray), arraySize);
        }
        
        /// <summary>
        /// Only a derived type turns overriding on. Its callback pointer is built after the native
        /// object exists, because set_pointers_INVOKE is given ClassPointer.
        /// </summary>
        protected NxUserActorPairFiltering() : base(IntPtr.Zero) {
            GC.ReRegisterForFinalize(this);
            if ((object) this.GetType() != (object) typeof(NxUserActorPairFiltering)) {
                this.doSetFunctionPointers = true;
                this.SetPointer(new_NxUserActorPairFiltering_INVOKE(this.doSetFunctionPointers));
                IntPtr[] __function_pointer_array = this.CreateFunctionPointers().ToArray();
                set_pointers_INVOKE(this.ClassPointer, __function_pointer_array, __function_pointer_array.Length);
            } else {
                this.SetPointer(new_NxUserActorPairFiltering_INVOKE(this.doSetFunctionPointers));
            }
        }
        
        protected override void SetPointer(IntPtr ptr) {
            base.SetPointer(ptr);
            NxUserActorPairFiltering.database[ptr] = new WeakReference(this);
        }
        
        public override void Dispose() {
            NxUserActorPairFiltering.database.Remove(this.ClassPointer.Handle);
            base.Dispose();
        }
        
        /// <summary>
        /// Returns null for zero, reuses a live listed wrapper, and otherwise builds a plain
        /// wrapper that has no callbacks.
        /// </summary>
        public static NxUserActorPairFiltering GetClass(IntPtr ptr) {
            if (ptr == IntPtr.Zero) {
                return null;
            }
            
            WeakReference __reference;
            if (NxUserActorPairFiltering.database.TryGetValue(ptr, out __reference)) {
                if (__reference.IsAlive) {
                    return (NxUserActorPairFiltering)__reference.Target;
                }
            }
            return new NxUserActorPairFiltering(ptr);
        }
        
        /// <summary>
        /// Appends the single onActorPairs pointer after the base class's pointers.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers() {
            List<IntPtr> function_pointers = base.CreateFunctionPointers();
            this.onActorPairs_0_delegatefield = new onActorPairs_0_delegate(this.onActorPairs_virtual);
            function_pointers.Add(Marshal.GetFunctionPointerForDelegate(this.onActorPairs_0_delegatefield));
            return function_pointers;
        }
    }
}
