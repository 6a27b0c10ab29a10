/*
 * Wraps a native capsule shape: it sets and reads radius and height, copies the world-space
 * capsule into a caller's NxCapsule, and saves the shape into a descriptor. Calls run in two
 * directions. Managed callers reach native code through the private INVOKE imports. When a managed
 * subclass is constructed, seven delegates are handed to the native object, and native calls then
 * come back through the _virtual bridges into the subclass's overrides. The inherited override
 * flag ties both directions together: it is set only for subclasses, it makes the base bodies
 * throw, and it is passed to native code on every forwarded call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace PhysX.NET {
    public class NxCapsuleShape : NxShape {
        [DllImport("PhysX.dll", EntryPoint = "NxCapsuleShape_setDimensions")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxCapsuleShape_setDimensions_INVOKE(HandleRef classPointer, bool call_explicit, float radius, float height);
        [DllImport("PhysX.dll", EntryPoint = "NxCapsuleShape_setRadius")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxCapsuleShape_setRadius_INVOKE(HandleRef classPointer, bool call_explicit, float radius);
        [DllImport("PhysX.dll", EntryPoint = "NxCapsuleShape_getRadius")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern float NxCapsuleShape_getRadius_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxCapsuleShape_setHeight")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxCapsuleShape_setHeight_INVOKE(HandleRef classPointer, bool call_explicit, float height);
        [DllImport("PhysX.dll", EntryPoint = "NxCapsuleShape_getHeight")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern float NxCapsuleShape_getHeight_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxCapsuleShape_getWorldCapsule")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxCapsuleShape_getWorldCapsule_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldCapsule);
        [DllImport("PhysX.dll", EntryPoint = "NxCapsuleShape_saveToDesc")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxCapsuleShape_saveToDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);
        [DllImport("PhysX.dll", EntryPoint = "new_NxCapsuleShape")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern IntPtr new_NxCapsuleShape_INVOKE(bool do_override);
        
        #region Constructors
        internal NxCapsuleShape(IntPtr ptr)
            : base(ptr) { }
        #endregion
        
        /// <summary>
        /// The flag is set only when this instance is a subclass that handed its own function
        /// pointers to native code. Reaching this base body then means no override exists, so the
        /// method throws instead of forwarding. Every other virtual method below uses the same
        /// guard.
        /// </summary>
        public virtual void setDimensions(float radius, float height) {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxCapsuleShape_setDimensions_INVOKE(this.ClassPointer, doSetFunctionPointers, radius, height);
        }
        /// <summary>
        /// Target of the native callback in slot 0 after the base entries. Virtual dispatch sends
        /// it to the subclass override. A subclass without an override gets the
        /// NotSupportedException above.
        /// </summary>
        private void setDimensions_virtual(float radius, float height) { this.setDimensions(radius, height); }
        private delegate void setDimensions_0_delegate(float radius, float height);
        /// <summary>
        /// Held in a field so the delegate stays reachable while this object lives. The native side
        /// keeps only the raw function pointer made from it, and that pointer does not keep the
        /// delegate alive.
        /// </summary>
        private setDimensions_0_delegate setDimensions_0_delegatefield;
        public virtual void setRadius(float radius) {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxCapsuleShape_setRadius_INVOKE(this.ClassPointer, doSetFunctionPointers, radius);
        }
        private void setRadius_virtual(float radius) { this.setRadius(radius); }
        private delegate void setRadius_1_delegate(float radius);
        private setRadius_1_delegate setRadius_1_delegatefield;
        public virtual float getRadius() {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            float ret = NxCapsuleShape_getRadius_INVOKE(this.ClassPointer, doSetFunctionPointers);
            return ret;
        }
        private float getRadius_virtual() { return this.getRadius(); }
        private delegate float getRadius_2_delegate();
        private getRadius_2_delegate getRadius_2_delegatefield;
        public virtual void setHeight(float height) {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxCapsuleShape_setHeight_INVOKE(this.ClassPointer, doSetFunctionPointers, height);
        }
        private void setHeight_virtual(float height) { this.setHeight(height); }
        private delegate void setHeight_3_delegate(float height);
        private setHeight_3_delegate setHeight_3_delegatefield;
        public virtual float getHeight() {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            float ret = NxCapsuleShape_getHeight_INVOKE(this.ClassPointer, doSetFunctionPointers);
            return ret;
        }
        private float getHeight_virtual() { return this.getHeight(); }
        private delegate float getHeight_4_delegate();
        private getHeight_4_delegate getHeight_4_delegatefield;
        public virtual void getWorldCapsule(NxCapsule worldCapsule) {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            // A null capsule is sent as the null handle rather than dereferenced.
            NxCapsuleShape_getWorldCapsule_INVOKE(this.ClassPointer, doSetFunctionPointers, ((worldCapsule != null) ? worldCapsule.ClassPointer : NullRef));
        }
        /// <summary>
        /// Native code passes a raw address. GetClass turns it back into the cached wrapper or a
        /// new one, and a zero address becomes null.
        /// </summary>
        private void getWorldCapsule_virtual(IntPtr worldCapsule) { this.getWorldCapsule(NxCapsule.GetClass(worldCapsule)); }
        private delegate void getWorldCapsule_5_delegate(IntPtr worldCapsule);
        private getWorldCapsule_5_delegate getWorldCapsule_5_delegatefield;
        public virtual void saveToDesc(NxCapsuleShapeDesc desc) {
            if(doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            // As with getWorldCapsule, a null descriptor goes to native code as the null handle.
            NxCapsuleShape_saveToDesc_INVOKE(this.ClassPointer, doSetFunctionPointers, ((desc != null) ? desc.ClassPointer : NullRef));
        }
        /// <summary>
        /// Bridges slot 6 the same way, recovering the descriptor wrapper through
        /// NxCapsuleShapeDesc.GetClass.
        /// </summary>
        private void saveToDesc_virtual(IntPtr desc) { this.saveToDesc(NxCapsuleShapeDesc.GetClass(desc)); }
        private delegate void saveToDesc_6_delegate(IntPtr desc);
        private saveToDesc_6_delegate saveToDesc_6_delegatefield;
        /// <summary>
        /// For the exact NxCapsuleShape type the flag stays false and a plain native object is
        /// created. For a subclass the flag is set first, so the native object is created in
        /// override mode. The function-pointer table is built and sent only after SetPointer has
        /// stored the handle, because set_pointers_INVOKE needs ClassPointer.
        /// </summary>
        protected NxCapsuleShape()
            : base(System.IntPtr.Zero) {
            GC.ReRegisterForFinalize(this);
            if((this.GetType() != typeof(NxCapsuleShape))) {
                this.doSetFunctionPointers = true;
                this.SetPointer(new_NxCapsuleShape_INVOKE(this.doSetFunctionPointers));
                // The list holds the base entries followed by seven of this class, so if the base
                // contributes n pointers, ptrs.Length is n + 7.
                IntPtr[] ptrs = this.CreateFunctionPointers().ToArray();
                set_pointers_INVOKE(this.ClassPointer, ptrs, ptrs.Length);
            } else {
                this.SetPointer(new_NxCapsuleShape_INVOKE(this.doSetFunctionPointers));
            }
        }
        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
        /// <summary>
        /// Calls the base class first, then records this wrapper under the address. An existing
        /// entry for that address is overwritten.
        /// </summary>
        protected override void SetPointer(IntPtr ptr) {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
            
        }
        
        /// <summary>
        /// Removes the key read from ClassPointer before base.Dispose runs, then lets the base
        /// class release the object.
        /// </summary>
        public override void Dispose() {
            database.Remove(ClassPointer.Handle);
            base.Dispose();
            
        }
        
        /// <summary>
        /// Zero gives null. A live cached wrapper is returned as is. Otherwise a new plain
        /// NxCapsuleShape is built for the address, even when the earlier wrapper was a subclass.
        /// </summary>
        public static NxCapsuleShape GetClass(IntPtr ptr) {
            if(ptr == System.IntPtr.Zero) return null;
            
            WeakReference weakRef;
            bool objectExists = database.TryGetValue(ptr, out weakRef);
            bool objectIsAlive = false;
            if(objectExists) {
                objectIsAlive = weakRef.IsAlive;
            }
            
            if (objectExists && objectIsAlive) {
                return (NxCapsuleShape)weakRef.Target;
            } else {
                return new NxCapsuleShape(ptr);
            }
            
        }
        
        /// <summary>
        /// Append order fixes the slot positions after the base entries: setDimensions, setRadius,
        /// getRadius, setHeight, getHeight, getWorldCapsule, saveToDesc. Reordering these lines
        /// changes which managed method each native slot reaches. Each call replaces the stored
        /// delegates.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers() {
            List<IntPtr> ptrs = base.CreateFunctionPointers();
            setDimensions_0_delegatefield = new setDimensions_0_delegate(setDimensions_virtual);
            ptrs.Add(Marshal.GetFunctionPointerForDelegate(setDimensions_0_delegatefield));
            setRadius_1_delegatefield = new setRadius_1_delegate(setRadius_virtual);
            ptrs.Add(Marshal.GetFunctionPointerForDelegate(setRadius_1_delegatefield));
            getRadius_2_delegatefield = new getRadius_2_delegate(getRadius_virtual);
            ptrs.Add(Marshal.GetFunctionPointerForDelegate(getRadius_2_delegatefield));
            setHeight_3_delegatefield = new setHeight_3_delegate(setHeight_virtual);
            ptrs.Add(Marshal.GetFunctionPointerForDelegate(setHeight_3_delegatefield));
            getHeight_4_delegatefield = new getHeight_4_delegate(getHeight_virtual);
            ptrs.Add(Marshal.GetFunctionPointerForDelegate(getHeight_4_delegatefield));
            getWorldCapsule_5_delegatefield = new getWorldCapsule_5_delegate(getWorldCapsule_virtual);
            ptrs.Add(Marshal.GetFunctionPointerForDelegate(getWorldCapsule_5_delegatefield));
            saveToDesc_6_delegatefield = new saveToDesc_6_delegate(saveToDesc_virtual);
            ptrs.Add(Marshal.GetFunctionPointerForDelegate(saveToDesc_6_delegatefield));
            return ptrs;
        }
        
    }
}
