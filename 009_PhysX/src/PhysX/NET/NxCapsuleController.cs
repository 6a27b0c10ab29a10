/*
 * Wraps a native capsule character controller held through ClassPointer and forwards radius,
 * height, climbing-mode, step-offset and scene-change calls to PhysX.dll entry points. A wrapper
 * comes either from an existing native pointer, through the internal constructor or GetClass, or
 * from the protected constructor, which allocates a new native object. When the runtime type is a
 * subclass, that constructor also gives the native object a table of function pointers built by
 * CreateFunctionPointers. Native calls then come back through the private *_virtual methods into
 * the subclass's overrides. A static per-class dictionary of weak references lets GetClass return
 * the same wrapper for the same native address while that wrapper is alive.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET {
    public  class NxCapsuleController : NxController {

        #region DLLImports

        /// <summary>
        /// Each extern receives call_explicit as the current doSetFunctionPointers value. Every
        /// public method below throws before calling when that flag is true, so the value that
        /// reaches native code through them is always false.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "new_NxCapsuleController")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr new_NxCapsuleController_INVOKE(bool do_override);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "NxCapsuleController_getRadius")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern float NxCapsuleController_getRadius_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, 
            bool call_explicit);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "NxCapsuleController_setRadius")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern bool NxCapsuleController_setRadius_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, 
            bool call_explicit, 
            float radius);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "NxCapsuleController_getHeight")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern float NxCapsuleController_getHeight_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, 
            bool call_explicit);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "NxCapsuleController_getClimbingMode")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern NxCapsuleClimbingMode NxCapsuleController_getClimbingMode_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, 
            bool call_explicit);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "NxCapsuleController_setHeight")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern bool NxCapsuleController_setHeight_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, 
            bool call_explicit, 
            float height);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "NxCapsuleController_setStepOffset")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void NxCapsuleController_setStepOffset_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, 
            bool call_explicit, 
            float offset);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "NxCapsuleController_setClimbingMode")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern bool NxCapsuleController_setClimbingMode_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, 
            bool call_explicit, 
            NxCapsuleClimbingMode mode);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "NxCapsuleController_reportSceneChanged")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void NxCapsuleController_reportSceneChanged_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, 
            bool call_explicit);

        #endregion

        /// <summary>
        /// Wraps an existing native object without allocating one. GetClass uses it when no live
        /// wrapper is cached for the pointer.
        /// </summary>
        internal NxCapsuleController(System.IntPtr ptr) : base(ptr) { }

        /// <summary>
        /// Allocates a new native capsule controller. The base constructor is given IntPtr.Zero,
        /// and the real pointer is attached afterwards through SetPointer, which also records this
        /// wrapper in the static database.
        /// </summary>
        protected NxCapsuleController() : base(IntPtr.Zero) 
        {
            // This branch is taken only for derived types. A plain NxCapsuleController needs no
            // callbacks, so its native object is created with do_override false.
            if (this.GetType() != typeof(NxCapsuleController))
            {
                // The flag must be set before the native allocation and before
                // CreateFunctionPointers, because it is passed as do_override. From then on it
                // also makes this class's public method bodies throw.
                doSetFunctionPointers=true;
                SetPointer(new_NxCapsuleController_INVOKE(doSetFunctionPointers));
                // The pointer array can only be sent after SetPointer, since set_pointers_INVOKE
                // reaches the native object through ClassPointer.
                System.IntPtr[] pointers = CreateFunctionPointers().ToArray();
                set_pointers_INVOKE(ClassPointer, pointers, pointers.Length);
            }
            else
            {
                SetPointer(new_NxCapsuleController_INVOKE(doSetFunctionPointers));
            }
            // Puts the object back on the finalization queue, so its finalizer runs even if
            // finalization was suppressed before this point.
            GC.ReRegisterForFinalize(this);                
        }


        /// <summary>
        /// Reads the radius from the native controller on every call. In a derived instance
        /// doSetFunctionPointers is true and this body throws NotSupportedException, so a subclass
        /// must override it and must not call base.getRadius().
        /// </summary>
        public virtual float getRadius() {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            float __result0;
            __result0 = NxCapsuleController_getRadius_INVOKE(ClassPointer, doSetFunctionPointers);
            return __result0;
        }

        /// <summary>
        /// This is the target of the function pointer handed to native code. The virtual call
        /// dispatches to the subclass override, which is how a native call reaches managed code.
        /// </summary>
        private float getRadius_virtual() {
            return getRadius();
        }

        /// <summary>
        /// Returns the native setter's bool result unchanged. The wrapper does no checking of
        /// radius itself.
        /// </summary>
        public virtual bool setRadius(float radius) {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            bool __result0;
            __result0 = NxCapsuleController_setRadius_INVOKE(ClassPointer, doSetFunctionPointers, radius);
            return __result0;
        }

        private bool setRadius_virtual(float radius) {
            return setRadius(radius);
        }

        /// <summary>
        /// Uses the same guard and forwarding as getRadius, reading the height from native code on
        /// each call.
        /// </summary>
        public virtual float getHeight() {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            float __result0;
            __result0 = NxCapsuleController_getHeight_INVOKE(ClassPointer, doSetFunctionPointers);
            return __result0;
        }

        private float getHeight_virtual() {
            return getHeight();
        }

        public virtual NxCapsuleClimbingMode getClimbingMode() {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxCapsuleClimbingMode __result0;
            __result0 = NxCapsuleController_getClimbingMode_INVOKE(ClassPointer, doSetFunctionPointers);
            return __result0;
        }

        private NxCapsuleClimbingMode getClimbingMode_virtual() {
            return getClimbingMode();
        }

        public virtual bool setHeight(float height) {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            bool __result0;
            __result0 = NxCapsuleController_setHeight_INVOKE(ClassPointer, doSetFunctionPointers, height);
            return __result0;
        }

        private bool setHeight_virtual(float height) {
            return setHeight(height);
        }

        /// <summary>
        /// Overrides the NxController member so that the capsule entry point is used. It has the
        /// same guard against derived-instance base calls.
        /// </summary>
        public override void setStepOffset(float offset) {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxCapsuleController_setStepOffset_INVOKE(ClassPointer, doSetFunctionPointers, offset);
        }

        private void setStepOffset_virtual(float offset) {
            setStepOffset(offset);
        }

        public virtual bool setClimbingMode(NxCapsuleClimbingMode mode) {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            bool __result0;
            __result0 = NxCapsuleController_setClimbingMode_INVOKE(ClassPointer, doSetFunctionPointers, mode);
            return __result0;
        }

        private bool setClimbingMode_virtual(NxCapsuleClimbingMode mode) {
            return setClimbingMode(mode);
        }

        /// <summary>
        /// Overrides the NxController member with the capsule-specific entry point. It returns
        /// nothing to the caller.
        /// </summary>
        public override void reportSceneChanged() {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxCapsuleController_reportSceneChanged_INVOKE(ClassPointer, doSetFunctionPointers);
        }

        private void reportSceneChanged_virtual() {
            reportSceneChanged();
        }



        /// <summary>
        /// Every pointer attached through here is registered in this class's database, replacing
        /// any older entry for the same address.
        /// </summary>
        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
        }

        /// <summary>
        /// Removes the database entry before base disposal. A later GetClass for this address then
        /// builds a fresh wrapper instead of returning this disposed one.
        /// </summary>
        public override void Dispose()
        {
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// Hides the base GetClass so that it returns this type. For example, IntPtr.Zero gives
        /// null. A pointer registered by a live wrapper gives that same wrapper. An unknown
        /// pointer, or one whose wrapper was collected, gives a new wrapper made by the internal
        /// constructor.
        /// </summary>
        public new static NxCapsuleController GetClass(System.IntPtr ptr)
        {            
            if (ptr == IntPtr.Zero)
            {
                return null;
            }
            WeakReference weakRef;
            // IsAlive is checked so that an entry whose wrapper was garbage-collected falls
            // through to making a new wrapper.
            if (database.TryGetValue(ptr, out weakRef) && weakRef.IsAlive)
            {
                return (NxCapsuleController)weakRef.Target;
            }
            return new NxCapsuleController(ptr);
        }


        /// <summary>
        /// Keys are native addresses. Values are weak references, so this table alone does not keep
        /// wrappers alive. It holds only entries added through this class's SetPointer.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> database = new System.Collections.Generic.Dictionary<IntPtr, WeakReference>();

        /// <summary>
        /// Builds the callback table. The base class's pointers come first, then one pointer per
        /// method in a fixed order: getRadius, setRadius, getHeight, getClimbingMode, setHeight,
        /// setStepOffset, setClimbingMode, reportSceneChanged. Because the list becomes an array, a
        /// pointer's position identifies its method, and reordering the additions changes which
        /// slot each method occupies.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers() {
            List<IntPtr> pointers = base.CreateFunctionPointers();
            // Each delegate is stored in a field before its pointer is taken, because a pointer
            // from GetFunctionPointerForDelegate stays valid only while the delegate remains
            // reachable.
            getRadius_0_delegatefield = new getRadius_0_delegate(getRadius_virtual);
            pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getRadius_0_delegatefield));
            setRadius_1_delegatefield = new setRadius_1_delegate(setRadius_virtual);
            pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setRadius_1_delegatefield));
            getHeight_2_delegatefield = new getHeight_2_delegate(getHeight_virtual);
            pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getHeight_2_delegatefield));
            getClimbingMode_3_delegatefield = new getClimbingMode_3_delegate(getClimbingMode_virtual);
            pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getClimbingMode_3_delegatefield));
            setHeight_4_delegatefield = new setHeight_4_delegate(setHeight_virtual);
            pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setHeight_4_delegatefield));
            setStepOffset_5_delegatefield = new setStepOffset_5_delegate(setStepOffset_virtual);
            pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setStepOffset_5_delegatefield));
            setClimbingMode_6_delegatefield = new setClimbingMode_6_delegate(setClimbingMode_virtual);
            pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setClimbingMode_6_delegatefield));
            reportSceneChanged_7_delegatefield = new reportSceneChanged_7_delegate(reportSceneChanged_virtual);
            pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(reportSceneChanged_7_delegatefield));
            return pointers;
        }

        #region Function Delegates

        /// <summary>
        /// These fields hold the callback delegates for the wrapper's lifetime. Each delegate type
        /// matches the signature of the *_virtual method it wraps.
        /// </summary>
        private getRadius_0_delegate getRadius_0_delegatefield;
        private delegate float getRadius_0_delegate();

        private setRadius_1_delegate setRadius_1_delegatefield;
        private delegate bool setRadius_1_delegate(float radius);

        private getHeight_2_delegate getHeight_2_delegatefield;
        private delegate float getHeight_2_delegate();

        private getClimbingMode_3_delegate getClimbingMode_3_delegatefield;
        private delegate NxCapsuleClimbingMode getClimbingMode_3_delegate();

        private setHeight_4_delegate setHeight_4_delegatefield;
        private delegate bool setHeight_4_delegate(float height);

        private setStepOffset_5_delegate setStepOffset_5_delegatefield;
        private delegate void setStepOffset_5_delegate(float offset);

        private setClimbingMode_6_delegate setClimbingMode_6_delegatefield;
        private delegate bool setClimbingMode_6_delegate(NxCapsuleClimbingMode mode);

        private reportSceneChanged_7_delegate reportSceneChanged_7_delegatefield;
        private delegate void reportSceneChanged_7_delegate();
        #endregion
    }
}
