/*
 * Exposes a native motor description to managed code: three value fields, a reset and a validity
 * check. Each property getter and setter reads or writes the native field directly through an
 * exported accessor, so no value is cached on the managed side. Four constructors pick one of four
 * native factory overloads by how many leading arguments are given. A static weak table maps
 * native pointers back to wrappers for `GetClass`.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET
{
    public class NxMotorDesc : DoxyBindObject
    {
        /// <summary>
        /// Maps native pointers to their wrappers through weak references. Entries are added by
        /// `SetPointer` and removed by `Dispose`.
        /// </summary>
        private static Dictionary<System.IntPtr, System.WeakReference> database = new Dictionary<System.IntPtr, System.WeakReference>();

        #region Constructor calls & factory

        [DllImport("PhysX.dll", EntryPoint = "new_NxMotorDesc")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr new_NxMotorDesc_INVOKE(bool do_override);
        /// <summary>
        /// The three numbered factories take the leading arguments in order. Each shorter overload
        /// drops trailing parameters and leaves them to the native entry point.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "new_NxMotorDesc_1")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr new_NxMotorDesc_1_INVOKE(bool do_override, float velTarget, float maxForce, int freeSpin);
        [DllImport("PhysX.dll", EntryPoint = "new_NxMotorDesc_2")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr new_NxMotorDesc_2_INVOKE(bool do_override, float velTarget, float maxForce);
        [DllImport("PhysX.dll", EntryPoint = "new_NxMotorDesc_3")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr new_NxMotorDesc_3_INVOKE(bool do_override, float velTarget);

        /// <summary>
        /// Wraps an existing native pointer without creating a native object; used by `GetClass`.
        /// </summary>
        internal NxMotorDesc(System.IntPtr ptr)
            : base(ptr)
        {
        }

        #endregion

        #region Functions

        #region float velTarget
        [DllImport("PhysX.dll", EntryPoint = "set_NxMotorDesc_velTarget")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxMotorDesc_velTarget_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxMotorDesc_velTarget")]
        [SuppressUnmanagedCodeSecurity]
        private static extern float get_NxMotorDesc_velTarget_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
        /// <summary>
        /// Every read and write is a native call, so a value read back reflects whatever the native
        /// side holds, including changes made by `setToDefault`.
        /// </summary>
        public float velTarget
        {
            get
            {
                float retvalue = get_NxMotorDesc_velTarget_INVOKE(this.ClassPointer);
                return retvalue;
            }
            set
            {
                set_NxMotorDesc_velTarget_INVOKE(this.ClassPointer, value);
            }
        }
        #endregion
        #region float maxForce
        [DllImport("PhysX.dll", EntryPoint = "set_NxMotorDesc_maxForce")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxMotorDesc_maxForce_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxMotorDesc_maxForce")]
        [SuppressUnmanagedCodeSecurity]
        private static extern float get_NxMotorDesc_maxForce_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
        public float maxForce
        {
            get
            {
                float retvalue = get_NxMotorDesc_maxForce_INVOKE(this.ClassPointer);
                return retvalue;
            }
            set
            {
                set_NxMotorDesc_maxForce_INVOKE(this.ClassPointer, value);
            }
        }
        #endregion
        #region int freeSpin
        [DllImport("PhysX.dll", EntryPoint = "set_NxMotorDesc_freeSpin")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxMotorDesc_freeSpin_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, int newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxMotorDesc_freeSpin")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int get_NxMotorDesc_freeSpin_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
        /// <summary>
        /// Marshaled as a 32-bit integer rather than a bool, so callers pass numeric values.
        /// </summary>
        public int freeSpin
        {
            get
            {
                int retvalue = get_NxMotorDesc_freeSpin_INVOKE(this.ClassPointer);
                return retvalue;
            }
            set
            {
                set_NxMotorDesc_freeSpin_INVOKE(this.ClassPointer, value);
            }
        }
        #endregion
        #region virtual void setToDefault()
        [DllImport("PhysX.dll", EntryPoint = "NxMotorDesc_setToDefault")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void NxMotorDesc_setToDefault_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
        public void setToDefault()
        {
            // This class never sets `doSetFunctionPointers` itself, so the flag passed here is the
            // base value.
            NxMotorDesc_setToDefault_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
        }
        #endregion
        #region virtual bool isValid()
        [DllImport("PhysX.dll", EntryPoint = "NxMotorDesc_isValid")]
        [SuppressUnmanagedCodeSecurity]
        private static extern bool NxMotorDesc_isValid_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
        public bool isValid()
        {
            bool retvalue = NxMotorDesc_isValid_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
            return retvalue;
        }
        #endregion

        #endregion

        #region constructors & database

        #region NxMotorDesc()
        /// <summary>
        /// Always requests a native object with `do_override` false, since this class registers no
        /// callbacks.
        /// </summary>
        public NxMotorDesc() : base(new_NxMotorDesc_INVOKE(false))
        {
            // Re-registers this instance for finalization so its finalizer runs.
            System.GC.ReRegisterForFinalize(this);
        }
        #endregion
        #region NxMotorDesc(float velTarget, float maxForce, int freeSpin)
        public NxMotorDesc(float velTarget, float maxForce, int freeSpin) : base(new_NxMotorDesc_1_INVOKE(false, velTarget, maxForce, freeSpin))
        {
            System.GC.ReRegisterForFinalize(this);
        }
        #endregion
        #region NxMotorDesc(float velTarget, float maxForce)
        public NxMotorDesc(float velTarget, float maxForce) : base(new_NxMotorDesc_2_INVOKE(false, velTarget, maxForce))
        {
            System.GC.ReRegisterForFinalize(this);
        }
        #endregion
        #region NxMotorDesc(float velTarget)
        /// <summary>
        /// For example, `new NxMotorDesc(2.5f)` calls `new_NxMotorDesc_3` with only `velTarget` =
        /// 2.5. `maxForce` and `freeSpin` are then whatever the native entry point sets.
        /// </summary>
        public NxMotorDesc(float velTarget) : base(new_NxMotorDesc_3_INVOKE(false, velTarget))
        {
            System.GC.ReRegisterForFinalize(this);
        }
        #endregion

        protected override void SetPointer(System.IntPtr ptr)
        {
            base.SetPointer(ptr);
            // A later wrapper for the same pointer replaces the earlier entry.
            database[ptr] = new System.WeakReference(this);
        }
        public override void Dispose()
        {
            // Removes the entry while the handle key is still available, before base disposal.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// A zero pointer gives null. A live recorded wrapper is reused, and otherwise a new
        /// non-owning wrapper is made around the pointer.
        /// </summary>
        public static NxMotorDesc GetClass(System.IntPtr ptr)
        {
            if (ptr == System.IntPtr.Zero)
                return null;
            System.WeakReference weakReference;
            if (database.TryGetValue(ptr, out weakReference) && weakReference.IsAlive)
                return (NxMotorDesc)weakReference.Target;
            return new NxMotorDesc(ptr);
        }

        /// <summary>
        /// Adds no entries of its own; the table is just the base list.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            List<IntPtr> activeFunctionPointers = base.CreateFunctionPointers();
            return activeFunctionPointers;
        }

        #endregion
    }
}
