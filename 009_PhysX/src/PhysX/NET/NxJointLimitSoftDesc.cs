/*
 * Wraps a native soft joint-limit descriptor held in PhysX.dll and exposes its four float fields
 * as properties that call exported native getters and setters on every access. New instances come
 * from a native allocation, while GetClass maps an existing address back to a registered wrapper
 * through a static weak-reference table. SetPointer adds entries to that table and Dispose removes
 * them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using PhysX.NET.Maths;

namespace PhysX.NET
{
    public class NxJointLimitSoftDesc
        : DoxyBindObject
    {
        #region PInvokes

        /// <summary>
        /// Each float field has a set_/get_ export pair that takes the native object as a
        /// HandleRef, keeping the wrapper reachable for the duration of the call.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "set_NxJointLimitSoftDesc_value")]
        private static extern void set_NxJointLimitSoftDesc_value_INVOKE(HandleRef classPointer, float newvalue);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "get_NxJointLimitSoftDesc_value")]
        private static extern float get_NxJointLimitSoftDesc_value_INVOKE(HandleRef classPointer);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "set_NxJointLimitSoftDesc_restitution")]
        private static extern void set_NxJointLimitSoftDesc_restitution_INVOKE(HandleRef classPointer, float newvalue);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "get_NxJointLimitSoftDesc_restitution")]
        private static extern float get_NxJointLimitSoftDesc_restitution_INVOKE(HandleRef classPointer);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "set_NxJointLimitSoftDesc_spring")]
        private static extern void set_NxJointLimitSoftDesc_spring_INVOKE(HandleRef classPointer, float newvalue);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "get_NxJointLimitSoftDesc_spring")]
        private static extern float get_NxJointLimitSoftDesc_spring_INVOKE(HandleRef classPointer);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "set_NxJointLimitSoftDesc_damping")]
        private static extern void set_NxJointLimitSoftDesc_damping_INVOKE(HandleRef classPointer, float newvalue);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "get_NxJointLimitSoftDesc_damping")]
        private static extern float get_NxJointLimitSoftDesc_damping_INVOKE(HandleRef classPointer);


        /// <summary>
        /// Returns the address of a newly allocated native descriptor; the public constructor
        /// passes false for do_override.
        /// </summary>
        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "new_NxJointLimitSoftDesc")]
        private static extern IntPtr new_NxJointLimitSoftDesc_INVOKE(bool do_override);


        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "NxJointLimitSoftDesc_setToDefault")]
        private static extern void NxJointLimitSoftDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);

        [SuppressUnmanagedCodeSecurity]
        [DllImport("PhysX.dll", EntryPoint = "NxJointLimitSoftDesc_isValid")]
        private static extern bool NxJointLimitSoftDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);

        #endregion

        /// <summary>
        /// Wraps an existing address without allocating; used by GetClass when no live wrapper is
        /// found.
        /// </summary>
        internal NxJointLimitSoftDesc(IntPtr ptr)
            : base(ptr)
        {
       
        }

        /// <summary>
        /// No managed copy is kept, so every read reflects the native field at that moment.
        /// </summary>
        public float value
        {
            get { return get_NxJointLimitSoftDesc_value_INVOKE(ClassPointer); }
            set { set_NxJointLimitSoftDesc_value_INVOKE(ClassPointer, value); }
        }
        public float restitution
        {
            get { return get_NxJointLimitSoftDesc_restitution_INVOKE(ClassPointer); }
            set { set_NxJointLimitSoftDesc_restitution_INVOKE(ClassPointer, value); }
        }
        public float spring
        {
            get { return get_NxJointLimitSoftDesc_spring_INVOKE(ClassPointer); }
            set { set_NxJointLimitSoftDesc_spring_INVOKE(ClassPointer, value); }
        }
        public float damping
        {
            get { return get_NxJointLimitSoftDesc_damping_INVOKE(ClassPointer); }
            set { set_NxJointLimitSoftDesc_damping_INVOKE(ClassPointer, value); }
        }
        public NxJointLimitSoftDesc()
            : base(new_NxJointLimitSoftDesc_INVOKE(false))
        {
            // Re-registers this object for finalization, so its finalizer runs even if it was
            // suppressed earlier.
            GC.ReRegisterForFinalize(this);
        }

     
        public void setToDefault()
        {
            // Forwards the inherited doSetFunctionPointers value as call_explicit.
            NxJointLimitSoftDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        public bool isValid()
        {
            return NxJointLimitSoftDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
        }
    
        #region Internal static methods

        /// <summary>
        /// Weak references let lookups find a wrapper without keeping it from being collected.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            // Indexer assignment overwrites an existing entry for the same address, so the newest
            // wrapper wins.
            database[ptr] = new WeakReference(this);
        }

        public override void Dispose()
        {
            // The address is read and removed before the base dispose; an unknown address is
            // simply not found.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        public static NxJointLimitSoftDesc GetClass(IntPtr ptr)
        {
            // A zero address yields null.
            if (ptr == IntPtr.Zero)
                return null;

            WeakReference weak;
            // A registered, still-reachable wrapper is returned as is; a collected one fails
            // IsAlive and a new wrapper is made.
            if (database.TryGetValue(ptr, out weak) && weak.IsAlive)
                return (NxJointLimitSoftDesc)weak.Target;

            return new NxJointLimitSoftDesc(ptr);
        }

        protected override List<IntPtr> CreateFunctionPointers()
        {
            // Returns the base list with nothing added.
            List<IntPtr> functions = base.CreateFunctionPointers();
            return functions;
        }
        #endregion

    }

}
