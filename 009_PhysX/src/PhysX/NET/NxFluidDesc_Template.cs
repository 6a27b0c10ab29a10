/*
 * Wraps a native NxFluidDesc_Template object from PhysX.dll and adds no members beyond those of
 * NxFluidDescBase. The public constructor creates a new native object. A static weak-reference
 * table, filled by SetPointer and cleared by Dispose, lets GetClass return the live wrapper for a
 * known pointer or wrap an unknown one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;


using PhysX.NET;

namespace PhysX.NET
{
    public class NxFluidDesc_Template : NxFluidDescBase
    {
        internal NxFluidDesc_Template(IntPtr ptr)
            : base(ptr)
        { }

        public NxFluidDesc_Template()
            : base(new_NxFluidDesc_Template(false))
        {
            GC.ReRegisterForFinalize(this);
        }

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr new_NxFluidDesc_Template(bool do_override);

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

        static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        public static NxFluidDesc_Template GetClass(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            WeakReference reference;
            if (database.TryGetValue(ptr, out reference) && reference.IsAlive)
                return (NxFluidDesc_Template)reference.Target;
            return new NxFluidDesc_Template(ptr);
        }

        /// <summary>
        /// Nothing is added to the base list, so this class installs no callbacks of its own.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            List<IntPtr> d = base.CreateFunctionPointers();

            return d;
        }

    }
}
