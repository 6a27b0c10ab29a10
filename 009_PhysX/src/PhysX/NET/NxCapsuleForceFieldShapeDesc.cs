/*
 * Wraps a native capsule force-field shape descriptor through P/Invoke calls into PhysX.dll. It
 * exposes the descriptor's radius and height and its setToDefault and isValid operations, all
 * acting on the native object addressed by ClassPointer. Construction either allocates a plain
 * native object or, for a managed subclass, allocates one in override mode and installs a callback
 * array so that native virtual calls reach the managed overrides. A static
 * pointer-to-weak-reference table, filled in SetPointer and cleared in Dispose, lets GetClass
 * return the existing wrapper for a native pointer instead of building a second one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace PhysX.NET
{
    /// <summary>
    /// enhanced capsule force field shape descriptor
    /// </summary>
    public class NxCapsuleForceFieldShapeDesc : NxForceFieldShapeDesc
    {
        /// <summary>
        /// Each extern binds by its explicit EntryPoint string, so the managed method name can
        /// differ from the native export, but the EntryPoint must match an export of PhysX.dll
        /// exactly.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "set_NxCapsuleForceFieldShapeDesc_radius")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxCapsuleForceFieldShapeDesc_radius_INVOKE(HandleRef classPointer, float newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxCapsuleForceFieldShapeDesc_radius")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern float get_NxCapsuleForceFieldShapeDesc_radius_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxCapsuleForceFieldShapeDesc_height")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxCapsuleForceFieldShapeDesc_height_INVOKE(HandleRef classPointer, float newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxCapsuleForceFieldShapeDesc_height")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern float get_NxCapsuleForceFieldShapeDesc_height_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "new_NxCapsuleForceFieldShapeDesc")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr new_NxCapsuleForceFieldShapeDesc_INVOKE(bool do_override);
        [DllImport("PhysX.dll", EntryPoint = "NxCapsuleForceFieldShapeDesc_setToDefault")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void NxCapsuleForceFieldShapeDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxCapsuleForceFieldShapeDesc_isValid")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern bool NxCapsuleForceFieldShapeDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);
        /// <summary>
        /// Wraps an already existing native pointer without allocating anything native; GetClass
        /// uses it for pointers that have no live wrapper in the table.
        /// </summary>
        internal NxCapsuleForceFieldShapeDesc(IntPtr ptr)
            : base(ptr)
        {
        }
        /// <summary>
        /// Every read and write goes straight to the native descriptor; nothing is cached on the
        /// managed side, so changes made natively are seen on the next read.
        /// </summary>
        public float radius
        {
            get
            {
                var __result0 = get_NxCapsuleForceFieldShapeDesc_radius_INVOKE(ClassPointer);
                return __result0;
            }
            set
            {
                set_NxCapsuleForceFieldShapeDesc_radius_INVOKE(ClassPointer, value);
            }
        }
        public float height
        {
            get
            {
                var __result0 = get_NxCapsuleForceFieldShapeDesc_height_INVOKE(ClassPointer);
                return __result0;
            }
            set
            {
                set_NxCapsuleForceFieldShapeDesc_height_INVOKE(ClassPointer, value);
            }
        }
        public NxCapsuleForceFieldShapeDesc()
            : base(IntPtr.Zero)
        {
            // Comparing GetType with the exact class detects a derived managed type. Only then is
            // doSetFunctionPointers set and the native object created in override mode. The
            // pointer must be set before CreateFunctionPointers and set_pointers_INVOKE run,
            // because set_pointers_INVOKE targets ClassPointer.
            if (GetType() != typeof(NxCapsuleForceFieldShapeDesc))
            {
                doSetFunctionPointers = true;
                SetPointer(new_NxCapsuleForceFieldShapeDesc_INVOKE(doSetFunctionPointers));
                var funcPtrs = CreateFunctionPointers().ToArray();
                DoxyBindObject.set_pointers_INVOKE(ClassPointer, funcPtrs, funcPtrs.Length);
            }
            else
            {
                SetPointer(new_NxCapsuleForceFieldShapeDesc_INVOKE(doSetFunctionPointers));
            }
            // Requests finalization again for this instance now that it owns a native pointer.
            System.GC.ReRegisterForFinalize(this);
        }
        /// <summary>
        /// (re)sets the structure to the default. 
        /// </summary>
        public override void setToDefault()
        {
            // doSetFunctionPointers is passed as call_explicit, so the flag is true only for
            // instances of a derived managed type.
            NxCapsuleForceFieldShapeDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        /// <summary>
        /// This is the target of the native callback registered in CreateFunctionPointers; because
        /// it calls the virtual setToDefault, a native call lands in the most-derived managed
        /// override.
        /// </summary>
        private void setToDefault_virtual()
        {
            setToDefault();
        }
        /// <summary>
        /// returns true if the current settings are valid
        /// </summary>
        /// <returns>true if the values are valid</returns>
        public override bool isValid()
        {
            return NxCapsuleForceFieldShapeDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private bool isValid_virtual()
        {
            return isValid();
        }
        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            // The indexer assignment replaces any earlier entry for the same pointer, so the most
            // recently bound wrapper is the one GetClass finds.
            database[ptr] = new WeakReference(this);
        }
        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="NxCapsuleForceFieldShapeDesc"/> is reclaimed by garbage collection.
        /// </summary>
        public override void Dispose()
        {
            // The key is read from ClassPointer before base.Dispose runs.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }
        /// <summary>
        /// Per-class static map from native pointer to wrapper. Weak references let a wrapper be
        /// garbage-collected while it is still listed, and GetClass treats such an entry as absent.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
        /// <summary>
        /// Gets the class object based on the specified pointer.
        /// </summary>
        /// <param name="ptr">The pointer.</param>
        public static new NxCapsuleForceFieldShapeDesc GetClass(IntPtr ptr)
        {
            // Example: a zero pointer yields null, a pointer whose wrapper is still alive returns
            // that same object, and a pointer that was never seen or whose wrapper was collected
            // gets a fresh wrapper from the internal constructor.
            if (ptr == IntPtr.Zero) return null;
            WeakReference weakObj;
            if (database.TryGetValue(ptr, out weakObj) && weakObj.IsAlive)
                return (NxCapsuleForceFieldShapeDesc)weakObj.Target;
            return new NxCapsuleForceFieldShapeDesc(ptr);
        }
        /// <summary>
        /// Base callbacks come first, then setToDefault, then isValid; this append order fixes each
        /// callback's index in the array passed to set_pointers_INVOKE.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            var list = base.CreateFunctionPointers();
            setToDefault_0_delegatefield = new setToDefault_0_delegate(setToDefault_virtual);
            list.Add(Marshal.GetFunctionPointerForDelegate(setToDefault_0_delegatefield));
            isValid_1_delegatefield = new isValid_1_delegate(isValid_virtual);
            list.Add(Marshal.GetFunctionPointerForDelegate(isValid_1_delegatefield));
            return list;
        }
        private delegate void setToDefault_0_delegate();
        /// <summary>
        /// Keeping the delegates in instance fields keeps them reachable for as long as this
        /// wrapper lives, so the function pointers handed to native code stay valid; a delegate
        /// held only in a local could be collected.
        /// </summary>
        private setToDefault_0_delegate setToDefault_0_delegatefield;
        private delegate bool isValid_1_delegate();
        private isValid_1_delegate isValid_1_delegatefield;
    }
}
