/*
 * Wraps a native task whose one operation, execute, is meant to be supplied by a managed subclass.
 * The protected constructor allocates the native object and, for subclasses, registers a callback
 * for execute so native code can run the managed override. In that case the base execute throws.
 * GetClass maps native addresses back to wrappers through a weak-reference table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
    public partial class NxTask 
        : DoxyBindObject
    {
        internal NxTask(IntPtr ptr)
            : base(ptr)
        {
        }

        #region execute

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxTask_execute")]
        static extern void NxTask_execute_INVOKE(HandleRef classPointer, bool call_explicit);


        /// <summary>
        /// Throws when doSetFunctionPointers is true, so a subclass that reaches this body fails at
        /// once; otherwise the call goes to native NxTask_execute.
        /// </summary>
        public virtual void execute()
        {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxTask_execute_INVOKE(base.ClassPointer, doSetFunctionPointers);
            return;
        }
        /// <summary>
        /// Callback target handed to native code; dispatches virtually so the subclass override
        /// runs.
        /// </summary>
        private void execute_virtual()
        {
            execute();
        }
        #endregion
        /// <summary>
        /// Re-registers for finalization first, then allocates the native task; a subclass gets
        /// do_override true and its callback table installed after SetPointer has set ClassPointer.
        /// </summary>
        protected NxTask()
            : base(IntPtr.Zero)
        {
            GC.ReRegisterForFinalize(this);
            if (this.GetType() != typeof(NxTask)) //we do not want to set function pointers on this class because it is not derived
            {
                doSetFunctionPointers = true; // we want to set function pointers on all deriving classes
                SetPointer(new_NxTask_INVOKE(doSetFunctionPointers));

                IntPtr[] pointers = CreateFunctionPointers().ToArray();
                set_pointers_INVOKE(ClassPointer, pointers, pointers.Length);
            }
            else
                SetPointer(new_NxTask_INVOKE(doSetFunctionPointers));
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
        /// Zero gives null, a live entry the cached wrapper, otherwise a new wrapper from the
        /// internal constructor.
        /// </summary>
        public static NxTask GetClass(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            WeakReference wr;
            if (database.TryGetValue(ptr, out wr))
                if (wr.IsAlive)
                    return (NxTask)wr.Target;
            return new NxTask(ptr);
        }
        /// <summary>
        /// Adds the execute callback after the base pointers.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            var pointers = base.CreateFunctionPointers();
            execute_0_delegatefield = new execute_0_delegate(execute_virtual);
            pointers.Add(Marshal.GetFunctionPointerForDelegate(execute_0_delegatefield));
            return pointers;
        }
        static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        #region new NxTask

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "new_NxTask")]
        static extern System.IntPtr new_NxTask_INVOKE(bool do_override);

        #endregion
        /// <summary>
        /// The field holds the execute delegate so its function pointer stays valid for the
        /// wrapper's lifetime.
        /// </summary>
        delegate void execute_0_delegate();
        execute_0_delegate execute_0_delegatefield;
    }
}
