/*
 * Wraps a native debug point, exposing its position p and its color as properties whose accessors
 * read and write the native fields on each access. It has no overridable members, so the native
 * object is always created without override mode and no callbacks are installed. A static table of
 * weak references maps native pointers to wrappers so that GetClass can return an existing live
 * wrapper.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using NxVoid = System.IntPtr;

namespace PhysX.NET
{
    public class NxDebugPoint : DoxyBindObject
    { 
        [DllImport("PhysX.dll", EntryPoint = "set_NxDebugPoint_p")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxDebugPoint_p(HandleRef classPointer, NxVec3 newvalue);

        [DllImport("PhysX.dll", EntryPoint = "get_NxDebugPoint_p")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern NxVec3 get_NxDebugPoint_p(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxDebugPoint_color")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxDebugPoint_color(HandleRef classPointer, uint newvalue);

        [DllImport("PhysX.dll", EntryPoint = "get_NxDebugPoint_color")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxDebugPoint_color(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "new_NxDebugPoint")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern NxVoid new_NxDebugPoint(bool do_override);

        internal NxDebugPoint(NxVoid ptr) : base(ptr)
        {
        }

        /// <summary>
        /// Each get and set calls native code, so no value is held on the managed side.
        /// </summary>
        public NxVec3 p
        {
            get { return get_NxDebugPoint_p(ClassPointer); }
            set { set_NxDebugPoint_p(ClassPointer, value); }
        }

        /// <summary>
        /// The color is carried as a uint and passed through unchanged in both directions.
        /// </summary>
        public uint color
        {
            get { return get_NxDebugPoint_color(ClassPointer); }
            set { set_NxDebugPoint_color(ClassPointer, value); }
        }

        /// <summary>
        /// The native object is created with do_override false, and the pointer it returns goes
        /// straight to the base constructor.
        /// </summary>
        public NxDebugPoint() : base(new_NxDebugPoint(false))
        {
            GC.ReRegisterForFinalize(this);
        }

        protected override void SetPointer(NxVoid ptr)
        {
            base.SetPointer(ptr);
            // The table holds weak references only, so registering a wrapper here does not keep it
            // from being collected.
            database[ptr] = new WeakReference(this);
        }

        public override void Dispose()
        {
            // The entry is removed before base.Dispose runs, using the handle the object was
            // registered under.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// A zero pointer gives null. A live registered wrapper is reused, and otherwise a new
        /// wrapper is built around the existing native pointer.
        /// </summary>
        public static NxDebugPoint GetClass(NxVoid ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            WeakReference reference;
            if (database.TryGetValue(ptr, out reference) && reference.IsAlive)
                return (NxDebugPoint)reference.Target;
            return new NxDebugPoint(ptr);
        }

        /// <summary>
        /// This class adds no callbacks, so it returns the base list unchanged.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers() 
        {
            List<IntPtr> _retVal = base.CreateFunctionPointers(); 
            return _retVal; 
        }

        static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
    }
}
