/*
 * Wraps a native convex force-field shape and lets managed subclasses override saveToDesc so that
 * native code calls back into them. A subclass instance creates its native object in override mode
 * and passes it function pointers, with the base callbacks first and saveToDesc_virtual appended
 * after them. Native calls then enter saveToDesc_virtual, which wraps the raw descriptor pointer
 * and dispatches to the override. A per-class weak-reference registry lets GetClass reuse a live
 * wrapper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET
{

    public class NxConvexForceFieldShape : NxForceFieldShape {
        /// <summary>
        /// Signature of the callback native code invokes for saveToDesc. It receives the raw
        /// descriptor pointer.
        /// </summary>
        private delegate void saveToDesc_0_delegate(nint desc) ;

        /// <summary>
        /// Holds the delegate so it stays reachable as long as this wrapper does.
        /// Marshal.GetFunctionPointerForDelegate does not keep the delegate alive by itself.
        /// </summary>
        private saveToDesc_0_delegate saveToDesc_0_delegatefield ;

        [DllImport("PhysX.dll", EntryPoint="NxConvexForceFieldShape_saveToDesc")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern void NxConvexForceFieldShape_saveToDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc) ;

        [DllImport("PhysX.dll", EntryPoint="new_NxConvexForceFieldShape")]
        [SuppressUnmanagedCodeSecurity()]
        private static extern nint new_NxConvexForceFieldShape_INVOKE(bool do_override) ;

        internal NxConvexForceFieldShape(nint ptr) : 
                base(ptr)
        {
        }

        public virtual void saveToDesc(PhysX.NET.NxConvexForceFieldShapeDesc desc) {
            // The flag is true only for subclass instances. Reaching this base body on one of them
            // means no override exists, so the call is refused.
            if (doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            // A null desc is sent as DoxyBindObject.NullRef rather than failing.
            NxConvexForceFieldShape.NxConvexForceFieldShape_saveToDesc_INVOKE(this.ClassPointer, this.doSetFunctionPointers, (desc != null) ? desc.ClassPointer : DoxyBindObject.NullRef);
        }

        /// <summary>
        /// Entry point for the native callback. It maps the raw pointer to a wrapper and then makes
        /// a virtual call, so the subclass override runs.
        /// </summary>
        private void saveToDesc_virtual(nint desc) {
            this.saveToDesc(PhysX.NET.NxConvexForceFieldShapeDesc.GetClass(desc));
        }

        protected  NxConvexForceFieldShape() : 
                base(IntPtr.Zero)
        {
            GC.ReRegisterForFinalize(this);
            // The pointer must be set before set_pointers_INVOKE reads ClassPointer.
            if (this.GetType() != typeof(PhysX.NET.NxConvexForceFieldShape)) {
                // The flag is set before native creation so that the object is built in override
                // mode.
                this.doSetFunctionPointers = true;
                this.SetPointer(NxConvexForceFieldShape.new_NxConvexForceFieldShape_INVOKE(this.doSetFunctionPointers));
                nint[] funcPtrs = this.CreateFunctionPointers().ToArray();
                DoxyBindObject.set_pointers_INVOKE(this.ClassPointer, funcPtrs, funcPtrs.Length);
            }
            else {
                // An exact-type instance gets a plain native object without callbacks.
                this.SetPointer(NxConvexForceFieldShape.new_NxConvexForceFieldShape_INVOKE(this.doSetFunctionPointers));
            }
        }

        protected override void SetPointer(nint ptr) {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
        }

        public override void Dispose() {
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        private static Dictionary<nint, WeakReference> database = new Dictionary<nint, WeakReference>();

        public static new PhysX.NET.NxConvexForceFieldShape GetClass(nint ptr) {
            if (ptr == IntPtr.Zero) {
                return null;
            }
            WeakReference weakRef;
            if (database.TryGetValue(ptr, out weakRef) && weakRef.IsAlive) {
                return (NxConvexForceFieldShape)((PhysX.NET.NxConvexForceFieldShape)weakRef.Target);
            }
            return new PhysX.NET.NxConvexForceFieldShape(ptr);
        }

        protected override System.Collections.Generic.List<nint> CreateFunctionPointers() {
            System.Collections.Generic.List<nint> functionPointers = base.CreateFunctionPointers();
            // Appending after the base list means the slot order is the base callbacks first and
            // then this class's callback.
            this.saveToDesc_0_delegatefield = new PhysX.NET.NxConvexForceFieldShape.saveToDesc_0_delegate(this.saveToDesc_virtual);
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.saveToDesc_0_delegatefield));
            return functionPointers;
        }
    }
}
