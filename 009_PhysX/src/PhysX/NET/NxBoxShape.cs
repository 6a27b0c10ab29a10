/*
 * Wraps a native box shape behind the NxShape API and lets a subclass stand in for it when native
 * code calls back. For a plain instance, each public method forwards to its PhysX.dll export. In a
 * subclass, the protected constructor creates the native object with overriding on and hands over
 * four function pointers. Native calls then go through the matching _virtual method into the
 * override. A static table maps native pointers to weakly held wrappers, so GetClass can return
 * the wrapper already made for a pointer; SetPointer fills the table and Dispose clears the entry.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET {
    // NxBoxShape
    
    public class NxBoxShape : NxShape {
        /// <summary>
        /// Keyed by native address. Weak references let wrappers be collected while listed, and the
        /// entry for a collected wrapper stays until the same pointer is set again or disposed.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference>
            database = new Dictionary<IntPtr, WeakReference>();
        /// <summary>
        /// Each delegate is held in a field so it stays reachable while this wrapper lives, because
        /// the pointer from Marshal.GetFunctionPointerForDelegate does not keep its delegate alive.
        /// </summary>
        private setDimensions_0_delegate setDimensions_0_delegatefield;
        private getDimensions_1_delegate getDimensions_1_delegatefield;
        private getWorldOBB_2_delegate getWorldOBB_2_delegatefield;
        private saveToDesc_3_delegate saveToDesc_3_delegatefield;
        
        /// <summary>
        /// Matches the native callback; the vector is marked In only, so nothing the override
        /// writes into it is copied back to native code.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private unsafe delegate void setDimensions_0_delegate([In]ref NxVec3 vec);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport(
             "PhysX.dll", EntryPoint="NxBoxShape_setDimensions"
         )]
        private static extern unsafe void NxBoxShape_setDimensions_INVOKE(HandleRef classPointer, bool call_explicit, [In]ref NxVec3 vec);
        [SuppressUnmanagedCodeSecurity]
        [DllImport(
             "PhysX.dll", EntryPoint="new_NxBoxShape"
         )]
        private static extern IntPtr new_NxBoxShape_INVOKE(bool do_override);
        internal NxBoxShape(IntPtr ptr) : base(ptr) {}
        
        /// <summary>
        /// Once the wrapper is a subclass instance this base body throws, so an override must not
        /// call base.setDimensions; otherwise the call goes straight to the native export.
        /// </summary>
        public virtual unsafe void setDimensions(ref NxVec3 vec) {
            
            if (doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxBoxShape_setDimensions_INVOKE(ClassPointer, doSetFunctionPointers, ref vec);
        }
        
        /// <summary>
        /// Target of the first function pointer: native code calls here, and virtual dispatch
        /// carries the call on to the subclass override.
        /// </summary>
        private unsafe void setDimensions_virtual([In]ref NxVec3 vec) {
            this.setDimensions(ref vec);
        }
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate NxVec3 getDimensions_1_delegate();
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport(
             "PhysX.dll", EntryPoint="NxBoxShape_getDimensions"
         )]
        private static extern NxVec3 NxBoxShape_getDimensions_INVOKE(HandleRef classPointer, bool call_explicit);
        
        public virtual unsafe NxVec3 getDimensions() {
            
            if (doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxBoxShape_getDimensions_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        
        private unsafe NxVec3 getDimensions_virtual() {
            return this.getDimensions();
        }
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate void getWorldOBB_2_delegate(IntPtr obb);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport(
             "PhysX.dll", EntryPoint="NxBoxShape_getWorldOBB"
         )]
        private static extern unsafe void NxBoxShape_getWorldOBB_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef obb);
        
        /// <summary>
        /// A null box is sent as the null handle rather than being dereferenced for its
        /// ClassPointer.
        /// </summary>
        public virtual unsafe void getWorldOBB(NxBox obb) {
            
            if (doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxBoxShape_getWorldOBB_INVOKE(ClassPointer, doSetFunctionPointers, (((object) obb) == null ? DoxyBindObject.NullRef : obb.ClassPointer));
        }
        
        /// <summary>
        /// The raw box pointer becomes a wrapper through NxBox.GetClass, so a zero pointer reaches
        /// the override as null.
        /// </summary>
        private unsafe void getWorldOBB_virtual(IntPtr obb) {
            this.getWorldOBB(NxBox.GetClass(obb));
        }
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate void saveToDesc_3_delegate(IntPtr desc);
        
        [SuppressUnmanagedCodeSecurity]
        [DllImport(
             "PhysX.dll", EntryPoint="NxBoxShape_saveToDesc"
         )]
        private static extern unsafe void NxBoxShape_saveToDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);
        
        public virtual unsafe void saveToDesc(NxBoxShapeDesc desc) {
            
            if (doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxBoxShape_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, (((object) desc) == null ? DoxyBindObject.NullRef : desc.ClassPointer));
        }
        
        private unsafe void saveToDesc_virtual(IntPtr desc) {
            this.saveToDesc(NxBoxShapeDesc.GetClass(desc));
        }
        
        /// <summary>
        /// Type objects are compared by reference, so the first branch runs only for a derived
        /// class, for example a class MyBox : NxBoxShape. The native object is created before the
        /// pointer array is built, since set_pointers_INVOKE is given ClassPointer.
        /// </summary>
        protected NxBoxShape() : base(IntPtr.Zero) {
            // Puts the wrapper back on the finalization queue, so its finalizer can run even if
            // finalization was suppressed earlier in construction.
            GC.ReRegisterForFinalize(this);
            if ((object) this.GetType() != (object) typeof(NxBoxShape)) {
                this.doSetFunctionPointers = true;
                this.SetPointer(new_NxBoxShape_INVOKE(this.doSetFunctionPointers));
                IntPtr[] __function_pointer_array = this.CreateFunctionPointers().ToArray();
                set_pointers_INVOKE(this.ClassPointer, __function_pointer_array, __function_pointer_array.Length);
            } else {
                this.SetPointer(new_NxBoxShape_INVOKE(this.doSetFunctionPointers));
            }
        }
        
        /// <summary>
        /// Every pointer assigned to the wrapper is also entered in the table, replacing any
        /// earlier entry for the same address.
        /// </summary>
        protected override void SetPointer(IntPtr ptr) {
            base.SetPointer(ptr);
            NxBoxShape.database[ptr] = new WeakReference(this);
        }
        
        /// <summary>
        /// The table entry is removed before the base disposes the wrapper, keyed by the handle
        /// still held in ClassPointer.
        /// </summary>
        public override void Dispose() {
            NxBoxShape.database.Remove(this.ClassPointer.Handle);
            base.Dispose();
        }
        
        /// <summary>
        /// A zero pointer gives null, and a listed, live wrapper is reused. Otherwise a plain
        /// wrapper is built through the internal constructor, with no override callbacks installed.
        /// </summary>
        public static NxBoxShape GetClass(IntPtr ptr) {
            if (ptr == IntPtr.Zero) {
                return null;
            }
            
            WeakReference __reference;
            if (NxBoxShape.database.TryGetValue(ptr, out __reference)) {
                if (__reference.IsAlive) {
                    return (NxBoxShape)__reference.Target;
                }
            }
            return new NxBoxShape(ptr);
        }
        
        /// <summary>
        /// The base pointers come first, then this class's four in numbered order 0 to 3. Changing
        /// the order changes which slot of the array each callback occupies.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers() {
            List<IntPtr> function_pointers = base.CreateFunctionPointers();
            this.setDimensions_0_delegatefield = new setDimensions_0_delegate(this.setDimensions_virtual);
            function_pointers.Add(Marshal.GetFunctionPointerForDelegate(this.setDimensions_0_delegatefield));
            this.getDimensions_1_delegatefield = new getDimensions_1_delegate(this.getDimensions_virtual);
            function_pointers.Add(Marshal.GetFunctionPointerForDelegate(this.getDimensions_1_delegatefield));
            this.getWorldOBB_2_delegatefield = new getWorldOBB_2_delegate(this.getWorldOBB_virtual);
            function_pointers.Add(Marshal.GetFunctionPointerForDelegate(this.getWorldOBB_2_delegatefield));
            this.saveToDesc_3_delegatefield = new saveToDesc_3_delegate(this.saveToDesc_virtual);
            function_pointers.Add(Marshal.GetFunctionPointerForDelegate(this.saveToDesc_3_delegatefield));
            return function_pointers;
        }
    }
}
