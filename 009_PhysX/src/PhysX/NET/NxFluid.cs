/*
 * Wraps a native fluid object that exposes no methods of its own. The public constructor allocates
 * one, the internal constructor and GetClass wrap an existing pointer, and a static weak-reference
 * table lets GetClass return the same wrapper for the same address while that wrapper lives.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
    public partial class NxFluid 
        : DoxyBindObject
    {
        internal NxFluid(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>
        /// Allocates with do_override false; CreateFunctionPointers adds nothing, so this type
        /// installs no callbacks.
        /// </summary>
        public NxFluid()
            : base(new_NxFluid_INVOKE(false))
        {
            GC.ReRegisterForFinalize(this);
        }

        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
        }
        public override void Dispose()
        {
            database.Remove(base.ClassPointer.Handle);
            base.Dispose();
        }
        /// <summary>
        /// Zero gives null, a live entry the cached wrapper, and a collected or unknown one a new
        /// wrapper.
        /// </summary>
        public static NxFluid GetClass(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            WeakReference wr;
            if (database.TryGetValue(ptr, out wr))
                if (wr.IsAlive)
                    return (NxFluid)wr.Target;
            return new NxFluid(ptr);
        }
        protected override List<IntPtr> CreateFunctionPointers()
        {
            var pointers = base.CreateFunctionPointers();
            return pointers;
        }
        static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        #region new NxFluid

        [SuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "new_NxFluid")]
        static extern System.IntPtr new_NxFluid_INVOKE(bool do_override);

        #endregion
    }
}
