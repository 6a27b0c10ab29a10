/*
 * Wraps a native integrals record. Its centre of mass, mass and two tensors, each tensor held as
 * nine doubles, are read and written through separate imported getters and setters. Two methods
 * also return an inertia as an NxMat33. The public constructor always creates the native object
 * with override mode off, and CreateFunctionPointers adds nothing to the base list, so native code
 * never calls back into methods of this class. Wrappers for native pointers that already exist are
 * found or created through GetClass and a static weak-reference table.
 */
namespace PhysX.NET

{

    using System;

    using System.Runtime.InteropServices;

    using System.Collections.Generic;

    public class NxIntegrals : DoxyBindObject

    {

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern void set_NxIntegrals_COM(System.Runtime.InteropServices.HandleRef classPointer, NxVec3 newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern NxVec3 get_NxIntegrals_COM(System.Runtime.InteropServices.HandleRef classPointer);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern void set_NxIntegrals_mass(System.Runtime.InteropServices.HandleRef classPointer, double newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern double get_NxIntegrals_mass(System.Runtime.InteropServices.HandleRef classPointer);

        /// <summary>
        /// The tensor imports marshal a double[] as a pointer to nine values. The getters fill an
        /// array supplied by the caller, which is marked Out.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern void set_NxIntegrals_inertiaTensor(System.Runtime.InteropServices.HandleRef classPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=9)] double[] newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern void get_NxIntegrals_inertiaTensor(System.Runtime.InteropServices.HandleRef classPointer, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=9)] double[] value);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern void set_NxIntegrals_COMInertiaTensor(System.Runtime.InteropServices.HandleRef classPointer, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=9)] double[] newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern void get_NxIntegrals_COMInertiaTensor(System.Runtime.InteropServices.HandleRef classPointer, [System.Runtime.InteropServices.Out()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPArray, SizeConst=9)] double[] value);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern void NxIntegrals_getInertia(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref NxMat33 inertia);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern void NxIntegrals_getOriginInertia(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref NxMat33 inertia);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern System.IntPtr new_NxIntegrals(bool do_override);

        /// <summary>
        /// Wraps a native pointer that already exists without creating a native object; GetClass
        /// uses this path.
        /// </summary>
        internal NxIntegrals(System.IntPtr ptr) : 

                base(ptr)

        {
        }

        /// <summary>
        /// Returned by value. Changing a field of the NxVec3 you got back does not change the
        /// native record; assign the whole vector back through the setter.
        /// </summary>
        public NxVec3 COM

        {

            get

            {

                NxVec3 __ret = get_NxIntegrals_COM(ClassPointer);

                return __ret;

            }

            set

            {

                set_NxIntegrals_COM(ClassPointer, value);

            }

        }

        /// <summary>
        /// Read and written straight from the native record on each access.
        /// </summary>
        public double mass

        {

            get

            {

                double __ret = get_NxIntegrals_mass(ClassPointer);

                return __ret;

            }

            set

            {

                set_NxIntegrals_mass(ClassPointer, value);

            }

        }

        /// <summary>
        /// Each get allocates a new nine-element array and has native code fill it. A write such as
        /// inertiaTensor[0] = 1 therefore changes only that copy. To update the native tensor,
        /// change the array and assign it back.
        /// </summary>
        public double[] inertiaTensor

        {

            get

            {

                double[] __ret = new double[9];

                get_NxIntegrals_inertiaTensor(ClassPointer, __ret);

                return __ret;

            }

            set

            {

                // Pass a nine-element array, the size the import declares.
                set_NxIntegrals_inertiaTensor(ClassPointer, value);

            }

        }

        /// <summary>
        /// Works the same way as inertiaTensor: each read returns a new copy, and only assignment
        /// writes to native code.
        /// </summary>
        public double[] COMInertiaTensor

        {

            get

            {

                double[] __ret = new double[9];

                get_NxIntegrals_COMInertiaTensor(ClassPointer, __ret);

                return __ret;

            }

            set

            {

                set_NxIntegrals_COMInertiaTensor(ClassPointer, value);

            }

        }

        /// <summary>
        /// These methods have no override-mode guard. The NxMat33 passed in is sent to native code
        /// and the result comes back through the same variable.
        /// </summary>
        public void getInertia(ref NxMat33 inertia)

        {

            NxIntegrals_getInertia(ClassPointer, doSetFunctionPointers, ref inertia);

        }

        public void getOriginInertia(ref NxMat33 inertia)

        {

            NxIntegrals_getOriginInertia(ClassPointer, doSetFunctionPointers, ref inertia);

        }

        /// <summary>
        /// The native object is created before the base constructor runs, with false for
        /// do_override. So this type never installs callbacks, even when a subclass is constructed.
        /// </summary>
        public NxIntegrals() : 

                base(new_NxIntegrals(false))

        {

            // Requests finalization again, so the finalizer still runs even if finalization was
            // suppressed during base construction.
            GC.ReRegisterForFinalize(this);

        }

        /// <summary>
        /// Runs the base registration first, then records this wrapper in this class's table,
        /// overwriting any entry for the same pointer.
        /// </summary>
        protected override void SetPointer(System.IntPtr ptr)

        {

            base.SetPointer(ptr);

            database[ptr] = new System.WeakReference(this);

        }

        /// <summary>
        /// Removes the table entry before base.Dispose, so GetClass stops returning this wrapper
        /// for its pointer.
        /// </summary>
        public override void Dispose()

        {

            database.Remove(this.ClassPointer.Handle);

            base.Dispose();

        }

        /// <summary>
        /// Weak references let wrappers be collected. A dead entry stays until Dispose removes it
        /// or SetPointer overwrites it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference> database = new System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference>();

        /// <summary>
        /// A zero pointer gives null. A live registered wrapper is reused. Otherwise a new wrapper
        /// is created through the internal constructor.
        /// </summary>
        public static NxIntegrals GetClass(System.IntPtr ptr)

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

                    return ((NxIntegrals)(weakRef.Target));

                }

            }

            return new NxIntegrals(ptr);

        }

        /// <summary>
        /// Returns the base list unchanged, because this type has no callback methods of its own.
        /// </summary>
        protected override System.Collections.Generic.List<System.IntPtr> CreateFunctionPointers()

        {

            System.Collections.Generic.List<System.IntPtr> functionPointerStore = base.CreateFunctionPointers();

            return functionPointerStore;

        }

    }

}
