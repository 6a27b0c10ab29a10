/*
 * Wraps one native particle update record and exposes its fields as properties that read and write
 * the native copy on every access. The three buffer properties pin the assigned managed array with
 * a GCHandle before passing it to native code. Their getters return that same array only while the
 * native pointer still equals the pinned address. A static table maps native addresses to weak
 * references, so GetClass returns the existing wrapper for an address while that wrapper is alive.
 * SetPointer adds entries, and Dispose removes its entry before releasing the pins.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
    /// <summary>
    /// Managed wrapper over a native particle update block. Every property reads or writes the
    /// native object directly through P/Invoke, and only the assigned buffers are kept pinned on
    /// the managed side, so each get or set crosses into native code.
    /// </summary>
    public class NxParticleUpdateData : DoxyBindObject
    {
        /// <summary>
        /// Every native accessor takes the wrapped object's handle first. Setters take the new
        /// value and getters return the stored one, with no managed caching in between.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "set_NxParticleUpdateData_forceMode"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxParticleUpdateData_forceMode_INVOKE(HandleRef classPointer, NxForceMode newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxParticleUpdateData_forceMode"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern NxForceMode get_NxParticleUpdateData_forceMode_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxParticleUpdateData_numUpdates"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxParticleUpdateData_numUpdates_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxParticleUpdateData_numUpdates"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxParticleUpdateData_numUpdates_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxParticleUpdateData_bufferForce"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxParticleUpdateData_bufferForce_INVOKE(HandleRef classPointer, float[] newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxParticleUpdateData_bufferForce"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern float[] get_NxParticleUpdateData_bufferForce_INVOKE(HandleRef classPointer);
        /// <summary>
        /// The same native getter is bound a second time returning a raw address. The bufferForce
        /// getter compares that address with the pinned array's address instead of marshaling
        /// native memory into a new array.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "get_NxParticleUpdateData_bufferForce"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxParticleUpdateData_bufferForce_PTR(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxParticleUpdateData_bufferFlag"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxParticleUpdateData_bufferFlag_INVOKE(HandleRef classPointer, uint[] newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxParticleUpdateData_bufferFlag"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern uint[] get_NxParticleUpdateData_bufferFlag_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "get_NxParticleUpdateData_bufferFlag"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxParticleUpdateData_bufferFlag_PTR(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxParticleUpdateData_bufferId"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxParticleUpdateData_bufferId_INVOKE(HandleRef classPointer, uint[] newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxParticleUpdateData_bufferId"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern uint[] get_NxParticleUpdateData_bufferId_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "get_NxParticleUpdateData_bufferId"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxParticleUpdateData_bufferId_PTR(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxParticleUpdateData_bufferForceByteStride"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxParticleUpdateData_bufferForceByteStride_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxParticleUpdateData_bufferForceByteStride"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxParticleUpdateData_bufferForceByteStride_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxParticleUpdateData_bufferFlagByteStride"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxParticleUpdateData_bufferFlagByteStride_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxParticleUpdateData_bufferFlagByteStride"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxParticleUpdateData_bufferFlagByteStride_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxParticleUpdateData_bufferIdByteStride"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxParticleUpdateData_bufferIdByteStride_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxParticleUpdateData_bufferIdByteStride"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxParticleUpdateData_bufferIdByteStride_INVOKE(HandleRef classPointer);
        /// <summary>
        /// The call_explicit argument receives doSetFunctionPointers from the instance methods
        /// below.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "NxParticleUpdateData_setToDefault"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxParticleUpdateData_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxParticleUpdateData_isValid"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern bool NxParticleUpdateData_isValid_INVOKE(HandleRef classPointer, bool call_explicit);
        /// <summary>
        /// Allocates the native object; the public constructor passes false for do_override.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "new_NxParticleUpdateData"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr new_NxParticleUpdateData_INVOKE(bool do_override);

        /// <summary>
        /// Wraps an existing native object without allocating one; GetClass uses it when no live
        /// wrapper is registered for the address.
        /// </summary>
        internal NxParticleUpdateData(IntPtr ptr)
            : base(ptr)
        {
        }

        public NxForceMode forceMode
        {
            get
            {
                NxForceMode __ret = NxParticleUpdateData.get_NxParticleUpdateData_forceMode_INVOKE(this.ClassPointer);
                return __ret;
            }
            set
            {
                NxParticleUpdateData.set_NxParticleUpdateData_forceMode_INVOKE(this.ClassPointer, value);
            }
        }

        /// <summary>
        /// Nothing here compares this count with the lengths of the assigned buffers; the value
        /// goes to native code unchanged.
        /// </summary>
        public uint numUpdates
        {
            get
            {
                uint __ret = NxParticleUpdateData.get_NxParticleUpdateData_numUpdates_INVOKE(this.ClassPointer);
                return __ret;
            }
            set
            {
                NxParticleUpdateData.set_NxParticleUpdateData_numUpdates_INVOKE(this.ClassPointer, value);
            }
        }

        /// <summary>
        /// Setting this hands the array to native code, which stays pinned until it is replaced or
        /// the wrapper is disposed; a null array is passed as a null pointer.
        /// </summary>
        public float[] bufferForce
        {
            get
            {
                // Returns the array pinned by the setter only when the native pointer still
                // matches its address. A pointer changed on the native side, or a buffer never
                // assigned through this setter, yields null.
                float[] __ret = (float[])NxParticleUpdateData.PinnedTarget(this.bufferForceHandle, NxParticleUpdateData.get_NxParticleUpdateData_bufferForce_PTR(this.ClassPointer));
                return __ret;
            }
            set
            {
                // The previous pin is released and the new array pinned before the native call, so
                // the native object keeps a pointer to memory the garbage collector will not move
                // after the call returns. Assigning null frees the old pin and passes a null
                // pointer.
                NxParticleUpdateData.Repin(ref this.bufferForceHandle, value);
                NxParticleUpdateData.set_NxParticleUpdateData_bufferForce_INVOKE(this.ClassPointer, value);
            }
        }

        /// <summary>
        /// Follows the same pin-then-store pattern as bufferForce, using bufferFlagHandle.
        /// </summary>
        public uint[] bufferFlag
        {
            get
            {
                uint[] __ret = (uint[])NxParticleUpdateData.PinnedTarget(this.bufferFlagHandle, NxParticleUpdateData.get_NxParticleUpdateData_bufferFlag_PTR(this.ClassPointer));
                return __ret;
            }
            set
            {
                NxParticleUpdateData.Repin(ref this.bufferFlagHandle, value);
                NxParticleUpdateData.set_NxParticleUpdateData_bufferFlag_INVOKE(this.ClassPointer, value);
            }
        }

        /// <summary>
        /// Uses bufferIdHandle; the getter returns null unless the native pointer equals that
        /// handle's pinned address.
        /// </summary>
        public uint[] bufferId
        {
            get
            {
                uint[] __ret = (uint[])NxParticleUpdateData.PinnedTarget(this.bufferIdHandle, NxParticleUpdateData.get_NxParticleUpdateData_bufferId_PTR(this.ClassPointer));
                return __ret;
            }
            set
            {
                NxParticleUpdateData.Repin(ref this.bufferIdHandle, value);
                NxParticleUpdateData.set_NxParticleUpdateData_bufferId_INVOKE(this.ClassPointer, value);
            }
        }

        /// <summary>
        /// Distance in bytes between consecutive bufferForce entries; for example, entries of three
        /// floats packed back to back give 3 × 4 = 12.
        /// </summary>
        public uint bufferForceByteStride
        {
            get
            {
                uint __ret = NxParticleUpdateData.get_NxParticleUpdateData_bufferForceByteStride_INVOKE(this.ClassPointer);
                return __ret;
            }
            set
            {
                NxParticleUpdateData.set_NxParticleUpdateData_bufferForceByteStride_INVOKE(this.ClassPointer, value);
            }
        }

        /// <summary>
        /// Byte distance between consecutive bufferFlag entries; packed uint entries give a stride
        /// of 4.
        /// </summary>
        public uint bufferFlagByteStride
        {
            get
            {
                uint __ret = NxParticleUpdateData.get_NxParticleUpdateData_bufferFlagByteStride_INVOKE(this.ClassPointer);
                return __ret;
            }
            set
            {
                NxParticleUpdateData.set_NxParticleUpdateData_bufferFlagByteStride_INVOKE(this.ClassPointer, value);
            }
        }

        /// <summary>
        /// Byte distance between consecutive bufferId entries, read and written natively like the
        /// other strides.
        /// </summary>
        public uint bufferIdByteStride
        {
            get
            {
                uint __ret = NxParticleUpdateData.get_NxParticleUpdateData_bufferIdByteStride_INVOKE(this.ClassPointer);
                return __ret;
            }
            set
            {
                NxParticleUpdateData.set_NxParticleUpdateData_bufferIdByteStride_INVOKE(this.ClassPointer, value);
            }
        }

        /// <summary>
        /// Resets the native fields only, and the managed pins remain allocated. If the reset
        /// changes the buffer pointers, the getters return null until the arrays are assigned again
        /// or the wrapper is disposed.
        /// </summary>
        public void setToDefault()
        {
            NxParticleUpdateData.NxParticleUpdateData_setToDefault_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
        }

        /// <summary>
        /// Validity is decided entirely by native code from the current native field values.
        /// </summary>
        public bool isValid()
        {
            return NxParticleUpdateData.NxParticleUpdateData_isValid_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
        }

        /// <summary>
        /// Shared by all instances and keyed by native address. Weak references let a wrapper be
        /// collected even while its entry remains, and a later registration for the same address
        /// replaces the earlier one.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        /// <summary>
        /// Each handle stays unallocated until its buffer is first assigned, and owns the pin for
        /// the matching buffer property.
        /// </summary>
        private GCHandle bufferForceHandle;
        private GCHandle bufferFlagHandle;
        private GCHandle bufferIdHandle;

        /// <summary>
        /// The field is passed by reference so that freeing and re-pinning update the stored
        /// handle. Reassigning the same array frees its pin and pins it again; a null value leaves
        /// the handle unallocated.
        /// </summary>
        private static void Repin(ref GCHandle handle, object value)
        {
            if (handle.IsAllocated)
            {
                handle.Free();
            }
            if (value != null)
            {
                handle = GCHandle.Alloc(value, GCHandleType.Pinned);
            }
        }

        /// <summary>
        /// For example, if the array was pinned at address A and native code still reports A, the
        /// array is returned. If native code reports zero or any other address, or nothing is
        /// pinned, the result is null.
        /// </summary>
        private static object PinnedTarget(GCHandle handle, IntPtr ptr)
        {
            if (handle.IsAllocated && handle.AddrOfPinnedObject() == ptr)
            {
                return handle.Target;
            }
            return null;
        }

        /// <summary>
        /// Allocates a fresh native object for this wrapper.
        /// </summary>
        public NxParticleUpdateData()
            : base(NxParticleUpdateData.new_NxParticleUpdateData_INVOKE(false))
        {
            // Requests finalization for this wrapper again, so its finalizer runs even if
            // finalization was suppressed earlier during construction.
            GC.ReRegisterForFinalize(this);
        }

        /// <summary>
        /// Registers each pointer assigned through this method, letting GetClass return this
        /// wrapper for that address.
        /// </summary>
        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            NxParticleUpdateData.database[ptr] = new WeakReference(this);
        }

        public override void Dispose()
        {
            // Removing the entry first uses the address the wrapper was registered under, before
            // base disposal runs.
            NxParticleUpdateData.database.Remove(base.ClassPointer.Handle);
            base.Dispose();
            // Pins are released only after base disposal has run. Passing null leaves each handle
            // unallocated, so a second Dispose finds nothing to free.
            NxParticleUpdateData.Repin(ref this.bufferForceHandle, null);
            NxParticleUpdateData.Repin(ref this.bufferFlagHandle, null);
            NxParticleUpdateData.Repin(ref this.bufferIdHandle, null);
        }

        /// <summary>
        /// A zero address gives null, and a registered wrapper that is still alive is returned as
        /// is. Otherwise a new wrapper is built over the address without allocating a native
        /// object.
        /// </summary>
        public static NxParticleUpdateData GetClass(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return default(NxParticleUpdateData);
            }
            WeakReference wr;
            if (NxParticleUpdateData.database.TryGetValue(ptr, out wr) && wr.IsAlive)
            {
                return (NxParticleUpdateData)((NxParticleUpdateData)wr.Target);
            }
            return new NxParticleUpdateData(ptr);
        }

        /// <summary>
        /// Adds no callbacks of its own and returns the base list unchanged.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            List<IntPtr> list = base.CreateFunctionPointers();
            return list;
        }
    }
}
