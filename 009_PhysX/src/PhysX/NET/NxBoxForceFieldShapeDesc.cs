/*
 * Wraps a native box force-field shape descriptor. The managed object holds a pointer to the
 * native descriptor, reads and writes its box dimensions through exported functions, and forwards
 * setToDefault and isValid to native code. When a subclass is constructed, the native object is
 * created in override mode and is given function pointers that route native calls of setToDefault
 * and isValid back to the managed overrides. A static table maps native pointers to weakly held
 * wrappers, so GetClass returns the same managed object for a pointer while that object is still
 * alive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.InteropServices;using NxVoid = System.IntPtr;

namespace PhysX.NET
{
    public class NxBoxForceFieldShapeDesc : NxForceFieldShapeDesc
    { 
        /// <summary>
        /// These delegates are kept in fields so they stay reachable for as long as this wrapper
        /// does. The native side only receives raw function pointers made from them, and those
        /// pointers do not keep the delegates alive.
        /// </summary>
        private setToDefault_0_delegate setToDefault_0_delegatefield;
        private isValid_1_delegate isValid_1_delegatefield;

        [DllImport("PhysX.dll", EntryPoint = "set_NxBoxForceFieldShapeDesc_dimensions")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void set_NxBoxForceFieldShapeDesc_dimensions(HandleRef classPointer, NxVec3 newvalue);

        [DllImport("PhysX.dll", EntryPoint = "get_NxBoxForceFieldShapeDesc_dimensions")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern NxVec3 get_NxBoxForceFieldShapeDesc_dimensions(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "new_NxBoxForceFieldShapeDesc")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern NxVoid new_NxBoxForceFieldShapeDesc(bool do_override);

        [DllImport("PhysX.dll", EntryPoint = "NxBoxForceFieldShapeDesc_setToDefault")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxBoxForceFieldShapeDesc_setToDefault(HandleRef classPointer, bool call_explicit);

        [DllImport("PhysX.dll", EntryPoint = "NxBoxForceFieldShapeDesc_isValid")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern bool NxBoxForceFieldShapeDesc_isValid(HandleRef classPointer, bool call_explicit);

        internal NxBoxForceFieldShapeDesc(NxVoid ptr) : base(ptr)
        {
        }

        /// <summary>
        /// Every get and every set crosses into native code, and nothing is cached on the managed
        /// side.
        /// </summary>
        public NxVec3 dimensions
        {
            get { return get_NxBoxForceFieldShapeDesc_dimensions(ClassPointer); }
            set { set_NxBoxForceFieldShapeDesc_dimensions(ClassPointer, value); }
        }

        public NxBoxForceFieldShapeDesc() : base(IntPtr.Zero)
        {
          if (GetType() != typeof(NxBoxForceFieldShapeDesc)) //if its not a direct call to NxBoxForceFieldShapeDesc, we HAVE to set internal function pointers as otherwise, it doesnt get them
          {
            doSetFunctionPointers = true;
            this.SetPointer(new_NxBoxForceFieldShapeDesc(doSetFunctionPointers));
    
            // CreateFunctionPointers is virtual, so the most-derived override runs here. The array
            // holds the base class's pointers followed by this class's two, and the whole set is
            // handed to the native object right after it is created.
            IntPtr[] funcPointers = CreateFunctionPointers().ToArray();
            DoxyBindObject.set_pointers_INVOKE(ClassPointer, funcPointers, funcPointers.Length);
          }
          else
          {
            // A direct instance keeps doSetFunctionPointers at its current value and installs no
            // callbacks, so every call goes straight to the native implementation.
            this.SetPointer(new_NxBoxForceFieldShapeDesc(doSetFunctionPointers));
          }
          // Puts the object back on the finalization queue, so a finalizer runs when it is
          // collected even if finalization was suppressed for it earlier.
          GC.ReRegisterForFinalize(this);
        }



        public override void setToDefault()
        {
            // doSetFunctionPointers is passed as call_explicit, which tells the native call
            // whether this object was built in override mode.
            NxBoxForceFieldShapeDesc_setToDefault(ClassPointer, doSetFunctionPointers); 
        }

        /// <summary>
        /// This is the target of the setToDefault callback. Native code calls it through the
        /// function pointer, and it dispatches to the most-derived setToDefault.
        /// </summary>
        private void setToDefault_virtual()
        {
            setToDefault(); 
        }

        public override bool isValid()
        {
            return NxBoxForceFieldShapeDesc_isValid(ClassPointer, doSetFunctionPointers); 
        }

        private bool isValid_virtual()
        {
            return isValid(); 
        }

        protected override void SetPointer(NxVoid ptr)
        {
            base.SetPointer(ptr);
            // Assigning through the indexer overwrites any earlier entry for the same pointer, so
            // the most recent wrapper registered for a native object is the one GetClass finds.
            database[ptr] = new WeakReference(this);
        }

        public override void Dispose()
        {
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// A zero pointer yields null. A live registered wrapper is reused. Otherwise a fresh
        /// wrapper is built around the pointer through the internal constructor, which creates no
        /// new native object.
        /// </summary>
        public static NxBoxForceFieldShapeDesc GetClass(NxVoid ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            WeakReference reference;
            if (database.TryGetValue(ptr, out reference) && reference.IsAlive)
                return (NxBoxForceFieldShapeDesc)reference.Target;
            return new NxBoxForceFieldShapeDesc(ptr);
        }

        static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
        protected override List<IntPtr> CreateFunctionPointers() 
        {
            List<IntPtr> _retVal = base.CreateFunctionPointers(); 
            setToDefault_0_delegatefield = new setToDefault_0_delegate(setToDefault_virtual);
            _retVal.Add(Marshal.GetFunctionPointerForDelegate(setToDefault_0_delegatefield));
            isValid_1_delegatefield = new isValid_1_delegate(isValid_virtual);
            _retVal.Add(Marshal.GetFunctionPointerForDelegate(isValid_1_delegatefield));
            return _retVal; 
        }

        private delegate bool isValid_1_delegate();
        private delegate void setToDefault_0_delegate();
    }
}
