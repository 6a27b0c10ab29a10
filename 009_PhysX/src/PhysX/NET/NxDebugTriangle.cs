/*
 * Wraps a native debug triangle object from PhysX.dll: three corner points and a color. Each
 * property reads or writes the native object on every access, so the managed wrapper caches
 * nothing. The public constructor creates a new native object. GetClass reuses a live wrapper for
 * a known pointer through a static weak-reference table kept by SetPointer and Dispose, or
 * otherwise wraps the pointer anew.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;


using PhysX.NET;

namespace PhysX.NET
{
    public class NxDebugTriangle : DoxyBindObject
    {
        internal NxDebugTriangle(IntPtr ptr)
            : base(ptr)
        { }
        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void set_NxDebugTriangle_p0(HandleRef classPointer, NxVec3 newvalue);

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern NxVec3 get_NxDebugTriangle_p0(HandleRef classPointer);

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void set_NxDebugTriangle_p1(HandleRef classPointer, NxVec3 newvalue);

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern NxVec3 get_NxDebugTriangle_p1(HandleRef classPointer);

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void set_NxDebugTriangle_p2(HandleRef classPointer, NxVec3 newvalue);

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern NxVec3 get_NxDebugTriangle_p2(HandleRef classPointer);

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void set_NxDebugTriangle_color(HandleRef classPointer, uint newvalue);

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern uint get_NxDebugTriangle_color(HandleRef classPointer);

        /// <summary>
        /// Each get and each set is a separate native call on the whole vector, and no value is
        /// held on this side between calls.
        /// </summary>
        public NxVec3 p0
        {
            get { NxVec3 __ret = get_NxDebugTriangle_p0(ClassPointer); return __ret; }
            set { set_NxDebugTriangle_p0(ClassPointer, value); }
        }

        public NxVec3 p1
        {
            get { NxVec3 __ret = get_NxDebugTriangle_p1(ClassPointer); return __ret; }
            set { set_NxDebugTriangle_p1(ClassPointer, value); }
        }

        public NxVec3 p2
        {
            get { NxVec3 __ret = get_NxDebugTriangle_p2(ClassPointer); return __ret; }
            set { set_NxDebugTriangle_p2(ClassPointer, value); }
        }

        /// <summary>
        /// The color is stored and returned as the same raw uint, with no conversion on this side.
        /// </summary>
        public uint color
        {
            get { uint __ret = get_NxDebugTriangle_color(ClassPointer); return __ret; }
            set { set_NxDebugTriangle_color(ClassPointer, value); }
        }

        #region Constructor

        /// <summary>
        /// Creates the native triangle with do_override false, since this class registers no
        /// callbacks, and then re-registers the wrapper for finalization.
        /// </summary>
        public NxDebugTriangle()
            : base(new_NxDebugTriangle(false))
        {
            GC.ReRegisterForFinalize(this);
        }

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr new_NxDebugTriangle(bool do_override);

        #endregion

        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
        }

        public override void Dispose()
        {
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// This per-class table is keyed by native address. Weak references let wrappers be
        /// collected, and GetClass treats dead entries as missing.
        /// </summary>
        static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        public static NxDebugTriangle GetClass(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            WeakReference reference;
            if (database.TryGetValue(ptr, out reference) && reference.IsAlive)
                return (NxDebugTriangle)reference.Target;
            return new NxDebugTriangle(ptr);
        }

        /// <summary>
        /// No callbacks are added, so the list is exactly what the base class returns.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            List<IntPtr> d = base.CreateFunctionPointers();

            return d;
        }

    }
}
