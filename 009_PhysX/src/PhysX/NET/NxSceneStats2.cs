/*
 * Wraps a native scene-statistics object exported by PhysX.dll, reading and writing each property
 * through a P/Invoke entry point keyed by the object's ClassPointer. A static table maps native
 * addresses to weak references, so GetClass returns an already-live wrapper for the same address
 * rather than creating a second one. SetPointer adds entries to that table and Dispose removes
 * them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using PhysX.MathPrimitives;
// ReSharper disable RedundantNameQualifier

namespace PhysX.NET
{
    public class NxSceneStats2 : DoxyBindObject
    {
        #region Pinvokes
        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneStats2_numStats")]
        [SuppressUnmanagedCodeSecurity]
        static extern void set_NxSceneStats2_numStats_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneStats2_numStats")]
        [SuppressUnmanagedCodeSecurity]
        static extern uint get_NxSceneStats2_numStats_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneStats2_stats")]
        [SuppressUnmanagedCodeSecurity]
        static extern void set_NxSceneStats2_stats_INVOKE(HandleRef classPointer, HandleRef newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneStats2_stats")]
        [SuppressUnmanagedCodeSecurity]
        static extern IntPtr get_NxSceneStats2_stats_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "new_NxSceneStats2")]
        [SuppressUnmanagedCodeSecurity]
        static extern IntPtr new_NxSceneStats2_INVOKE(bool do_override);
        #endregion
        internal NxSceneStats2(IntPtr ptr)
            : base(ptr)
        {
        }

        #region Properties / Indexers
        /// <summary>
        /// Passes the count straight to and from native memory, with no range checking on this
        /// side.
        /// </summary>
        public uint numStats
        {
            get
            {
                uint __result0 = NxSceneStats2.get_NxSceneStats2_numStats_INVOKE(ClassPointer);return __result0;
            }
            set
            {
                NxSceneStats2.set_NxSceneStats2_numStats_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// The getter wraps the returned native address through NxSceneStatistic.GetClass, and the
        /// setter stores only value's native pointer, so value must not be null.
        /// </summary>
        public NxSceneStatistic stats
        {
            get
            {
                return NxSceneStatistic.GetClass(NxSceneStats2.get_NxSceneStats2_stats_INVOKE(ClassPointer));
            }
            set
            {
                NxSceneStats2.set_NxSceneStats2_stats_INVOKE(ClassPointer, value.ClassPointer);
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Puts this instance back on the finalization queue, so its finalizer can run even if
        /// finalization was suppressed earlier.
        /// </summary>
        public NxSceneStats2()
            : base(NxSceneStats2.new_NxSceneStats2_INVOKE(false))
        {
            GC.ReRegisterForFinalize(this);
        }
        #endregion
        #region Factory methods and "pointer store"
        /// <summary>
        /// Static and shared by every instance, and it is not locked; weak references let wrappers
        /// be collected while their entries remain.
        /// </summary>
        static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
        }
        public override void Dispose()
        {
            // Drops the entry first, so GetClass cannot hand back a disposed wrapper for this
            // address.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        public new static NxSceneStats2 GetClass(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero) return null;
            WeakReference wr;
            // A collected wrapper leaves a dead entry behind, which falls through to creating a
            // new wrapper.
            if (database.TryGetValue(ptr, out wr) && wr.IsAlive)
            {
                return (NxSceneStats2)wr.Target;
            }
            return new NxSceneStats2(ptr);
        }
        #endregion
        #region FunctionPointers
        /// <summary>
        /// Adds no pointers of its own and returns the base list unchanged.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            List<IntPtr> pointers = base.CreateFunctionPointers();
            return pointers;
        }
        #endregion
    }

}
