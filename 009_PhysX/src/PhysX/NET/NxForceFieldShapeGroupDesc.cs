/*
 * Wraps a native force-field shape group descriptor from PhysX.dll in a managed object whose
 * properties read and write the native fields through exported getter and setter functions. A
 * wrapper either allocates a fresh native descriptor through its public constructor or adopts an
 * existing pointer through GetClass. A static table maps native addresses to weak references to
 * their wrappers, so repeated lookups of one pointer can return the same live wrapper. SetPointer
 * fills that table and Dispose empties it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
    public class NxForceFieldShapeGroupDesc : DoxyBindObject
    {
        /// <summary>
        /// Keys are native addresses and values are weak references, so an entry never keeps its
        /// wrapper alive; the table is static and shared by every instance of this class.
        /// </summary>
        static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        [DllImport("PhysX.dll", EntryPoint = "set_NxForceFieldShapeGroupDesc_flags")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void set_NxForceFieldShapeGroupDesc_flags_INVOKE(HandleRef classPointer, UInt32 newvalue);

        [DllImport("PhysX.dll", EntryPoint = "get_NxForceFieldShapeGroupDesc_flags")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern UInt32 get_NxForceFieldShapeGroupDesc_flags_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxForceFieldShapeGroupDesc_shapes")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void set_NxForceFieldShapeGroupDesc_shapes_INVOKE(HandleRef classPointer, HandleRef newvalue);

        [DllImport("PhysX.dll", EntryPoint = "get_NxForceFieldShapeGroupDesc_shapes")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr get_NxForceFieldShapeGroupDesc_shapes_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxForceFieldShapeGroupDesc_name")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void set_NxForceFieldShapeGroupDesc_name_INVOKE(HandleRef classPointer, [MarshalAs(UnmanagedType.LPStr)] String newvalue);

        [DllImport("PhysX.dll", EntryPoint = "get_NxForceFieldShapeGroupDesc_name")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.LPStr)]
        static extern String get_NxForceFieldShapeGroupDesc_name_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxForceFieldShapeGroupDesc_userData")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void set_NxForceFieldShapeGroupDesc_userData_INVOKE(HandleRef classPointer, IntPtr newvalue);

        [DllImport("PhysX.dll", EntryPoint = "get_NxForceFieldShapeGroupDesc_userData")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr get_NxForceFieldShapeGroupDesc_userData_INVOKE(HandleRef classPointer);

        /// <summary>
        /// The do_override argument is always false in this file, through the public constructor.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "new_NxForceFieldShapeGroupDesc")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr new_NxForceFieldShapeGroupDesc_INVOKE(bool do_override);

        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShapeGroupDesc_setToDefault")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void NxForceFieldShapeGroupDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);

        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShapeGroupDesc_isValid")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern bool NxForceFieldShapeGroupDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);

        /// <summary>
        /// Adopts an existing native pointer without allocating; GetClass uses this when no live
        /// cached wrapper exists.
        /// </summary>
        internal NxForceFieldShapeGroupDesc(IntPtr ptr) : base(ptr) { }

        public UInt32 flags
        {
            get
            {
                UInt32 __ret = get_NxForceFieldShapeGroupDesc_flags_INVOKE(ClassPointer);
                return __ret;
            }
            set
            {
                set_NxForceFieldShapeGroupDesc_flags_INVOKE(ClassPointer, value);
            }
        }

        public NxArray<NxForceFieldShapeDesc> shapes
        {
            get
            {
                // A pointer is turned into a managed array wrapper through that type's own
                // GetClass lookup, so it may return a cached wrapper.
                return NxArray<NxForceFieldShapeDesc>.GetClass(get_NxForceFieldShapeGroupDesc_shapes_INVOKE(ClassPointer));
            }
            set
            {
                // Only the array's native handle is passed, and a null value throws before any
                // native call is made.
                set_NxForceFieldShapeGroupDesc_shapes_INVOKE(ClassPointer, value.ClassPointer);
            }
        }

        public String name
        {
            get
            {
                String __ret = get_NxForceFieldShapeGroupDesc_name_INVOKE(ClassPointer);
                return __ret;
            }
            set
            {
                // The string is marshaled as a null-terminated single-byte C string (LPStr).
                set_NxForceFieldShapeGroupDesc_name_INVOKE(ClassPointer, value);
            }
        }

        public IntPtr userData
        {
            get
            {
                IntPtr __ret = get_NxForceFieldShapeGroupDesc_userData_INVOKE(ClassPointer);
                return __ret;
            }
            set
            {
                // The pointer is stored as given; no managed object is pinned or kept alive by it.
                set_NxForceFieldShapeGroupDesc_userData_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// Allocates a new native descriptor and then asks the runtime to run this object's
        /// finalizer, even if a base step had suppressed it.
        /// </summary>
        public NxForceFieldShapeGroupDesc() : base(new_NxForceFieldShapeGroupDesc_INVOKE(false))
        {
            GC.ReRegisterForFinalize(this);
        }

        public void setToDefault()
        {
            // The doSetFunctionPointers flag from the base class is forwarded as the call_explicit
            // argument, as isValid does.
            NxForceFieldShapeGroupDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
        }

        public bool isValid()
        {
            bool __ret = NxForceFieldShapeGroupDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
            return __ret;
        }

        protected override void SetPointer(System.IntPtr ptr)
        {
            base.SetPointer(ptr);
            // Overwrites any earlier entry for the same address, so the most recent wrapper for a
            // pointer is the one GetClass finds.
            database[ptr] = new WeakReference(this);
        }

        public override void Dispose()
        {
            // The handle is read and removed before base.Dispose runs, so the key still matches
            // the one registered in SetPointer.
            database.Remove(this.ClassPointer.Handle);
            base.Dispose();
        }

        public static NxForceFieldShapeGroupDesc GetClass(IntPtr ptr)
        {
            // A zero pointer maps to null rather than to a wrapper.
            if (ptr == IntPtr.Zero)
            {
                return null;
            }

            WeakReference value;
            // An entry whose target has been collected falls through, and a fresh wrapper is built
            // for the same pointer.
            if (database.TryGetValue(ptr, out value) && value.IsAlive)
            {
                return (NxForceFieldShapeGroupDesc)value.Target;
            }

            return new NxForceFieldShapeGroupDesc(ptr);
        }

        protected override List<IntPtr> CreateFunctionPointers()
        {
            // No function pointers are added beyond those the base class supplies.
            List<IntPtr> functionPointers = base.CreateFunctionPointers();

            return functionPointers;
        }
    }

}
