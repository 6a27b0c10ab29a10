/*
 * Wraps a native point-in-plane joint descriptor. On the managed side it adds no fields, only
 * overrides of setToDefault and isValid from NxJointDesc that forward to PhysX.dll. A subclass
 * instance creates the native descriptor in override mode and installs a callback table, with this
 * class's two callbacks after NxJointDesc's entries. A per-class weak-reference table maps native
 * pointers back to wrappers.
 */
namespace PhysX.NET

{

    using System;

    using System.Runtime.InteropServices;

    using System.Collections.Generic;

    public class NxPointInPlaneJointDesc : NxJointDesc

    {

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern System.IntPtr new_NxPointInPlaneJointDesc(bool do_override);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern void NxPointInPlaneJointDesc_setToDefault(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern bool NxPointInPlaneJointDesc_isValid(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

        /// <summary>
        /// Wraps a native pointer that already exists; used by GetClass.
        /// </summary>
        internal NxPointInPlaneJointDesc(System.IntPtr ptr) : 

                base(ptr)

        {
        }

        /// <summary>
        /// Passes a zero pointer to NxJointDesc's constructor, then creates the native descriptor
        /// here.
        /// </summary>
        public NxPointInPlaneJointDesc() : 

                base(System.IntPtr.Zero)

        {

            // A derived runtime type selects override mode. SetPointer runs before
            // set_pointers_INVOKE so that ClassPointer is set when the table is handed over.
            if ((this.GetType() != typeof(NxPointInPlaneJointDesc)))

            {

                doSetFunctionPointers = true;

                this.SetPointer(new_NxPointInPlaneJointDesc(doSetFunctionPointers));

                System.IntPtr[] funcStore = CreateFunctionPointers().ToArray();

                DoxyBindObject.set_pointers_INVOKE(ClassPointer, funcStore, funcStore.Length);

            }

            else

            {

                this.SetPointer(new_NxPointInPlaneJointDesc(doSetFunctionPointers));

            }

            // Requests finalization after the native descriptor exists, so the finalizer still
            // runs if finalization was suppressed during base construction.
            GC.ReRegisterForFinalize(this);

        }

        private delegate void setToDefault_0_delegate();

        private setToDefault_0_delegate setToDefault_0_delegatefield;

        /// <summary>
        /// There is no override-mode guard here; the flag is passed to native code as
        /// call_explicit.
        /// </summary>
        public override void setToDefault()

        {

            NxPointInPlaneJointDesc_setToDefault(ClassPointer, doSetFunctionPointers);

        }

        /// <summary>
        /// Callback target that dispatches to the most derived setToDefault.
        /// </summary>
        private void setToDefault_virtual()

        {

            this.setToDefault();

        }

        private delegate bool isValid_1_delegate();

        private isValid_1_delegate isValid_1_delegatefield;

        /// <summary>
        /// Forwards to native code and returns its result.
        /// </summary>
        public override bool isValid()

        {

            return NxPointInPlaneJointDesc_isValid(ClassPointer, doSetFunctionPointers);

        }

        private bool isValid_virtual()

        {

            return this.isValid();

        }

        protected override void SetPointer(System.IntPtr ptr)

        {

            base.SetPointer(ptr);

            // The base class's SetPointer runs first, then this class's table records the wrapper,
            // overwriting any entry for the same pointer.
            database[ptr] = new System.WeakReference(this);

        }

        public override void Dispose()

        {

            database.Remove(this.ClassPointer.Handle);

            base.Dispose();

        }

        /// <summary>
        /// Entries hold weak references and are removed only by Dispose or overwritten by
        /// SetPointer.
        /// </summary>
        private static System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference> database = new System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference>();

        /// <summary>
        /// A zero pointer gives null. A live registered wrapper is reused, otherwise a new plain
        /// wrapper is created.
        /// </summary>
        public static NxPointInPlaneJointDesc GetClass(System.IntPtr ptr)

        {

            if ((ptr == System.IntPtr.Zero))

            {

                return null;

            }

            System.WeakReference weakRef;

            if (database.TryGetValue(ptr, out weakRef))

            {

                if (weakRef.IsAlive)

                {

                    return ((NxPointInPlaneJointDesc)(weakRef.Target));

                }

            }

            return new NxPointInPlaneJointDesc(ptr);

        }

        /// <summary>
        /// Adds setToDefault and isValid after NxJointDesc's entries, in that order, which fixes
        /// their positions in the array handed to set_pointers_INVOKE.
        /// </summary>
        protected override System.Collections.Generic.List<System.IntPtr> CreateFunctionPointers()

        {

            System.Collections.Generic.List<System.IntPtr> functionPointerStore = base.CreateFunctionPointers();

            this.setToDefault_0_delegatefield = new setToDefault_0_delegate(this.setToDefault_virtual);

            functionPointerStore.Add(Marshal.GetFunctionPointerForDelegate(this.setToDefault_0_delegatefield));

            this.isValid_1_delegatefield = new isValid_1_delegate(this.isValid_virtual);

            functionPointerStore.Add(Marshal.GetFunctionPointerForDelegate(this.isValid_1_delegatefield));

            return functionPointerStore;

        }

    }

}
