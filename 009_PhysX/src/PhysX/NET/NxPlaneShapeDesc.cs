/*
 * Wraps a native plane shape descriptor. Its normal vector and d value are properties that read
 * and write native memory on every access, and setToDefault and isValid are overridden from
 * NxShapeDesc. When a subclass is constructed, the native descriptor is created in override mode
 * and receives a callback table. That table holds the inherited entries plus two for setToDefault
 * and isValid, through which native calls reach the most derived overrides. GetClass maps a native
 * pointer back to a wrapper through a weak-reference table kept separately for this class.
 */
namespace PhysX.NET

{

    using System;

    using System.Runtime.InteropServices;

    using System.Collections.Generic;

    public class NxPlaneShapeDesc : NxShapeDesc

    {

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern void set_NxPlaneShapeDesc_normal(System.Runtime.InteropServices.HandleRef classPointer, NxVec3 newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern NxVec3 get_NxPlaneShapeDesc_normal(System.Runtime.InteropServices.HandleRef classPointer);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern void set_NxPlaneShapeDesc_d(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern float get_NxPlaneShapeDesc_d(System.Runtime.InteropServices.HandleRef classPointer);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern System.IntPtr new_NxPlaneShapeDesc(bool do_override);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern void NxPlaneShapeDesc_setToDefault(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern bool NxPlaneShapeDesc_isValid(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

        /// <summary>
        /// Wraps a native pointer that already exists without creating a native descriptor.
        /// </summary>
        internal NxPlaneShapeDesc(System.IntPtr ptr) : 

                base(ptr)

        {
        }

        /// <summary>
        /// Returned by value. Editing a component of the returned vector has no effect until the
        /// vector is assigned back.
        /// </summary>
        public NxVec3 normal

        {

            get

            {

                NxVec3 __ret = get_NxPlaneShapeDesc_normal(ClassPointer);

                return __ret;

            }

            set

            {

                set_NxPlaneShapeDesc_normal(ClassPointer, value);

            }

        }

        /// <summary>
        /// A float read from and written to the native descriptor on every access.
        /// </summary>
        public float d

        {

            get

            {

                float __ret = get_NxPlaneShapeDesc_d(ClassPointer);

                return __ret;

            }

            set

            {

                set_NxPlaneShapeDesc_d(ClassPointer, value);

            }

        }

        /// <summary>
        /// Passes a zero pointer to NxShapeDesc's constructor, then creates the native plane
        /// descriptor itself.
        /// </summary>
        public NxPlaneShapeDesc() : 

                base(System.IntPtr.Zero)

        {

            // Only a derived runtime type gets override mode and a callback table.
            if ((this.GetType() != typeof(NxPlaneShapeDesc)))

            {

                doSetFunctionPointers = true;

                // SetPointer runs before set_pointers_INVOKE so that ClassPointer already names
                // the new native descriptor.
                this.SetPointer(new_NxPlaneShapeDesc(doSetFunctionPointers));

                // The most derived CreateFunctionPointers builds the list: NxShapeDesc's entries,
                // then this class's two, then any a subclass appends.
                System.IntPtr[] funcStore = CreateFunctionPointers().ToArray();

                DoxyBindObject.set_pointers_INVOKE(ClassPointer, funcStore, funcStore.Length);

            }

            else

            {

                // Plain wrapper: the flag keeps its current value, which this constructor has not
                // set, and no callbacks are installed.
                this.SetPointer(new_NxPlaneShapeDesc(doSetFunctionPointers));

            }

            // Requests finalization once the native descriptor exists, so the finalizer runs even
            // if finalization was suppressed during base construction.
            GC.ReRegisterForFinalize(this);

        }

        private delegate void setToDefault_0_delegate();

        private setToDefault_0_delegate setToDefault_0_delegatefield;

        /// <summary>
        /// Unlike NxConvexMesh, there is no override-mode guard. The native call always runs, with
        /// call_explicit set to doSetFunctionPointers, which is true for subclass instances.
        /// </summary>
        public override void setToDefault()

        {

            NxPlaneShapeDesc_setToDefault(ClassPointer, doSetFunctionPointers);

        }

        /// <summary>
        /// Callback target: it dispatches to the most derived setToDefault.
        /// </summary>
        private void setToDefault_virtual()

        {

            this.setToDefault();

        }

        private delegate bool isValid_1_delegate();

        private isValid_1_delegate isValid_1_delegatefield;

        /// <summary>
        /// Returns the native result. Like setToDefault, it runs even in override mode.
        /// </summary>
        public override bool isValid()

        {

            return NxPlaneShapeDesc_isValid(ClassPointer, doSetFunctionPointers);

        }

        private bool isValid_virtual()

        {

            return this.isValid();

        }

        /// <summary>
        /// Registers in this class's own table after the base class's SetPointer has run.
        /// </summary>
        protected override void SetPointer(System.IntPtr ptr)

        {

            base.SetPointer(ptr);

            database[ptr] = new System.WeakReference(this);

        }

        public override void Dispose()

        {

            database.Remove(this.ClassPointer.Handle);

            base.Dispose();

        }

        private static System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference> database = new System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference>();

        /// <summary>
        /// A zero pointer gives null and a live registered wrapper is reused; otherwise a plain
        /// NxPlaneShapeDesc is created.
        /// </summary>
        public static NxPlaneShapeDesc GetClass(System.IntPtr ptr)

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

                    return ((NxPlaneShapeDesc)(weakRef.Target));

                }

            }

            return new NxPlaneShapeDesc(ptr);

        }

        /// <summary>
        /// Appends setToDefault and then isValid after NxShapeDesc's entries. That order decides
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
