/*
 * Exposes a native object that carries three float settings (value, restitution and hardness) as
 * managed properties, which read and write native memory on every access. setToDefault and isValid
 * run entirely on the native side, so no defaults or validity rules exist in this class.
 * Construction allocates the native object directly. A static weak-reference table keyed by native
 * address lets GetClass return the existing live wrapper.
 */
namespace PhysX.NET {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    
    
    public class NxJointLimitDesc : DoxyBindObject {
        
        [DllImport("PhysX.dll", EntryPoint="set_NxJointLimitDesc_value")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxJointLimitDesc_value_INVOKE(HandleRef classPointer, float newvalue);
        
        [DllImport("PhysX.dll", EntryPoint="get_NxJointLimitDesc_value")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern float get_NxJointLimitDesc_value_INVOKE(HandleRef classPointer);
        
        [DllImport("PhysX.dll", EntryPoint="set_NxJointLimitDesc_restitution")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxJointLimitDesc_restitution_INVOKE(HandleRef classPointer, float newvalue);
        
        [DllImport("PhysX.dll", EntryPoint="get_NxJointLimitDesc_restitution")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern float get_NxJointLimitDesc_restitution_INVOKE(HandleRef classPointer);
        
        [DllImport("PhysX.dll", EntryPoint="set_NxJointLimitDesc_hardness")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxJointLimitDesc_hardness_INVOKE(HandleRef classPointer, float newvalue);
        
        [DllImport("PhysX.dll", EntryPoint="get_NxJointLimitDesc_hardness")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern float get_NxJointLimitDesc_hardness_INVOKE(HandleRef classPointer);
        
        [DllImport("PhysX.dll", EntryPoint="new_NxJointLimitDesc")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr new_NxJointLimitDesc_INVOKE(bool do_override);
        
        [DllImport("PhysX.dll", EntryPoint="NxJointLimitDesc_setToDefault")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void NxJointLimitDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);
        
        [DllImport("PhysX.dll", EntryPoint="NxJointLimitDesc_isValid")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern bool NxJointLimitDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);
        
        /// <summary>
        /// Entries are added in SetPointer and removed in Dispose. Because they are weak
        /// references, the table never keeps a wrapper alive by itself.
        /// </summary>
        private static Dictionary<IntPtr, System.WeakReference> database = new Dictionary<IntPtr, System.WeakReference>();
        
        internal NxJointLimitDesc(IntPtr ptr) : 
                base(ptr) {
        }
        
        /// <summary>
        /// Values are stored without any range check, and isValid is the only check this class
        /// offers. Setting one property touches only its own native field.
        /// </summary>
        public float value {
            get {
                float ret = NxJointLimitDesc.get_NxJointLimitDesc_value_INVOKE(ClassPointer);
                return ret;
            }
            set {
                NxJointLimitDesc.set_NxJointLimitDesc_value_INVOKE(ClassPointer, value);
            }
        }
        
        public float restitution {
            get {
                float ret = NxJointLimitDesc.get_NxJointLimitDesc_restitution_INVOKE(ClassPointer);
                return ret;
            }
            set {
                NxJointLimitDesc.set_NxJointLimitDesc_restitution_INVOKE(ClassPointer, value);
            }
        }
        
        public float hardness {
            get {
                float ret = NxJointLimitDesc.get_NxJointLimitDesc_hardness_INVOKE(ClassPointer);
                return ret;
            }
            set {
                NxJointLimitDesc.set_NxJointLimitDesc_hardness_INVOKE(ClassPointer, value);
            }
        }
        
        /// <summary>
        /// do_override is false because this type has no overridable members and registers no
        /// callbacks. ReRegisterForFinalize puts the wrapper back on the finalization queue so its
        /// finalizer runs on collection.
        /// </summary>
        public NxJointLimitDesc() : 
                base(new_NxJointLimitDesc_INVOKE(false)) {
            GC.ReRegisterForFinalize(this);
        }
        
        /// <summary>
        /// Runs entirely in native code, and the properties afterwards read back whatever it leaves
        /// in the native fields.
        /// </summary>
        public void setToDefault() {
            NxJointLimitDesc.NxJointLimitDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        
        /// <summary>
        /// Returns the native verdict as is; this wrapper adds no checks of its own.
        /// </summary>
        public bool isValid() {
            bool ret = NxJointLimitDesc.NxJointLimitDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
            return ret;
        }
        
        protected override void SetPointer(IntPtr ptr) {
            base.SetPointer(ptr);
            // Overwrites any earlier entry for the same address, so GetClass afterwards returns
            // this wrapper.
            NxJointLimitDesc.database[ptr] = new System.WeakReference(this);
        }
        
        public override void Dispose() {
            // The key is read from ClassPointer before base.Dispose runs.
            NxJointLimitDesc.database.Remove(ClassPointer.Handle);
            base.Dispose();
        }
        
        /// <summary>
        /// Zero gives null. A live entry returns the existing wrapper, and a missing or collected
        /// entry produces a new wrapper around ptr.
        /// </summary>
        public static NxJointLimitDesc GetClass(IntPtr ptr) {
            if ((ptr == System.IntPtr.Zero)) {
                return null;
            }
            System.WeakReference res;
            if ((NxJointLimitDesc.database.TryGetValue(ptr, out res) && res.IsAlive)) {
                return ((NxJointLimitDesc)(res.Target));
            }
            return new NxJointLimitDesc(ptr);
        }
        
        /// <summary>
        /// No callbacks are appended, so the base list is returned unchanged.
        /// </summary>
        protected override List<System.IntPtr> CreateFunctionPointers() {
            List<System.IntPtr> pointers = base.CreateFunctionPointers();
            return pointers;
        }
    }
}
