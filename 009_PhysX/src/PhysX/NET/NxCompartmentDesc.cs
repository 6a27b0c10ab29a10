/*
 * Wraps a native compartment descriptor that lives in PhysX.dll and exposes its fields as
 * properties whose accessors call a paired get_/set_ export with the wrapper's handle on every
 * access. The public constructor allocates the native object through new_NxCompartmentDesc, and
 * the internal constructor adopts a pointer that already exists. A per-class static registry maps
 * each native pointer to a weak reference on its wrapper. SetPointer fills it, Dispose empties it,
 * and GetClass uses it to return a live wrapper for a pointer instead of building another one.
 * setToDefault and isValid forward to native routines together with the inherited
 * doSetFunctionPointers flag.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET
{

    public class NxCompartmentDesc : DoxyBindObject {
        /// <summary>
        /// Every native field has a set/get entry-point pair that takes the wrapper's HandleRef.
        /// SuppressUnmanagedCodeSecurity skips the security stack walk on each call, which matters
        /// because every property access crosses into native code.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint="set_NxCompartmentDesc_type")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxCompartmentDesc_type_INVOKE(HandleRef classPointer, PhysX.NET.NxCompartmentType newvalue) ;

        [DllImport("PhysX.dll", EntryPoint="get_NxCompartmentDesc_type")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern PhysX.NET.NxCompartmentType get_NxCompartmentDesc_type_INVOKE(HandleRef classPointer) ;

        [DllImport("PhysX.dll", EntryPoint="set_NxCompartmentDesc_deviceCode")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxCompartmentDesc_deviceCode_INVOKE(HandleRef classPointer, uint newvalue) ;

        [DllImport("PhysX.dll", EntryPoint="get_NxCompartmentDesc_deviceCode")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern uint get_NxCompartmentDesc_deviceCode_INVOKE(HandleRef classPointer) ;

        [DllImport("PhysX.dll", EntryPoint="set_NxCompartmentDesc_gridHashCellSize")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxCompartmentDesc_gridHashCellSize_INVOKE(HandleRef classPointer, float newvalue) ;

        [DllImport("PhysX.dll", EntryPoint="get_NxCompartmentDesc_gridHashCellSize")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern float get_NxCompartmentDesc_gridHashCellSize_INVOKE(HandleRef classPointer) ;

        [DllImport("PhysX.dll", EntryPoint="set_NxCompartmentDesc_gridHashTablePower")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxCompartmentDesc_gridHashTablePower_INVOKE(HandleRef classPointer, uint newvalue) ;

        [DllImport("PhysX.dll", EntryPoint="get_NxCompartmentDesc_gridHashTablePower")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern uint get_NxCompartmentDesc_gridHashTablePower_INVOKE(HandleRef classPointer) ;

        [DllImport("PhysX.dll", EntryPoint="set_NxCompartmentDesc_flags")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxCompartmentDesc_flags_INVOKE(HandleRef classPointer, uint newvalue) ;

        [DllImport("PhysX.dll", EntryPoint="get_NxCompartmentDesc_flags")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern uint get_NxCompartmentDesc_flags_INVOKE(HandleRef classPointer) ;

        [DllImport("PhysX.dll", EntryPoint="set_NxCompartmentDesc_threadMask")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxCompartmentDesc_threadMask_INVOKE(HandleRef classPointer, uint newvalue) ;

        [DllImport("PhysX.dll", EntryPoint="get_NxCompartmentDesc_threadMask")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern uint get_NxCompartmentDesc_threadMask_INVOKE(HandleRef classPointer) ;

        [DllImport("PhysX.dll", EntryPoint="set_NxCompartmentDesc_timeScale")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxCompartmentDesc_timeScale_INVOKE(HandleRef classPointer, float newvalue) ;

        [DllImport("PhysX.dll", EntryPoint="get_NxCompartmentDesc_timeScale")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern float get_NxCompartmentDesc_timeScale_INVOKE(HandleRef classPointer) ;

        [DllImport("PhysX.dll", EntryPoint="NxCompartmentDesc_setToDefault")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void NxCompartmentDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit) ;

        [DllImport("PhysX.dll", EntryPoint="NxCompartmentDesc_isValid")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern bool NxCompartmentDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit) ;

        /// <summary>
        /// Returns the address of a newly allocated native descriptor. The flag selects whether the
        /// native object is created in override mode.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint="new_NxCompartmentDesc")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern nint new_NxCompartmentDesc_INVOKE(bool do_override) ;

        /// <summary>
        /// Adopts an existing native pointer without allocating. GetClass uses it when no live
        /// wrapper is registered for that pointer.
        /// </summary>
        internal NxCompartmentDesc(nint ptr) : 
                base(ptr)
        {
        }

        /// <summary>
        /// Nothing is cached on the managed side, so a value set here is exactly what the native
        /// setToDefault and isValid routines work on, and reading it back returns the native value.
        /// </summary>
        public PhysX.NET.NxCompartmentType type {
            get {
                NxCompartmentType result = PhysX.NET.NxCompartmentDesc.get_NxCompartmentDesc_type_INVOKE(this.ClassPointer);
                return result;
            }
            set {
                 PhysX.NET.NxCompartmentDesc.set_NxCompartmentDesc_type_INVOKE(this.ClassPointer, value);
            }
        }

        public uint deviceCode {
            get {
                uint result = PhysX.NET.NxCompartmentDesc.get_NxCompartmentDesc_deviceCode_INVOKE(this.ClassPointer);
                return result;
            }
            set {
                 PhysX.NET.NxCompartmentDesc.set_NxCompartmentDesc_deviceCode_INVOKE(this.ClassPointer, value);
            }
        }

        public float gridHashCellSize {
            get {
                float result = PhysX.NET.NxCompartmentDesc.get_NxCompartmentDesc_gridHashCellSize_INVOKE(this.ClassPointer);
                return result;
            }
            set {
                 PhysX.NET.NxCompartmentDesc.set_NxCompartmentDesc_gridHashCellSize_INVOKE(this.ClassPointer, value);
            }
        }

        public uint gridHashTablePower {
            get {
                uint result = PhysX.NET.NxCompartmentDesc.get_NxCompartmentDesc_gridHashTablePower_INVOKE(this.ClassPointer);
                return result;
            }
            set {
                 PhysX.NET.NxCompartmentDesc.set_NxCompartmentDesc_gridHashTablePower_INVOKE(this.ClassPointer, value);
            }
        }

        /// <summary>
        /// The value is passed through as raw bits with no checking or masking, and the same holds
        /// for threadMask.
        /// </summary>
        public uint flags {
            get {
                uint result = PhysX.NET.NxCompartmentDesc.get_NxCompartmentDesc_flags_INVOKE(this.ClassPointer);
                return result;
            }
            set {
                 PhysX.NET.NxCompartmentDesc.set_NxCompartmentDesc_flags_INVOKE(this.ClassPointer, value);
            }
        }

        public uint threadMask {
            get {
                uint result = PhysX.NET.NxCompartmentDesc.get_NxCompartmentDesc_threadMask_INVOKE(this.ClassPointer);
                return result;
            }
            set {
                 PhysX.NET.NxCompartmentDesc.set_NxCompartmentDesc_threadMask_INVOKE(this.ClassPointer, value);
            }
        }

        public float timeScale {
            get {
                float result = PhysX.NET.NxCompartmentDesc.get_NxCompartmentDesc_timeScale_INVOKE(this.ClassPointer);
                return result;
            }
            set {
                 PhysX.NET.NxCompartmentDesc.set_NxCompartmentDesc_timeScale_INVOKE(this.ClassPointer, value);
            }
        }

        /// <summary>
        /// Overwrites the native fields in place, so any value set earlier through the properties
        /// is replaced.
        /// </summary>
        public void  setToDefault() {
            NxCompartmentDesc.NxCompartmentDesc_setToDefault_INVOKE(this.ClassPointer, doSetFunctionPointers);
        }

        /// <summary>
        /// The native routine decides validity from the current field values, and the result is
        /// passed back as a bool.
        /// </summary>
        public bool  isValid() {
            return NxCompartmentDesc.NxCompartmentDesc_isValid_INVOKE(this.ClassPointer, doSetFunctionPointers);
        }

        /// <summary>
        /// A native descriptor is allocated in non-override mode (false), because this class
        /// registers no callbacks of its own.
        /// </summary>
        public  NxCompartmentDesc() : 
                base(NxCompartmentDesc.new_NxCompartmentDesc_INVOKE(false))
        {
            // Asks the runtime to run this wrapper's finalizer again, in case finalization was
            // suppressed during base construction.
            GC.ReRegisterForFinalize(this);
        }

        protected override void SetPointer(nint ptr) {
            base.SetPointer(ptr);
            // The registry holds only a weak reference, so it never keeps a wrapper alive.
            // Assigning through the indexer replaces any earlier entry for the same pointer.
            database[ptr] = new WeakReference(this);
        }

        public override void Dispose() {
            // The entry is removed first, keyed by the current handle, so that GetClass stops
            // returning this disposed wrapper for that pointer.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// The registry is static, so it is shared by every instance of this exact class only.
        /// Subclass and sibling wrapper classes each declare their own.
        /// </summary>
        private static Dictionary<nint, WeakReference> database = new Dictionary<nint, WeakReference>();

        public static PhysX.NET.NxCompartmentDesc GetClass(nint ptr) {
            // A null native pointer maps to a null wrapper rather than to an empty object.
            if (ptr == IntPtr.Zero) {
                return null;
            }
            WeakReference weakRef;
            // A hit requires both an entry for the pointer and a wrapper that has not been
            // collected. A collected entry falls through to creating a new wrapper.
            if (database.TryGetValue(ptr, out weakRef) && weakRef.IsAlive) {
                return (NxCompartmentDesc)((PhysX.NET.NxCompartmentDesc)weakRef.Target);
            }
            return new PhysX.NET.NxCompartmentDesc(ptr);
        }

        /// <summary>
        /// This class adds no callbacks of its own, so it returns the base list unchanged.
        /// </summary>
        protected override System.Collections.Generic.List<nint> CreateFunctionPointers() {
            System.Collections.Generic.List<nint> functionPointers = base.CreateFunctionPointers();
            return functionPointers;
        }
    }
}
