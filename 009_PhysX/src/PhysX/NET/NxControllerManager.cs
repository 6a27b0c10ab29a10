/*
 * Exposes a native controller manager to managed code: each public method forwards through a
 * DllImport entry point, and raw pointers that come back are turned into wrapper objects through
 * GetClass lookups. A subclass can override the virtual methods. Its construction creates the
 * native object in override mode and hands native code one callback per overridable method, so
 * native calls re-enter the managed overrides through the *_virtual methods. A static table maps
 * each native pointer to a weak reference to its wrapper, so the same pointer keeps resolving to
 * one live managed object.
 */
namespace PhysX.NET {
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    
    
    public class NxControllerManager : DoxyBindObject {
        
        /// <summary>
        /// Every entry point takes the wrapped native pointer first and then the
        /// doSetFunctionPointers flag as call_explicit, so the native side is told whether the
        /// object was built with managed overrides.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint="NxControllerManager_getNbControllers")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern uint NxControllerManager_getNbControllers_INVOKE(HandleRef classPointer, bool call_explicit);
        
        [DllImport("PhysX.dll", EntryPoint="NxControllerManager_getController")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr NxControllerManager_getController_INVOKE(HandleRef classPointer, bool call_explicit, uint index);
        
        [DllImport("PhysX.dll", EntryPoint="NxControllerManager_createController")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr NxControllerManager_createController_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef scene, HandleRef desc);
        
        [DllImport("PhysX.dll", EntryPoint="NxControllerManager_releaseController")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void NxControllerManager_releaseController_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef controller);
        
        [DllImport("PhysX.dll", EntryPoint="NxControllerManager_purgeControllers")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void NxControllerManager_purgeControllers_INVOKE(HandleRef classPointer, bool call_explicit);
        
        [DllImport("PhysX.dll", EntryPoint="NxControllerManager_updateControllers")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void NxControllerManager_updateControllers_INVOKE(HandleRef classPointer, bool call_explicit);
        
        [DllImport("PhysX.dll", EntryPoint="NxControllerManager_getDebugData")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr NxControllerManager_getDebugData_INVOKE(HandleRef classPointer, bool call_explicit);
        
        [DllImport("PhysX.dll", EntryPoint="NxControllerManager_resetDebugData")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void NxControllerManager_resetDebugData_INVOKE(HandleRef classPointer, bool call_explicit);
        
        [DllImport("PhysX.dll", EntryPoint="new_NxControllerManager")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr new_NxControllerManager_INVOKE(bool do_override);
        
        /// <summary>
        /// Shared by all instances. Keys are native addresses and values are weak references, so
        /// the table alone never keeps a wrapper alive. Entries are added in SetPointer and removed
        /// in Dispose.
        /// </summary>
        private static Dictionary<IntPtr, System.WeakReference> database = new Dictionary<IntPtr, System.WeakReference>();
        
        internal NxControllerManager(IntPtr ptr) : 
                base(ptr) {
        }
        
        public virtual uint getNbControllers() {
            // When doSetFunctionPointers is set, the object belongs to a subclass and this base
            // body refuses to run. The same guard opens every overridable method, so a subclass
            // override must not call the base version.
            if (this.doSetFunctionPointers) {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            uint ret = NxControllerManager.NxControllerManager_getNbControllers_INVOKE(ClassPointer, doSetFunctionPointers);
            return ret;
        }
        
        private delegate uint getNbControllers_0_delegate();
        
        /// <summary>
        /// Held in a field because native code keeps the raw function pointer made from this
        /// delegate, and that pointer stops being valid if the delegate is collected. The other
        /// *_delegatefield fields follow the same rule.
        /// </summary>
        private getNbControllers_0_delegate getNbControllers_0_delegatefield;
        
        /// <summary>
        /// Target of the native callback. It dispatches virtually, so it reaches the subclass
        /// override rather than the guarded base body.
        /// </summary>
        private uint getNbControllers_virtual() {
            uint ret = this.getNbControllers();
            return ret;
        }
        
        public virtual NxController getController(uint index) {
            if (this.doSetFunctionPointers) {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            NxController ret = NxController.GetClass(NxControllerManager.NxControllerManager_getController_INVOKE(ClassPointer, doSetFunctionPointers, index));
            return ret;
        }
        
        private delegate IntPtr getController_1_delegate(uint index);
        
        private getController_1_delegate getController_1_delegatefield;
        
        private IntPtr getController_virtual(uint index) {
            // The override's result is unwrapped to its native handle for the native caller, so an
            // override must return a non-null controller; a null result fails here with a
            // NullReferenceException.
            IntPtr ret = this.getController(index).ClassPointer.Handle;
            return ret;
        }
        
        public virtual NxController createController(NxScene scene, NxControllerDesc desc) {
            if (this.doSetFunctionPointers) {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            // A null scene or descriptor is passed as DoxyBindObject.NullRef instead of being
            // dereferenced, which leaves the missing argument for the native side to handle.
            NxController ret = NxController.GetClass(NxControllerManager.NxControllerManager_createController_INVOKE(ClassPointer, doSetFunctionPointers, ((scene != null) ? scene.ClassPointer : DoxyBindObject.NullRef), ((desc != null) ? desc.ClassPointer : DoxyBindObject.NullRef)));
            return ret;
        }
        
        private delegate IntPtr createController_2_delegate(IntPtr scene, IntPtr desc);
        
        private createController_2_delegate createController_2_delegatefield;
        
        private IntPtr createController_virtual(IntPtr scene, IntPtr desc) {
            // Native arguments are wrapped through their types' GetClass lookups before the
            // override sees them. The created controller is unwrapped back to its handle under the
            // same non-null rule as getController_virtual.
            IntPtr ret = this.createController(NxScene.GetClass(scene), NxControllerDesc.GetClass(desc)).ClassPointer.Handle;
            return ret;
        }
        
        public virtual void releaseController(NxController controller) {
            if (this.doSetFunctionPointers) {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            NxControllerManager.NxControllerManager_releaseController_INVOKE(ClassPointer, doSetFunctionPointers, ((controller != null) ? controller.ClassPointer : DoxyBindObject.NullRef));
        }
        
        private delegate void releaseController_3_delegate(IntPtr controller);
        
        private releaseController_3_delegate releaseController_3_delegatefield;
        
        private void releaseController_virtual(IntPtr controller) {
            this.releaseController(NxController.GetClass(controller));
        }
        
        public virtual void purgeControllers() {
            if (this.doSetFunctionPointers) {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            NxControllerManager.NxControllerManager_purgeControllers_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        
        private delegate void purgeControllers_4_delegate();
        
        private purgeControllers_4_delegate purgeControllers_4_delegatefield;
        
        private void purgeControllers_virtual() {
            this.purgeControllers();
        }
        
        public virtual void updateControllers() {
            if (this.doSetFunctionPointers) {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            NxControllerManager.NxControllerManager_updateControllers_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        
        private delegate void updateControllers_5_delegate();
        
        private updateControllers_5_delegate updateControllers_5_delegatefield;
        
        private void updateControllers_virtual() {
            this.updateControllers();
        }
        
        public virtual NxDebugRenderable getDebugData() {
            if (this.doSetFunctionPointers) {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            NxDebugRenderable ret = NxDebugRenderable.GetClass(NxControllerManager.NxControllerManager_getDebugData_INVOKE(ClassPointer, doSetFunctionPointers));
            return ret;
        }
        
        private delegate IntPtr getDebugData_6_delegate();
        
        private getDebugData_6_delegate getDebugData_6_delegatefield;
        
        private IntPtr getDebugData_virtual() {
            // The override's result must be non-null, for the same reason as in
            // getController_virtual.
            IntPtr ret = this.getDebugData().ClassPointer.Handle;
            return ret;
        }
        
        public virtual void resetDebugData() {
            if (this.doSetFunctionPointers) {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            NxControllerManager.NxControllerManager_resetDebugData_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        
        private delegate void resetDebugData_7_delegate();
        
        private resetDebugData_7_delegate resetDebugData_7_delegatefield;
        
        private void resetDebugData_virtual() {
            this.resetDebugData();
        }
        
        /// <summary>
        /// Only subclasses and this class's own code can reach this constructor. For a subclass,
        /// the native object is created with do_override true and the callbacks are then built and
        /// registered. The else branch covers NxControllerManager itself, where the flag is left as
        /// is and no callbacks are made.
        /// </summary>
        protected NxControllerManager() : 
                base(System.IntPtr.Zero) {
            if ((this.GetType() != typeof(NxControllerManager))) {
                this.doSetFunctionPointers = true;
                this.SetPointer(NxControllerManager.new_NxControllerManager_INVOKE(this.doSetFunctionPointers));
                // SetPointer must come first, because set_pointers_INVOKE needs ClassPointer to
                // name the native object. CreateFunctionPointers is virtual and runs here, before
                // the subclass constructor body.
                IntPtr[] pointers = CreateFunctionPointers().ToArray();
                DoxyBindObject.set_pointers_INVOKE(ClassPointer, pointers, pointers.Length);
            }
            else {
                this.SetPointer(NxControllerManager.new_NxControllerManager_INVOKE(this.doSetFunctionPointers));
            }
            // Re-registers the wrapper for finalization, so its finalizer runs when the object is
            // collected even if finalization had been suppressed earlier.
            GC.ReRegisterForFinalize(this);
        }
        
        /// <summary>
        /// The base body never completes: with a subclass it throws NotSupportedException,
        /// otherwise NotImplementedException. Only an override does work, and native code reaches
        /// it through release_virtual.
        /// </summary>
        protected virtual void release() {
            if (this.doSetFunctionPointers) {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            throw new System.NotImplementedException("Cannot call protected C++ member");
        }
        
        private delegate void release_8_delegate();
        
        private release_8_delegate release_8_delegatefield;
        
        private void release_virtual() {
            this.release();
        }
        
        /// <summary>
        /// The indexer assignment overwrites any earlier entry for the same address, so GetClass
        /// returns the most recently bound wrapper.
        /// </summary>
        protected override void SetPointer(IntPtr ptr) {
            base.SetPointer(ptr);
            NxControllerManager.database[ptr] = new System.WeakReference(this);
        }
        
        public override void Dispose() {
            // The key is read from ClassPointer before base.Dispose runs, so the entry for the
            // current address is the one removed.
            NxControllerManager.database.Remove(ClassPointer.Handle);
            base.Dispose();
        }
        
        /// <summary>
        /// Zero maps to null. A live entry returns the existing wrapper, which keeps one managed
        /// object per address. A missing or collected entry yields a fresh wrapper through the
        /// internal constructor, which does no override setup.
        /// </summary>
        public static NxControllerManager GetClass(IntPtr ptr) {
            if ((ptr == System.IntPtr.Zero)) {
                return null;
            }
            System.WeakReference res;
            if ((NxControllerManager.database.TryGetValue(ptr, out res) && res.IsAlive)) {
                return ((NxControllerManager)(res.Target));
            }
            return new NxControllerManager(ptr);
        }
        
        protected override List<System.IntPtr> CreateFunctionPointers() {
            // The base list comes first, and the nine callbacks are appended in a fixed order.
            // set_pointers_INVOKE receives only the array and its length, so reordering these
            // lines changes which method lands in which slot.
            List<System.IntPtr> pointers = base.CreateFunctionPointers();
            this.getNbControllers_0_delegatefield = new getNbControllers_0_delegate(this.getNbControllers_virtual);
            pointers.Add(Marshal.GetFunctionPointerForDelegate(this.getNbControllers_0_delegatefield));
            this.getController_1_delegatefield = new getController_1_delegate(this.getController_virtual);
            pointers.Add(Marshal.GetFunctionPointerForDelegate(this.getController_1_delegatefield));
            this.createController_2_delegatefield = new createController_2_delegate(this.createController_virtual);
            pointers.Add(Marshal.GetFunctionPointerForDelegate(this.createController_2_delegatefield));
            this.releaseController_3_delegatefield = new releaseController_3_delegate(this.releaseController_virtual);
            pointers.Add(Marshal.GetFunctionPointerForDelegate(this.releaseController_3_delegatefield));
            this.purgeControllers_4_delegatefield = new purgeControllers_4_delegate(this.purgeControllers_virtual);
            pointers.Add(Marshal.GetFunctionPointerForDelegate(this.purgeControllers_4_delegatefield));
            this.updateControllers_5_delegatefield = new updateControllers_5_delegate(this.updateControllers_virtual);
            pointers.Add(Marshal.GetFunctionPointerForDelegate(this.updateControllers_5_delegatefield));
            this.getDebugData_6_delegatefield = new getDebugData_6_delegate(this.getDebugData_virtual);
            pointers.Add(Marshal.GetFunctionPointerForDelegate(this.getDebugData_6_delegatefield));
            this.resetDebugData_7_delegatefield = new resetDebugData_7_delegate(this.resetDebugData_virtual);
            pointers.Add(Marshal.GetFunctionPointerForDelegate(this.resetDebugData_7_delegatefield));
            this.release_8_delegatefield = new release_8_delegate(this.release_virtual);
            pointers.Add(Marshal.GetFunctionPointerForDelegate(this.release_8_delegatefield));
            return pointers;
        }
    }
}
