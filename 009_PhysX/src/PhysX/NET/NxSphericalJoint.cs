/*
 * Wraps a native spherical joint, forwarding descriptor load and save, flags and projection mode
 * to native exports with the wrapper's handle and doSetFunctionPointers. Constructing a subclass
 * switches the native object into override mode and registers six delegates. Native calls to any
 * of those operations then re-enter managed code through the *_virtual methods and land on the
 * subclass override. The base public methods throw for such instances, since there is nothing
 * beneath them to forward to. A static table of weak references keyed by native address lets
 * GetClass return a live wrapper instead of building a second one for the same address.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
    public class NxSphericalJoint : NxJoint
    {
        /// <summary>
        /// Callback signatures: descriptors cross as raw addresses, and each delegate type is
        /// paired with one *_virtual method below.
        /// </summary>
        private delegate void loadFromDesc_0_delegate(IntPtr desc);
        private delegate void saveToDesc_1_delegate(IntPtr desc);
        private delegate void setFlags_2_delegate(uint flags);
        private delegate uint getFlags_3_delegate();
        private delegate void setProjectionMode_4_delegate(NxJointProjectionMode projectionMode);
        private delegate NxJointProjectionMode getProjectionMode_5_delegate();

        [DllImport("PhysX.dll", EntryPoint = "NxSphericalJoint_loadFromDesc"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxSphericalJoint_loadFromDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);
        [DllImport("PhysX.dll", EntryPoint = "NxSphericalJoint_saveToDesc"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxSphericalJoint_saveToDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);
        [DllImport("PhysX.dll", EntryPoint = "NxSphericalJoint_setFlags"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxSphericalJoint_setFlags_INVOKE(HandleRef classPointer, bool call_explicit, uint flags);
        [DllImport("PhysX.dll", EntryPoint = "NxSphericalJoint_getFlags"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern uint NxSphericalJoint_getFlags_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxSphericalJoint_setProjectionMode"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxSphericalJoint_setProjectionMode_INVOKE(HandleRef classPointer, bool call_explicit, NxJointProjectionMode projectionMode);
        [DllImport("PhysX.dll", EntryPoint = "NxSphericalJoint_getProjectionMode"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern NxJointProjectionMode NxSphericalJoint_getProjectionMode_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "new_NxSphericalJoint"), System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr new_NxSphericalJoint_INVOKE(bool do_override);

        internal NxSphericalJoint(IntPtr ptr)
            : base(ptr)
        {
        }

        /// <summary>
        /// Applies the descriptor's settings to the native joint; a null descriptor reaches native
        /// code as DoxyBindObject.NullRef.
        /// </summary>
        public virtual void loadFromDesc(NxSphericalJointDesc desc)
        {
            // Reached on a subclass-built instance only when the subclass did not override this
            // member, so it throws rather than call native code.
            if (this.doSetFunctionPointers)
            {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            NxSphericalJoint.NxSphericalJoint_loadFromDesc_INVOKE(this.ClassPointer, this.doSetFunctionPointers, (desc != null) ? desc.ClassPointer : DoxyBindObject.NullRef);
        }

        /// <summary>
        /// Native code passes a descriptor address, which GetClass maps to the registered wrapper
        /// or a new one before dispatching virtually.
        /// </summary>
        private void loadFromDesc_virtual(IntPtr desc)
        {
            this.loadFromDesc(NxSphericalJointDesc.GetClass(desc));
        }

        /// <summary>
        /// Writes the native joint's current state into the given descriptor; null is sent as
        /// DoxyBindObject.NullRef.
        /// </summary>
        public virtual void saveToDesc(NxSphericalJointDesc desc)
        {
            if (this.doSetFunctionPointers)
            {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            NxSphericalJoint.NxSphericalJoint_saveToDesc_INVOKE(this.ClassPointer, this.doSetFunctionPointers, (desc != null) ? desc.ClassPointer : DoxyBindObject.NullRef);
        }

        private void saveToDesc_virtual(IntPtr desc)
        {
            this.saveToDesc(NxSphericalJointDesc.GetClass(desc));
        }

        /// <summary>
        /// The flags value is passed to native code as an unsigned integer with no managed check.
        /// </summary>
        public virtual void setFlags(uint flags)
        {
            if (this.doSetFunctionPointers)
            {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            NxSphericalJoint.NxSphericalJoint_setFlags_INVOKE(this.ClassPointer, this.doSetFunctionPointers, flags);
        }

        /// <summary>
        /// The flags and projection-mode trampolines simply re-dispatch, so a subclass override
        /// sees exactly the value native code supplied.
        /// </summary>
        private void setFlags_virtual(uint flags)
        {
            this.setFlags(flags);
        }

        public virtual uint getFlags()
        {
            if (this.doSetFunctionPointers)
            {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            return NxSphericalJoint.NxSphericalJoint_getFlags_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
        }

        private uint getFlags_virtual()
        {
            return this.getFlags();
        }

        public virtual void setProjectionMode(NxJointProjectionMode projectionMode)
        {
            if (this.doSetFunctionPointers)
            {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            NxSphericalJoint.NxSphericalJoint_setProjectionMode_INVOKE(this.ClassPointer, this.doSetFunctionPointers, projectionMode);
        }

        private void setProjectionMode_virtual(NxJointProjectionMode projectionMode)
        {
            this.setProjectionMode(projectionMode);
        }

        /// <summary>
        /// Read from native code each time; no managed copy is kept.
        /// </summary>
        public virtual NxJointProjectionMode getProjectionMode()
        {
            if (this.doSetFunctionPointers)
            {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            return NxSphericalJoint.NxSphericalJoint_getProjectionMode_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
        }

        private NxJointProjectionMode getProjectionMode_virtual()
        {
            return this.getProjectionMode();
        }

        /// <summary>
        /// This class's own address table: SetPointer writes to it and Dispose removes this
        /// wrapper's entry.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        protected NxSphericalJoint()
            : base(IntPtr.Zero)
        {
            GC.ReRegisterForFinalize(this);
            // A subclass instance gets override mode, then native allocation, then callback
            // registration, in that order. A plain NxSphericalJoint is allocated without
            // callbacks.
            if (base.GetType() != typeof(NxSphericalJoint))
            {
                this.doSetFunctionPointers = true;
                this.SetPointer(NxSphericalJoint.new_NxSphericalJoint_INVOKE(this.doSetFunctionPointers));
                // CreateFunctionPointers runs virtually, so a further subclass that overrides it
                // can append its own entries after these six.
                IntPtr[] function_pointers = this.CreateFunctionPointers().ToArray();
                DoxyBindObject.set_pointers_INVOKE(base.ClassPointer, function_pointers, function_pointers.Length);
                return;
            }
            this.SetPointer(NxSphericalJoint.new_NxSphericalJoint_INVOKE(this.doSetFunctionPointers));
        }

        /// <summary>
        /// Called for the pointer created in the constructor, adding this wrapper under that
        /// address.
        /// </summary>
        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            NxSphericalJoint.database[ptr] = new WeakReference(this);
        }

        public override void Dispose()
        {
            // Removing the entry before base disposal means GetClass stops returning this wrapper
            // for its address.
            NxSphericalJoint.database.Remove(base.ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// Zero maps to null and a live registered wrapper is reused. Otherwise a new wrapper is
        /// created without allocating a native joint.
        /// </summary>
        public static NxSphericalJoint GetClass(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return default(NxSphericalJoint);
            }
            WeakReference wr;
            if (NxSphericalJoint.database.TryGetValue(ptr, out wr) && wr.IsAlive)
            {
                return (NxSphericalJoint)((NxSphericalJoint)wr.Target);
            }
            return new NxSphericalJoint(ptr);
        }

        /// <summary>
        /// The list starts with the base class entries, then appends the six callbacks in
        /// declaration order, matching the delegate numbering.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            List<IntPtr> list = base.CreateFunctionPointers();
            fp_loadFromDesc_0 = new loadFromDesc_0_delegate(loadFromDesc_virtual);
            list.Add(Marshal.GetFunctionPointerForDelegate(fp_loadFromDesc_0));
            fp_saveToDesc_1 = new saveToDesc_1_delegate(saveToDesc_virtual);
            list.Add(Marshal.GetFunctionPointerForDelegate(fp_saveToDesc_1));
            fp_setFlags_2 = new setFlags_2_delegate(setFlags_virtual);
            list.Add(Marshal.GetFunctionPointerForDelegate(fp_setFlags_2));
            fp_getFlags_3 = new getFlags_3_delegate(getFlags_virtual);
            list.Add(Marshal.GetFunctionPointerForDelegate(fp_getFlags_3));
            fp_setProjectionMode_4 = new setProjectionMode_4_delegate(setProjectionMode_virtual);
            list.Add(Marshal.GetFunctionPointerForDelegate(fp_setProjectionMode_4));
            fp_getProjectionMode_5 = new getProjectionMode_5_delegate(getProjectionMode_virtual);
            list.Add(Marshal.GetFunctionPointerForDelegate(fp_getProjectionMode_5));
            return list;
        }

        /// <summary>
        /// Each field keeps its delegate reachable, so the pointer handed to native code stays
        /// callable while this wrapper is alive.
        /// </summary>
        private loadFromDesc_0_delegate fp_loadFromDesc_0;
        private saveToDesc_1_delegate fp_saveToDesc_1;
        private setFlags_2_delegate fp_setFlags_2;
        private getFlags_3_delegate fp_getFlags_3;
        private setProjectionMode_4_delegate fp_setProjectionMode_4;
        private getProjectionMode_5_delegate fp_getProjectionMode_5;
    }
}
