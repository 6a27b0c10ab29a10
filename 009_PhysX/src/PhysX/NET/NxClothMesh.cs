/*
 * Wraps a native cloth mesh that managed code can only create by subclassing, since the
 * parameterless constructor is protected; the internal one wraps an existing pointer. For
 * subclasses the constructor creates the native object with do_override true and registers
 * callbacks for saveToDesc and getReferenceCount, through which native code reaches the managed
 * overrides. Once callbacks are in use, the base bodies of both methods throw, so a subclass must
 * override both. GetClass and a weak-reference table map native addresses back to wrappers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
    public partial class NxClothMesh 
        : DoxyBindObject
    {
        internal NxClothMesh(IntPtr ptr)
            : base(ptr)
        {
        }
        /// <summary>
        /// A plain NxClothMesh gets a native object without callbacks; a subclass sets
        /// doSetFunctionPointers, allocates, then installs its callback table through ClassPointer.
        /// </summary>
        protected NxClothMesh()
            : base(IntPtr.Zero)
        {
            if (this.GetType() != typeof(NxClothMesh)) //we do not want to set function pointers on this class because it is not derived
            {
                doSetFunctionPointers = true; // we want to set function pointers on all deriving classes
                SetPointer(new_NxClothMesh_INVOKE(doSetFunctionPointers));

                IntPtr[] pointers = CreateFunctionPointers().ToArray();
                set_pointers_INVOKE(ClassPointer, pointers, pointers.Length);
            }
            else
                SetPointer(new_NxClothMesh_INVOKE(doSetFunctionPointers));
            GC.ReRegisterForFinalize(this);
        }

        #region saveToDesc

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxClothMesh_saveToDesc")]
        static extern bool NxClothMesh_saveToDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);


        /// <summary>
        /// Throws NotSupportedException whenever doSetFunctionPointers is true, that is, when a
        /// subclass reaches this base body; otherwise forwards to native code, sending a null desc
        /// as NullRef.
        /// </summary>
        public virtual bool saveToDesc(NxClothMeshDesc desc)
        {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxClothMesh_saveToDesc_INVOKE(base.ClassPointer, doSetFunctionPointers, (desc != null) ? desc.ClassPointer : DoxyBindObject.NullRef);
        }
        /// <summary>
        /// Callback entry from native code: turns the raw descriptor pointer into a wrapper with
        /// NxClothMeshDesc.GetClass, then dispatches through the virtual method.
        /// </summary>
        private bool saveToDesc_virtual(IntPtr desc)
        {
            return saveToDesc(NxClothMeshDesc.GetClass(desc));
        }
        #endregion

        #region getReferenceCount

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxClothMesh_getReferenceCount")]
        static extern uint NxClothMesh_getReferenceCount_INVOKE(HandleRef classPointer, bool call_explicit);


        /// <summary>
        /// Same guard as saveToDesc: throws on subclass instances and forwards only when
        /// doSetFunctionPointers is false.
        /// </summary>
        public virtual uint getReferenceCount()
        {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxClothMesh_getReferenceCount_INVOKE(base.ClassPointer, doSetFunctionPointers);
        }
        /// <summary>
        /// Callback target for getReferenceCount, dispatched virtually so the subclass override
        /// answers.
        /// </summary>
        private uint getReferenceCount_virtual()
        {
            return getReferenceCount();
        }
        #endregion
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
        public static NxClothMesh GetClass(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            WeakReference wr;
            if (database.TryGetValue(ptr, out wr))
                if (wr.IsAlive)
                    return (NxClothMesh)wr.Target;
            return new NxClothMesh(ptr);
        }
        /// <summary>
        /// Appends saveToDesc and then getReferenceCount after the base pointers, in the order
        /// set_pointers_INVOKE receives them.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            var pointers = base.CreateFunctionPointers();
            saveToDesc_0_delegatefield = new saveToDesc_0_delegate(saveToDesc_virtual);
            pointers.Add(Marshal.GetFunctionPointerForDelegate(saveToDesc_0_delegatefield));
            getReferenceCount_1_delegatefield = new getReferenceCount_1_delegate(getReferenceCount_virtual);
            pointers.Add(Marshal.GetFunctionPointerForDelegate(getReferenceCount_1_delegatefield));
            return pointers;
        }
        static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        #region new NxClothMesh

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "new_NxClothMesh")]
        static extern System.IntPtr new_NxClothMesh_INVOKE(bool do_override);

        #endregion
        /// <summary>
        /// The stored delegates keep the callbacks alive while native code holds their function
        /// pointers.
        /// </summary>
        delegate bool saveToDesc_0_delegate(IntPtr desc);
        saveToDesc_0_delegate saveToDesc_0_delegatefield;
        delegate uint getReferenceCount_1_delegate();
        getReferenceCount_1_delegate getReferenceCount_1_delegatefield;
    }
}
