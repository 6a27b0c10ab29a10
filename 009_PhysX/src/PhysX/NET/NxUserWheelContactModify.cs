/*
 * Lets managed code inspect and change each wheel contact that native code reports. A subclass
 * overrides onWheelContact, and its protected constructor creates the native object with
 * overriding on and installs one function pointer. The delegate behind that pointer calls
 * onWheelContact_virtual, which wraps the two shape pointers and passes the contact values by
 * reference to the override. Whatever the override writes into those references goes back to the
 * native caller, along with its bool result. For the base type itself, onWheelContact forwards to
 * the native export instead.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET {
    // NxUserWheelContactModify
    
    public class NxUserWheelContactModify : DoxyBindObject {
        private static Dictionary<IntPtr, WeakReference>
            database = new Dictionary<IntPtr, WeakReference>();
        /// <summary>
        /// Holds the delegate so its function pointer stays callable while this wrapper lives.
        /// </summary>
        private onWheelContact_0_delegate onWheelContact_0_delegatefield;
        
        /// <summary>
        /// Contact point, normal, position, normal force and material index are In, Out references,
        /// so changes made in managed code are copied back. The feature index arrives by value and
        /// cannot be changed.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private unsafe delegate bool onWheelContact_0_delegate(IntPtr wheelShape, [In, Out]ref NxVec3 contactPoint, [In, Out]ref NxVec3 contactNormal, [In, Out]ref float contactPosition, [In, Out]ref float normalForce, IntPtr otherShape, [In, Out]ref UInt16 otherShapeMaterialIndex, UInt32 otherShapeFeatureIndex);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport(
             "PhysX.dll", EntryPoint="NxUserWheelContactModify_onWheelContact"
         )]
        private static extern unsafe bool NxUserWheelContactModify_onWheelContact_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef wheelShape, [In, Out]ref NxVec3 contactPoint, [In, Out]ref NxVec3 contactNormal, [In, Out]ref float contactPosition, [In, Out]ref float normalForce, HandleRef otherShape, [In, Out]ref UInt16 otherShapeMaterialIndex, UInt32 otherShapeFeatureIndex);
        [SuppressUnmanagedCodeSecurity]
        [DllImport(
             "PhysX.dll", EntryPoint="new_NxUserWheelContactModify"
         )]
        private static extern IntPtr new_NxUserWheelContactModify_INVOKE(bool do_override);
        internal NxUserWheelContactModify(IntPtr ptr) : base(ptr) {}
        
        /// <summary>
        /// Both shapes are passed as handles, with null sent as the null handle. The ref values go
        /// to the export by reference, so anything it writes shows up in the caller's variables. In
        /// a subclass this base body throws, so an override cannot call it.
        /// </summary>
        public virtual unsafe bool onWheelContact(NxWheelShape wheelShape, ref NxVec3 contactPoint, ref NxVec3 contactNormal, ref float contactPosition, ref float normalForce, NxShape otherShape, ref UInt16 otherShapeMaterialIndex, UInt32 otherShapeFeatureIndex) {
            
            if (doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxUserWheelContactModify_onWheelContact_INVOKE(ClassPointer, doSetFunctionPointers, (((object) wheelShape) == null ? DoxyBindObject.NullRef : wheelShape.ClassPointer), ref contactPoint, ref contactNormal, ref contactPosition, ref normalForce, (((object) otherShape) == null ? DoxyBindObject.NullRef : otherShape.ClassPointer), ref otherShapeMaterialIndex, otherShapeFeatureIndex);
        }
        
        /// <summary>
        /// The wheel pointer is wrapped as NxWheelShape and the other pointer as the general
        /// NxShape, each through its own GetClass, so a zero pointer reaches the override as null.
        /// The override's bool is returned unchanged.
        /// </summary>
        private unsafe bool onWheelContact_virtual(IntPtr wheelShape, [In, Out]ref NxVec3 contactPoint, [In, Out]ref NxVec3 contactNormal, [In, Out]ref float contactPosition, [In, Out]ref float normalForce, IntPtr otherShape, [In, Out]ref UInt16 otherShapeMaterialIndex, UInt32 otherShapeFeatureIndex) {
            return this.onWheelContact(NxWheelShape.GetClass(wheelShape), ref contactPoint, ref contactNormal, ref contactPosition, ref normalForce, NxShape.GetClass(otherShape), ref otherShapeMaterialIndex, otherShapeFeatureIndex);
        }
        
        /// <summary>
        /// Only a derived type installs the callback. The native object is created before the
        /// pointer array is built, because set_pointers_INVOKE is given ClassPointer.
        /// </summary>
        protected NxUserWheelContactModify() : base(IntPtr.Zero) {
            GC.ReRegisterForFinalize(this);
            if ((object) this.GetType() != (object) typeof(NxUserWheelContactModify)) {
                this.doSetFunctionPointers = true;
                this.SetPointer(new_NxUserWheelContactModify_INVOKE(this.doSetFunctionPointers));
                IntPtr[] __function_pointer_array = this.CreateFunctionPointers().ToArray();
                set_pointers_INVOKE(this.ClassPointer, __function_pointer_array, __function_pointer_array.Length);
            } else {
                this.SetPointer(new_NxUserWheelContactModify_INVOKE(this.doSetFunctionPointers));
            }
        }
        
        protected override void SetPointer(IntPtr ptr) {
            base.SetPointer(ptr);
            NxUserWheelContactModify.database[ptr] = new WeakReference(this);
        }
        
        public override void Dispose() {
            NxUserWheelContactModify.database.Remove(this.ClassPointer.Handle);
            base.Dispose();
        }
        
        /// <summary>
        /// Returns null for zero, reuses a live listed wrapper, and otherwise wraps the pointer
        /// anew without installing callbacks.
        /// </summary>
        public static NxUserWheelContactModify GetClass(IntPtr ptr) {
            if (ptr == IntPtr.Zero) {
                return null;
            }
            
            WeakReference __reference;
            if (NxUserWheelContactModify.database.TryGetValue(ptr, out __reference)) {
                if (__reference.IsAlive) {
                    return (NxUserWheelContactModify)__reference.Target;
                }
            }
            return new NxUserWheelContactModify(ptr);
        }
        
        /// <summary>
        /// Appends the single onWheelContact pointer after the base class's pointers.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers() {
            List<IntPtr> function_pointers = base.CreateFunctionPointers();
            this.onWheelContact_0_delegatefield = new onWheelContact_0_delegate(this.onWheelContact_virtual);
            function_pointers.Add(Marshal.GetFunctionPointerForDelegate(this.onWheelContact_0_delegatefield));
            return function_pointers;
        }
    }
}
