/*
 * Wraps a native fluid descriptor. It exposes the emitter descriptor array and forwards
 * setToDefault and isValid to native code. The emitters property goes through NxArray's GetClass,
 * so the same native array maps to one live wrapper. The constructor always creates the native
 * object without override mode, and no function pointers are added. A static table of weak
 * references keyed by native pointer lets GetClass reuse a live wrapper.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using NxVoid = System.IntPtr;

namespace PhysX.NET
{
    public class NxFluidDesc : NxFluidDescBase
    { 
        [DllImport("PhysX.dll", EntryPoint = "set_NxFluidDesc_emitters")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxFluidDesc_emitters(HandleRef classPointer, HandleRef newvalue);

        [DllImport("PhysX.dll", EntryPoint = "get_NxFluidDesc_emitters")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern NxVoid get_NxFluidDesc_emitters(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "new_NxFluidDesc")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern NxVoid new_NxFluidDesc(bool do_override);

        [DllImport("PhysX.dll", EntryPoint = "NxFluidDesc_setToDefault")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxFluidDesc_setToDefault(HandleRef classPointer, bool call_explicit);

        [DllImport("PhysX.dll", EntryPoint = "NxFluidDesc_isValid")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern bool NxFluidDesc_isValid(HandleRef classPointer, bool call_explicit);

        internal NxFluidDesc(NxVoid ptr) : base(ptr)
        {
        }

        /// <summary>
        /// The getter wraps the native array pointer on each read. The setter passes the array's
        /// native handle, so a null value throws NullReferenceException before any native call is
        /// made.
        /// </summary>
        public NxArray<NxFluidEmitterDesc> emitters
        {
            get { return NxArray<NxFluidEmitterDesc>.GetClass(get_NxFluidDesc_emitters(ClassPointer)); }
            set { set_NxFluidDesc_emitters(ClassPointer, value.ClassPointer); }
        }

        /// <summary>
        /// The native descriptor is created with do_override false, and its pointer is handed to
        /// the base constructor.
        /// </summary>
        public NxFluidDesc() : base(new_NxFluidDesc(false))
        {
            // Puts the object back on the finalization queue, so a finalizer runs when it is
            // collected even if finalization was suppressed for it earlier.
            GC.ReRegisterForFinalize(this);
        }

        /// <summary>
        /// These members are neither virtual nor overrides here. The inherited
        /// doSetFunctionPointers value is still passed as call_explicit.
        /// </summary>
        public void setToDefault()
        {
            NxFluidDesc_setToDefault(ClassPointer, doSetFunctionPointers); 
        }

        public bool isValid()
        {
            return NxFluidDesc_isValid(ClassPointer, doSetFunctionPointers); 
        }

        protected override void SetPointer(NxVoid ptr)
        {
            base.SetPointer(ptr);
            // The wrapper is recorded under its native pointer through a weak reference, and
            // assigning through the indexer replaces any older entry for that pointer.
            database[ptr] = new WeakReference(this);
        }

        public override void Dispose()
        {
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// A zero pointer gives null. A live registered wrapper is reused, and otherwise a new
        /// wrapper is built around the existing native pointer.
        /// </summary>
        public static NxFluidDesc GetClass(NxVoid ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            WeakReference reference;
            if (database.TryGetValue(ptr, out reference) && reference.IsAlive)
                return (NxFluidDesc)reference.Target;
            return new NxFluidDesc(ptr);
        }

        /// <summary>
        /// No callbacks are added at this level, so the base list is returned as is.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers() 
        {
            List<IntPtr> _retVal = base.CreateFunctionPointers(); 
            return _retVal; 
        }

        static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
    }
}
