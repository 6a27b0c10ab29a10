/*
 * Keeps two NxExtendedVec3 values, p0 and p1, in a native object and exposes them to managed code.
 * The properties read and write those fields on each access, and the methods forward to native
 * routines that fill caller-supplied variables by reference. Wrappers are tracked per native
 * address in a static weak-reference table, so GetClass returns the same live object for the same
 * pointer.
 */
namespace PhysX.NET {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    
    
    public class NxExtendedSegment : DoxyBindObject {
        
        [DllImport("PhysX.dll", EntryPoint="set_NxExtendedSegment_p0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxExtendedSegment_p0_INVOKE(HandleRef classPointer, NxExtendedVec3 newvalue);
        
        [DllImport("PhysX.dll", EntryPoint="get_NxExtendedSegment_p0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern NxExtendedVec3 get_NxExtendedSegment_p0_INVOKE(HandleRef classPointer);
        
        [DllImport("PhysX.dll", EntryPoint="set_NxExtendedSegment_p1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxExtendedSegment_p1_INVOKE(HandleRef classPointer, NxExtendedVec3 newvalue);
        
        [DllImport("PhysX.dll", EntryPoint="get_NxExtendedSegment_p1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern NxExtendedVec3 get_NxExtendedSegment_p1_INVOKE(HandleRef classPointer);
        
        [DllImport("PhysX.dll", EntryPoint="NxExtendedSegment_getOrigin")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr NxExtendedSegment_getOrigin_INVOKE(HandleRef classPointer, bool call_explicit);
        
        [DllImport("PhysX.dll", EntryPoint="NxExtendedSegment_computeDirection")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void NxExtendedSegment_computeDirection_INVOKE(HandleRef classPointer, bool call_explicit, [In()] [Out()] ref NxVec3 dir);
        
        [DllImport("PhysX.dll", EntryPoint="NxExtendedSegment_computePoint")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void NxExtendedSegment_computePoint_INVOKE(HandleRef classPointer, bool call_explicit, [In()] [Out()] ref NxExtendedVec3 pt, double t);
        
        [DllImport("PhysX.dll", EntryPoint="new_NxExtendedSegment")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr new_NxExtendedSegment_INVOKE(bool do_override);
        
        private static Dictionary<IntPtr, System.WeakReference> database = new Dictionary<IntPtr, System.WeakReference>();
        
        internal NxExtendedSegment(IntPtr ptr) : 
                base(ptr) {
        }
        
        /// <summary>
        /// Each get and set crosses into native code, and the wrapper caches no copy, so a read
        /// reflects the native field at that moment.
        /// </summary>
        public NxExtendedVec3 p0 {
            get {
                NxExtendedVec3 ret = NxExtendedSegment.get_NxExtendedSegment_p0_INVOKE(ClassPointer);
                return ret;
            }
            set {
                NxExtendedSegment.set_NxExtendedSegment_p0_INVOKE(ClassPointer, value);
            }
        }
        
        public NxExtendedVec3 p1 {
            get {
                NxExtendedVec3 ret = NxExtendedSegment.get_NxExtendedSegment_p1_INVOKE(ClassPointer);
                return ret;
            }
            set {
                NxExtendedSegment.set_NxExtendedSegment_p1_INVOKE(ClassPointer, value);
            }
        }
        
        /// <summary>
        /// The origin is copied from native memory into a one-element managed array.
        /// </summary>
        public NxExtendedVec3[] getOrigin() {
            // The pointer returned by native code is read once with Marshal.PtrToStructure. Later
            // changes to the native object are not reflected in the returned array, and writing to
            // its element does not reach native memory.
            IntPtr originPtr = NxExtendedSegment.NxExtendedSegment_getOrigin_INVOKE(ClassPointer, doSetFunctionPointers);
            NxExtendedVec3[] ret = new NxExtendedVec3[] { ((NxExtendedVec3)(Marshal.PtrToStructure(originPtr, typeof(NxExtendedVec3)))) };
            return ret;
        }
        
        /// <summary>
        /// dir is marshaled In and Out by reference, so its incoming value is sent and native code
        /// writes the result back into the caller's variable.
        /// </summary>
        public void computeDirection(ref NxVec3 dir) {
            NxExtendedSegment.NxExtendedSegment_computeDirection_INVOKE(ClassPointer, doSetFunctionPointers, ref dir);
            
        }
        
        /// <summary>
        /// pt receives its result in place, like dir in computeDirection; t is forwarded unchanged
        /// as a double.
        /// </summary>
        public void computePoint(ref NxExtendedVec3 pt, double t) {
            NxExtendedSegment.NxExtendedSegment_computePoint_INVOKE(ClassPointer, doSetFunctionPointers, ref pt, t);
            
        }
        
        /// <summary>
        /// Creates the native object with do_override false, because nothing in this type is
        /// overridable and no callbacks are registered. ReRegisterForFinalize lets the finalizer
        /// run on collection.
        /// </summary>
        public NxExtendedSegment() : 
                base(new_NxExtendedSegment_INVOKE(false)) {
            GC.ReRegisterForFinalize(this);
        }
        
        protected override void SetPointer(IntPtr ptr) {
            base.SetPointer(ptr);
            NxExtendedSegment.database[ptr] = new System.WeakReference(this);
        }
        
        public override void Dispose() {
            NxExtendedSegment.database.Remove(ClassPointer.Handle);
            base.Dispose();
        }
        
        /// <summary>
        /// Zero gives null. A live table entry returns the existing wrapper, and a missing or
        /// collected entry produces a new wrapper around ptr.
        /// </summary>
        public static NxExtendedSegment GetClass(IntPtr ptr) {
            if ((ptr == System.IntPtr.Zero)) {
                return null;
            }
            System.WeakReference res;
            if ((NxExtendedSegment.database.TryGetValue(ptr, out res) && res.IsAlive)) {
                return ((NxExtendedSegment)(res.Target));
            }
            return new NxExtendedSegment(ptr);
        }
        
        /// <summary>
        /// Adds nothing to the base list, because this type defines no native callbacks.
        /// </summary>
        protected override List<System.IntPtr> CreateFunctionPointers() {
            List<System.IntPtr> pointers = base.CreateFunctionPointers();
            return pointers;
        }
    }
}
