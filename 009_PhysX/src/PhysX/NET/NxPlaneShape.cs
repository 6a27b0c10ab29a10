/*
 * Wraps a native plane shape, with each public method forwarding to a native export along with the
 * wrapper's handle and doSetFunctionPointers. When a subclass is constructed, the protected
 * constructor creates the native object in override mode and registers three delegates. Native
 * calls to setPlane, saveToDesc and getPlane then come back through the *_virtual methods and
 * dispatch to the subclass overrides. A static weak-reference table keyed by native address lets
 * GetClass reuse a live wrapper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
    public class NxPlaneShape : NxShape
    {
        /// <summary>
        /// Signatures of the callbacks native code invokes; CreateFunctionPointers appends them in
        /// this same order.
        /// </summary>
        private delegate void setPlane_0_delegate([In] ref NxVec3 normal, float d);
        private delegate void saveToDesc_1_delegate(IntPtr desc);
        private delegate IntPtr getPlane_2_delegate();

        [DllImport("PhysX.dll", EntryPoint = "NxPlaneShape_setPlane"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxPlaneShape_setPlane_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 normal, float d);
        [DllImport("PhysX.dll", EntryPoint = "NxPlaneShape_saveToDesc"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxPlaneShape_saveToDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);
        [DllImport("PhysX.dll", EntryPoint = "NxPlaneShape_getPlane"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr NxPlaneShape_getPlane_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "new_NxPlaneShape"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr new_NxPlaneShape_INVOKE(bool do_override);

        internal NxPlaneShape(IntPtr ptr)
            : base(ptr)
        {
        }

        public virtual void setPlane(ref NxVec3 normal, float d)
        {
            // An instance built by a subclass has no base implementation to forward to, so
            // reaching this base member throws instead of calling native code.
            if (this.doSetFunctionPointers)
            {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            NxPlaneShape.NxPlaneShape_setPlane_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ref normal, d);
        }

        /// <summary>
        /// Native callback target: the virtual call reaches the subclass override, and the normal
        /// is passed by reference unchanged.
        /// </summary>
        private void setPlane_virtual([In] ref NxVec3 normal, float d)
        {
            this.setPlane(ref normal, d);
        }

        public virtual void saveToDesc(NxPlaneShapeDesc desc)
        {
            if (this.doSetFunctionPointers)
            {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            // A null descriptor is sent as DoxyBindObject.NullRef.
            NxPlaneShape.NxPlaneShape_saveToDesc_INVOKE(this.ClassPointer, this.doSetFunctionPointers, (desc != null) ? desc.ClassPointer : DoxyBindObject.NullRef);
        }

        private void saveToDesc_virtual(IntPtr desc)
        {
            // The raw descriptor address is turned into a wrapper through GetClass, which reuses a
            // live registered wrapper when present.
            this.saveToDesc(NxPlaneShapeDesc.GetClass(desc));
        }

        public virtual NxPlane getPlane()
        {
            if (this.doSetFunctionPointers)
            {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            return NxPlane.GetClass(NxPlaneShape.NxPlaneShape_getPlane_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
        }

        private IntPtr getPlane_virtual()
        {
            // The override must return a non-null plane, since its handle is read directly to give
            // native code an address.
            return this.getPlane().ClassPointer.Handle;
        }

        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        protected NxPlaneShape()
            : base(IntPtr.Zero)
        {
            GC.ReRegisterForFinalize(this);
            // Only an instance of a derived type takes the override path; constructing
            // NxPlaneShape itself skips callback registration.
            if (base.GetType() != typeof(NxPlaneShape))
            {
                this.doSetFunctionPointers = true;
                // The native object must exist and be registered before the function pointers are
                // sent, because set_pointers_INVOKE targets base.ClassPointer.
                this.SetPointer(NxPlaneShape.new_NxPlaneShape_INVOKE(this.doSetFunctionPointers));
                IntPtr[] function_pointers = this.CreateFunctionPointers().ToArray();
                DoxyBindObject.set_pointers_INVOKE(base.ClassPointer, function_pointers, function_pointers.Length);
                return;
            }
            this.SetPointer(NxPlaneShape.new_NxPlaneShape_INVOKE(this.doSetFunctionPointers));
        }

        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            NxPlaneShape.database[ptr] = new WeakReference(this);
        }

        public override void Dispose()
        {
            NxPlaneShape.database.Remove(base.ClassPointer.Handle);
            base.Dispose();
        }

        public static NxPlaneShape GetClass(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return default(NxPlaneShape);
            }
            WeakReference wr;
            if (NxPlaneShape.database.TryGetValue(ptr, out wr) && wr.IsAlive)
            {
                return (NxPlaneShape)((NxPlaneShape)wr.Target);
            }
            return new NxPlaneShape(ptr);
        }

        /// <summary>
        /// Base entries come first, and these three are appended in a fixed order that must stay
        /// aligned with the native slots.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            List<IntPtr> list = base.CreateFunctionPointers();
            fp_setPlane_0 = new setPlane_0_delegate(setPlane_virtual);
            list.Add(Marshal.GetFunctionPointerForDelegate(fp_setPlane_0));
            fp_saveToDesc_1 = new saveToDesc_1_delegate(saveToDesc_virtual);
            list.Add(Marshal.GetFunctionPointerForDelegate(fp_saveToDesc_1));
            fp_getPlane_2 = new getPlane_2_delegate(getPlane_virtual);
            list.Add(Marshal.GetFunctionPointerForDelegate(fp_getPlane_2));
            return list;
        }

        /// <summary>
        /// Holding the delegates in fields keeps them reachable, so the function pointers given to
        /// native code remain usable for the wrapper's lifetime.
        /// </summary>
        private setPlane_0_delegate fp_setPlane_0;
        private saveToDesc_1_delegate fp_saveToDesc_1;
        private getPlane_2_delegate fp_getPlane_2;
    }
}
