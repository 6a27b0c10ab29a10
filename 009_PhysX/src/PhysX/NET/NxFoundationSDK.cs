/*
 * Wraps a native foundation SDK object so managed code can call its eight virtual methods, and
 * lets a managed subclass stand in for those methods when native code calls them. Each public
 * method forwards to an exported function with the wrapper's native handle. When a subclass is
 * constructed, the protected constructor creates the native object in override mode and hands it
 * one function pointer per trampoline method. Native calls then land in the `_virtual`
 * trampolines, which dispatch to the subclass overrides. A static pointer-to-wrapper table lets
 * `GetClass` hand back the same managed object for a native pointer it already wraps.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET
{
    public class NxFoundationSDK : DoxyBindObject
    {
        /// <summary>
        /// Maps each native pointer to its wrapper through a weak reference, so the entry alone
        /// does not keep the wrapper alive. Entries are written in `SetPointer` and removed in
        /// `Dispose`.
        /// </summary>
        private static Dictionary<System.IntPtr, System.WeakReference> database = new Dictionary<System.IntPtr, System.WeakReference>();

        #region Constructor calls & factory

        /// <summary>
        /// Creates the native object; `do_override` is true only for managed subclasses, whose
        /// methods native code should call back into.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "new_NxFoundationSDK")]
        [SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr new_NxFoundationSDK_INVOKE(bool do_override);

        /// <summary>
        /// Wraps a pointer that already exists and creates no native object; `GetClass` uses this
        /// when no live wrapper is on record.
        /// </summary>
        internal NxFoundationSDK(System.IntPtr ptr)
            : base(ptr)
        {
        }

        #endregion

        #region Functions

        #region virtual void release()
        [DllImport("PhysX.dll", EntryPoint = "NxFoundationSDK_release")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void NxFoundationSDK_release_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
        public virtual void release()
        {
            // When `doSetFunctionPointers` is true, native calls are routed to this object's
            // overrides. Reaching the base method then means a subclass did not override it, so
            // the call is refused rather than forwarded.
            if (this.doSetFunctionPointers)
                throw new NotSupportedException("Cannot call abstract base member");
            // Execution only gets here when `doSetFunctionPointers` is false, so `call_explicit`
            // is always false on this path.
            NxFoundationSDK_release_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
        }
        private delegate void release_0_delegate();
        /// <summary>
        /// Holds the delegate whose function pointer is given to native code. Without this field
        /// the delegate could be garbage-collected while native code still holds its pointer.
        /// </summary>
        private release_0_delegate release_0_delegatefield;
        /// <summary>
        /// Trampoline that native code calls through the registered pointer; the virtual call
        /// reaches the subclass override.
        /// </summary>
        private void release_virtual()
        {
            this.release();
        }
        #endregion
        #region virtual void setErrorStream(NxUserOutputStream* stream=NULL)
        [DllImport("PhysX.dll", EntryPoint = "NxFoundationSDK_setErrorStream")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void NxFoundationSDK_setErrorStream_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, global::System.Runtime.InteropServices.HandleRef stream);
        public virtual void setErrorStream(NxUserOutputStream stream)
        {
            if (this.doSetFunctionPointers)
                throw new NotSupportedException("Cannot call abstract base member");
            // A null stream is passed to native code as the null handle rather than failing on
            // `stream.ClassPointer`.
            NxFoundationSDK_setErrorStream_INVOKE(this.ClassPointer, this.doSetFunctionPointers, (stream != null ? stream.ClassPointer : DoxyBindObject.NullRef));
        }
        private delegate void setErrorStream_1_delegate(System.IntPtr stream);
        private setErrorStream_1_delegate setErrorStream_1_delegatefield;
        private void setErrorStream_virtual(System.IntPtr stream)
        {
            // `GetClass` turns a zero pointer into null, so the override may receive a null
            // stream.
            this.setErrorStream(PhysX.NET.NxUserOutputStream.GetClass(stream));
        }
        #endregion
        #region virtual NxUserOutputStream* getErrorStream()
        [DllImport("PhysX.dll", EntryPoint = "NxFoundationSDK_getErrorStream")]
        [SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr NxFoundationSDK_getErrorStream_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
        public virtual NxUserOutputStream getErrorStream()
        {
            if (this.doSetFunctionPointers)
                throw new NotSupportedException("Cannot call abstract base member");
            NxUserOutputStream retvalue = PhysX.NET.NxUserOutputStream.GetClass(NxFoundationSDK_getErrorStream_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
            return retvalue;
        }
        private delegate System.IntPtr getErrorStream_2_delegate();
        private getErrorStream_2_delegate getErrorStream_2_delegatefield;
        private System.IntPtr getErrorStream_virtual()
        {
            NxUserOutputStream stream = this.getErrorStream();
            // A null stream from the override is returned to native code as a zero pointer.
            return stream != null ? stream.ClassPointer.Handle : System.IntPtr.Zero;
        }
        #endregion
        #region virtual NxErrorCode getLastError()
        [DllImport("PhysX.dll", EntryPoint = "NxFoundationSDK_getLastError")]
        [SuppressUnmanagedCodeSecurity]
        private static extern NxErrorCode NxFoundationSDK_getLastError_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
        public virtual NxErrorCode getLastError()
        {
            if (this.doSetFunctionPointers)
                throw new NotSupportedException("Cannot call abstract base member");
            NxErrorCode retvalue = NxFoundationSDK_getLastError_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
            return retvalue;
        }
        private delegate NxErrorCode getLastError_3_delegate();
        private getLastError_3_delegate getLastError_3_delegatefield;
        private NxErrorCode getLastError_virtual()
        {
            return this.getLastError();
        }
        #endregion
        #region virtual NxErrorCode getFirstError()
        [DllImport("PhysX.dll", EntryPoint = "NxFoundationSDK_getFirstError")]
        [SuppressUnmanagedCodeSecurity]
        private static extern NxErrorCode NxFoundationSDK_getFirstError_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
        public virtual NxErrorCode getFirstError()
        {
            if (this.doSetFunctionPointers)
                throw new NotSupportedException("Cannot call abstract base member");
            NxErrorCode retvalue = NxFoundationSDK_getFirstError_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
            return retvalue;
        }
        private delegate NxErrorCode getFirstError_4_delegate();
        private getFirstError_4_delegate getFirstError_4_delegatefield;
        private NxErrorCode getFirstError_virtual()
        {
            return this.getFirstError();
        }
        #endregion
        #region virtual NxUserAllocator* getAllocator()
        [DllImport("PhysX.dll", EntryPoint = "NxFoundationSDK_getAllocator")]
        [SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr NxFoundationSDK_getAllocator_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
        public virtual NxUserAllocator getAllocator()
        {
            if (this.doSetFunctionPointers)
                throw new NotSupportedException("Cannot call abstract base member");
            NxUserAllocator retvalue = PhysX.NET.NxUserAllocator.GetClass(NxFoundationSDK_getAllocator_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
            return retvalue;
        }
        private delegate System.IntPtr getAllocator_5_delegate();
        private getAllocator_5_delegate getAllocator_5_delegatefield;
        private System.IntPtr getAllocator_virtual()
        {
            // This path has no null mapping, unlike `getErrorStream_virtual`, so an override must
            // return a non-null allocator.
            return this.getAllocator().ClassPointer.Handle;
        }
        #endregion
        #region virtual NxRemoteDebugger* getRemoteDebugger()
        [DllImport("PhysX.dll", EntryPoint = "NxFoundationSDK_getRemoteDebugger")]
        [SuppressUnmanagedCodeSecurity]
        private static extern System.IntPtr NxFoundationSDK_getRemoteDebugger_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
        public virtual NxRemoteDebugger getRemoteDebugger()
        {
            if (this.doSetFunctionPointers)
                throw new NotSupportedException("Cannot call abstract base member");
            NxRemoteDebugger retvalue = PhysX.NET.NxRemoteDebugger.GetClass(NxFoundationSDK_getRemoteDebugger_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
            return retvalue;
        }
        private delegate System.IntPtr getRemoteDebugger_6_delegate();
        private getRemoteDebugger_6_delegate getRemoteDebugger_6_delegatefield;
        private System.IntPtr getRemoteDebugger_virtual()
        {
            // As with the allocator, an override must return a non-null debugger, or this
            // dereference throws.
            return this.getRemoteDebugger().ClassPointer.Handle;
        }
        #endregion
        #region virtual void setAllocaThreshold(NxU32 threshold)
        [DllImport("PhysX.dll", EntryPoint = "NxFoundationSDK_setAllocaThreshold")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void NxFoundationSDK_setAllocaThreshold_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, uint threshold);
        public virtual void setAllocaThreshold(uint threshold)
        {
            if (this.doSetFunctionPointers)
                throw new NotSupportedException("Cannot call abstract base member");
            // The threshold crosses to native code unchanged as an unsigned 32-bit value.
            NxFoundationSDK_setAllocaThreshold_INVOKE(this.ClassPointer, this.doSetFunctionPointers, threshold);
        }
        private delegate void setAllocaThreshold_7_delegate(uint threshold);
        private setAllocaThreshold_7_delegate setAllocaThreshold_7_delegatefield;
        private void setAllocaThreshold_virtual(uint threshold)
        {
            this.setAllocaThreshold(threshold);
        }
        #endregion

        #endregion

        #region constructors & database

        #region NxFoundationSDK()
        /// <summary>
        /// Passes a zero pointer to the base constructor first; the real native object is attached
        /// afterwards through `SetPointer`.
        /// </summary>
        protected NxFoundationSDK() : base(System.IntPtr.Zero)
        {
            // Puts this object back on the finalization queue so its finalizer runs for this
            // instance.
            System.GC.ReRegisterForFinalize(this);
            // A plain `NxFoundationSDK` needs no callbacks. Any derived type gets the override
            // path, so its methods are reachable from native code.
            if (this.GetType() != typeof(NxFoundationSDK))
            {
                this.doSetFunctionPointers = true;
                // `SetPointer` must run before the pointers are sent, because
                // `set_pointers_INVOKE` addresses the native object through `ClassPointer`.
                this.SetPointer(new_NxFoundationSDK_INVOKE(doSetFunctionPointers));
                IntPtr[] pointers = this.CreateFunctionPointers().ToArray();
                // Hands the whole table to the native object as a flat array with its length. Each
                // callback is identified only by its position.
                DoxyBindObject.set_pointers_INVOKE(this.ClassPointer, pointers, pointers.Length);
            }
            else
                this.SetPointer(new_NxFoundationSDK_INVOKE(doSetFunctionPointers));
        }
        #endregion

        protected override void SetPointer(System.IntPtr ptr)
        {
            base.SetPointer(ptr);
            // Overwrites any earlier entry for the same pointer, so the most recent wrapper wins.
            database[ptr] = new System.WeakReference(this);
        }
        public override void Dispose()
        {
            // Removes the entry before base disposal, while `ClassPointer.Handle` still gives the
            // key it was stored under.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// Returns null for a zero pointer. Otherwise it returns the recorded wrapper if that
        /// wrapper is still alive.
        /// </summary>
        public static NxFoundationSDK GetClass(System.IntPtr ptr)
        {
            if (ptr == System.IntPtr.Zero)
                return null;
            System.WeakReference weakReference;
            if (database.TryGetValue(ptr, out weakReference) && weakReference.IsAlive)
                return (NxFoundationSDK)weakReference.Target;
            // Either nothing is recorded or the old wrapper was collected, so a fresh non-owning
            // wrapper is built around the same pointer.
            return new NxFoundationSDK(ptr);
        }

        /// <summary>
        /// Builds the callback table in a fixed order: base entries first, then release,
        /// setErrorStream, getErrorStream, getLastError, getFirstError, getAllocator,
        /// getRemoteDebugger, setAllocaThreshold. Reordering or inserting entries changes which
        /// native slot maps to which method.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            List<IntPtr> activeFunctionPointers = base.CreateFunctionPointers();
            // Each delegate is stored in its field before its pointer is taken, so the delegate
            // outlives the native use of that pointer.
            release_0_delegatefield = new release_0_delegate(release_virtual);
            activeFunctionPointers.Add(Marshal.GetFunctionPointerForDelegate(release_0_delegatefield));
            setErrorStream_1_delegatefield = new setErrorStream_1_delegate(setErrorStream_virtual);
            activeFunctionPointers.Add(Marshal.GetFunctionPointerForDelegate(setErrorStream_1_delegatefield));
            getErrorStream_2_delegatefield = new getErrorStream_2_delegate(getErrorStream_virtual);
            activeFunctionPointers.Add(Marshal.GetFunctionPointerForDelegate(getErrorStream_2_delegatefield));
            getLastError_3_delegatefield = new getLastError_3_delegate(getLastError_virtual);
            activeFunctionPointers.Add(Marshal.GetFunctionPointerForDelegate(getLastError_3_delegatefield));
            getFirstError_4_delegatefield = new getFirstError_4_delegate(getFirstError_virtual);
            activeFunctionPointers.Add(Marshal.GetFunctionPointerForDelegate(getFirstError_4_delegatefield));
            getAllocator_5_delegatefield = new getAllocator_5_delegate(getAllocator_virtual);
            activeFunctionPointers.Add(Marshal.GetFunctionPointerForDelegate(getAllocator_5_delegatefield));
            getRemoteDebugger_6_delegatefield = new getRemoteDebugger_6_delegate(getRemoteDebugger_virtual);
            activeFunctionPointers.Add(Marshal.GetFunctionPointerForDelegate(getRemoteDebugger_6_delegatefield));
            setAllocaThreshold_7_delegatefield = new setAllocaThreshold_7_delegate(setAllocaThreshold_virtual);
            activeFunctionPointers.Add(Marshal.GetFunctionPointerForDelegate(setAllocaThreshold_7_delegatefield));
            return activeFunctionPointers;
        }

        #endregion
    }
}
