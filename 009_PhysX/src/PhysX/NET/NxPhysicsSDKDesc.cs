/*
 * Exposes a native physics SDK description to managed code as five unsigned 32-bit fields plus a
 * reset and a validity check. Every property accessor calls an exported getter or setter on the
 * native object, so values live only on the native side. One constructor creates the native
 * object. A static weak table keyed by native pointer lets `GetClass` return an existing wrapper
 * instead of making a duplicate. No callbacks are registered, so nothing here is called back from
 * native code.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET
{
    public class NxPhysicsSDKDesc : DoxyBindObject
    {
        /// <summary>
        /// Maps each native pointer to a weak reference to its wrapper; filled in `SetPointer` and
        /// emptied in `Dispose`.
        /// </summary>
        private static Dictionary<System.IntPtr, System.WeakReference> database = new Dictionary<System.IntPtr, System.WeakReference>();

        #region Constructor calls & factory

        [DllImport("PhysX.dll", EntryPoint = "new_NxPhysicsSDKDesc")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr new_NxPhysicsSDKDesc_INVOKE(bool do_override);

        /// <summary>
        /// Builds a wrapper around a native pointer that already exists without allocating a new
        /// native object; used by `GetClass`.
        /// </summary>
        internal NxPhysicsSDKDesc(System.IntPtr ptr)
            : base(ptr)
        {
        }

        #endregion

        #region Functions

        #region uint32_t hwPageSize
        [DllImport("PhysX.dll", EntryPoint = "set_NxPhysicsSDKDesc_hwPageSize")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxPhysicsSDKDesc_hwPageSize_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxPhysicsSDKDesc_hwPageSize")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxPhysicsSDKDesc_hwPageSize_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
        /// <summary>
        /// The value goes straight through as a `uint`, so setting it later overwrites the native
        /// field immediately.
        /// </summary>
        public uint hwPageSize
        {
            get
            {
                uint retvalue = get_NxPhysicsSDKDesc_hwPageSize_INVOKE(this.ClassPointer);
                return retvalue;
            }
            set
            {
                set_NxPhysicsSDKDesc_hwPageSize_INVOKE(this.ClassPointer, value);
            }
        }
        #endregion
        #region uint32_t hwPageMax
        [DllImport("PhysX.dll", EntryPoint = "set_NxPhysicsSDKDesc_hwPageMax")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxPhysicsSDKDesc_hwPageMax_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxPhysicsSDKDesc_hwPageMax")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxPhysicsSDKDesc_hwPageMax_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
        public uint hwPageMax
        {
            get
            {
                uint retvalue = get_NxPhysicsSDKDesc_hwPageMax_INVOKE(this.ClassPointer);
                return retvalue;
            }
            set
            {
                set_NxPhysicsSDKDesc_hwPageMax_INVOKE(this.ClassPointer, value);
            }
        }
        #endregion
        #region uint32_t hwConvexMax
        [DllImport("PhysX.dll", EntryPoint = "set_NxPhysicsSDKDesc_hwConvexMax")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxPhysicsSDKDesc_hwConvexMax_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxPhysicsSDKDesc_hwConvexMax")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxPhysicsSDKDesc_hwConvexMax_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
        public uint hwConvexMax
        {
            get
            {
                uint retvalue = get_NxPhysicsSDKDesc_hwConvexMax_INVOKE(this.ClassPointer);
                return retvalue;
            }
            set
            {
                set_NxPhysicsSDKDesc_hwConvexMax_INVOKE(this.ClassPointer, value);
            }
        }
        #endregion
        #region uint32_t cookerThreadMask
        [DllImport("PhysX.dll", EntryPoint = "set_NxPhysicsSDKDesc_cookerThreadMask")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxPhysicsSDKDesc_cookerThreadMask_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxPhysicsSDKDesc_cookerThreadMask")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxPhysicsSDKDesc_cookerThreadMask_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
        public uint cookerThreadMask
        {
            get
            {
                uint retvalue = get_NxPhysicsSDKDesc_cookerThreadMask_INVOKE(this.ClassPointer);
                return retvalue;
            }
            set
            {
                set_NxPhysicsSDKDesc_cookerThreadMask_INVOKE(this.ClassPointer, value);
            }
        }
        #endregion
        #region uint32_t flags
        [DllImport("PhysX.dll", EntryPoint = "set_NxPhysicsSDKDesc_flags")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxPhysicsSDKDesc_flags_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxPhysicsSDKDesc_flags")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxPhysicsSDKDesc_flags_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
        /// <summary>
        /// Stored as a plain unsigned integer, so callers combine and test bits themselves. The
        /// property does not check which bits are meaningful.
        /// </summary>
        public uint flags
        {
            get
            {
                uint retvalue = get_NxPhysicsSDKDesc_flags_INVOKE(this.ClassPointer);
                return retvalue;
            }
            set
            {
                set_NxPhysicsSDKDesc_flags_INVOKE(this.ClassPointer, value);
            }
        }
        #endregion
        #region virtual void setToDefault()
        [DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDKDesc_setToDefault")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void NxPhysicsSDKDesc_setToDefault_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
        public void setToDefault()
        {
            // Resets the native fields in place; any values read afterwards come from the native
            // defaults.
            NxPhysicsSDKDesc_setToDefault_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
        }
        #endregion
        #region virtual bool isValid()
        [DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDKDesc_isValid")]
        [SuppressUnmanagedCodeSecurity]
        private static extern bool NxPhysicsSDKDesc_isValid_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
        public bool isValid()
        {
            // The result comes from the native check on the current field values. Set fields
            // first, then call this.
            bool retvalue = NxPhysicsSDKDesc_isValid_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
            return retvalue;
        }
        #endregion

        #endregion

        #region constructors & database

        #region NxPhysicsSDKDesc()
        /// <summary>
        /// Creates the native object with `do_override` false, since this class supplies no
        /// callbacks.
        /// </summary>
        public NxPhysicsSDKDesc() : base(new_NxPhysicsSDKDesc_INVOKE(false))
        {
            // Re-registers this instance with the finalizer queue so finalization runs for it.
            System.GC.ReRegisterForFinalize(this);
        }
        #endregion

        protected override void SetPointer(System.IntPtr ptr)
        {
            base.SetPointer(ptr);
            // Records this wrapper under its pointer, replacing any earlier wrapper recorded for
            // the same pointer.
            database[ptr] = new System.WeakReference(this);
        }
        public override void Dispose()
        {
            // Drops the table entry first, while `ClassPointer.Handle` still yields the key, then
            // lets the base dispose.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// Zero yields null. A recorded wrapper that is still alive is returned as-is. Otherwise a
        /// new non-owning wrapper is made, so two live wrappers never come from one recorded entry.
        /// </summary>
        public static NxPhysicsSDKDesc GetClass(System.IntPtr ptr)
        {
            if (ptr == System.IntPtr.Zero)
                return null;
            System.WeakReference weakReference;
            if (database.TryGetValue(ptr, out weakReference) && weakReference.IsAlive)
                return (NxPhysicsSDKDesc)weakReference.Target;
            return new NxPhysicsSDKDesc(ptr);
        }

        /// <summary>
        /// Returns the base list unchanged; this type adds no native callbacks.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            List<IntPtr> activeFunctionPointers = base.CreateFunctionPointers();
            return activeFunctionPointers;
        }

        #endregion
    }
}
