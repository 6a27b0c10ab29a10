/*
 * Wraps a native sphere shape and forwards radius access, world-sphere queries and saving to a
 * descriptor through PhysX.dll. For derived types, the protected constructor sends native code a
 * callback table. The private *_virtual methods then receive native calls, turn raw pointers into
 * wrappers with GetClass and dispatch to the overrides. A static dictionary of weak references,
 * filled by SetPointer and emptied by Dispose, lets GetClass reuse the live wrapper for a native
 * address.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET {
    public  class NxSphereShape : NxShape {

        #region DLLImports

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "NxSphereShape_setRadius")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void NxSphereShape_setRadius_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, 
            bool call_explicit, 
            float radius);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "NxSphereShape_getRadius")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern float NxSphereShape_getRadius_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, 
            bool call_explicit);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "NxSphereShape_getWorldSphere")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void NxSphereShape_getWorldSphere_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, 
            bool call_explicit, 
            System.Runtime.InteropServices.HandleRef worldSphere);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "NxSphereShape_saveToDesc")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void NxSphereShape_saveToDesc_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, 
            bool call_explicit, 
            System.Runtime.InteropServices.HandleRef desc);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "new_NxSphereShape")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern System.IntPtr new_NxSphereShape_INVOKE(bool do_override);

        #endregion

        /// <summary>
        /// Wraps an existing native shape without allocating one. GetClass uses it when no live
        /// wrapper is cached.
        /// </summary>
        internal NxSphereShape(System.IntPtr ptr) : base(ptr) { }


        /// <summary>
        /// In a derived instance doSetFunctionPointers is true and this body throws, so subclasses
        /// must override it rather than call base.setRadius().
        /// </summary>
        public virtual void setRadius(float radius) {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxSphereShape_setRadius_INVOKE(ClassPointer, doSetFunctionPointers, radius);
        }

        private void setRadius_virtual(float radius) {
            setRadius(radius);
        }

        public virtual float getRadius() {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            float __result0;
            __result0 = NxSphereShape_getRadius_INVOKE(ClassPointer, doSetFunctionPointers);
            return __result0;
        }

        private float getRadius_virtual() {
            return getRadius();
        }

        /// <summary>
        /// Fills worldSphere through native code. A null argument is sent as DoxyBindObject.NullRef
        /// instead of being dereferenced.
        /// </summary>
        public virtual void getWorldSphere(NxSphere worldSphere) {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxSphereShape_getWorldSphere_INVOKE(ClassPointer, doSetFunctionPointers, worldSphere != null ? worldSphere.ClassPointer : DoxyBindObject.NullRef);
        }

        /// <summary>
        /// This is the native callback path. The raw pointer is mapped with NxSphere.GetClass, so a
        /// zero pointer reaches the override as null. A known address reaches it as the same live
        /// wrapper that was registered for that address.
        /// </summary>
        private void getWorldSphere_virtual(System.IntPtr worldSphere) {
            this.getWorldSphere(NxSphere.GetClass(worldSphere));
        }

        /// <summary>
        /// Writes this shape's state into desc through native code. A null desc is sent as NullRef.
        /// </summary>
        public virtual void saveToDesc(NxSphereShapeDesc desc) {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxSphereShape_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, desc != null ? desc.ClassPointer : DoxyBindObject.NullRef);
        }

        /// <summary>
        /// Maps the raw descriptor pointer with NxSphereShapeDesc.GetClass before dispatching to
        /// the override; a zero pointer becomes null.
        /// </summary>
        private void saveToDesc_virtual(System.IntPtr desc) {
            this.saveToDesc(NxSphereShapeDesc.GetClass(desc));
        }





        /// <summary>
        /// Allocates a new native sphere shape. Derived types get do_override true and the callback
        /// table, while the plain type gets a native object without callbacks.
        /// </summary>
        protected  NxSphereShape() : base(IntPtr.Zero) 
        {
            // In this constructor, re-registration for finalization happens before the native
            // pointer is attached rather than at the end.
            GC.ReRegisterForFinalize(this);                
            if (this.GetType() != typeof(NxSphereShape))
            {
                doSetFunctionPointers=true;
                SetPointer(new_NxSphereShape_INVOKE(doSetFunctionPointers));
                System.IntPtr[] pointers = CreateFunctionPointers().ToArray();
                // Sent after SetPointer, because the native object is reached through
                // ClassPointer.
                set_pointers_INVOKE(ClassPointer, pointers, pointers.Length);
            }
            else
            {
                SetPointer(new_NxSphereShape_INVOKE(doSetFunctionPointers));
            }
        }

        #region SharedCode

        /// <summary>
        /// Registers the wrapper under its native address, replacing any older entry.
        /// </summary>
        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
        }

        /// <summary>
        /// Unregisters first, so afterwards GetClass builds a new wrapper for this address instead
        /// of returning the disposed one.
        /// </summary>
        public override void Dispose()
        {
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// Hides the base GetClass. Zero gives null, and a live cached wrapper is returned as is;
        /// otherwise a new wrapper is made.
        /// </summary>
        public new static NxSphereShape GetClass(System.IntPtr ptr)
        {            
            if (ptr == IntPtr.Zero)
            {
                return null;
            }
            WeakReference weakRef;
            if (database.TryGetValue(ptr, out weakRef) && weakRef.IsAlive)
            {
                return (NxSphereShape)weakRef.Target;
            }
            return new NxSphereShape(ptr);
        }


        private static Dictionary<IntPtr, WeakReference> database = new System.Collections.Generic.Dictionary<IntPtr, WeakReference>();

        /// <summary>
        /// Base pointers come first, then setRadius, getRadius, getWorldSphere and saveToDesc, so a
        /// pointer's position identifies its method. Each delegate is kept in a field so its
        /// pointer stays valid.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers() {
            List<IntPtr> pointers = base.CreateFunctionPointers();
            setRadius_0_delegatefield = new setRadius_0_delegate(setRadius_virtual);
            pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setRadius_0_delegatefield));
            getRadius_1_delegatefield = new getRadius_1_delegate(getRadius_virtual);
            pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getRadius_1_delegatefield));
            getWorldSphere_2_delegatefield = new getWorldSphere_2_delegate(getWorldSphere_virtual);
            pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getWorldSphere_2_delegatefield));
            saveToDesc_3_delegatefield = new saveToDesc_3_delegate(saveToDesc_virtual);
            pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(saveToDesc_3_delegatefield));
            return pointers;
        }


        #endregion


        #region Function Delegates

        private setRadius_0_delegate setRadius_0_delegatefield;
        private delegate void setRadius_0_delegate(float radius);

        private getRadius_1_delegate getRadius_1_delegatefield;
        private delegate float getRadius_1_delegate();

        /// <summary>
        /// Callbacks that take objects use IntPtr, since native code passes raw addresses that the
        /// *_virtual methods convert with GetClass.
        /// </summary>
        private getWorldSphere_2_delegate getWorldSphere_2_delegatefield;
        private delegate void getWorldSphere_2_delegate(IntPtr worldSphere);

        private saveToDesc_3_delegate saveToDesc_3_delegatefield;
        private delegate void saveToDesc_3_delegate(IntPtr desc);
        #endregion
    }
}
