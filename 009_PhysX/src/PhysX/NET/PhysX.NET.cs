/*
 * Wraps two native PhysX.dll objects, an interface-statistics object and a shape descriptor, as
 * managed classes whose members forward through P/Invoke exports, passing the native pointer held
 * in ClassPointer. Each class keeps a static map from native pointer to a weak reference to its
 * wrapper; SetPointer fills it, Dispose removes the entry, and GetClass uses it to return an
 * existing wrapper for a pointer coming back from native code. When a managed subclass is
 * constructed, the protected constructor creates the native object with do_override set. It then
 * builds delegates for the overridable members in CreateFunctionPointers and hands their function
 * pointers to native code through set_pointers_INVOKE, so native calls of those slots reach
 * managed overrides through the *_virtual methods.
 */
namespace PhysX.NET {
    /// <summary>
    /// Managed wrapper whose three overridable members can be redirected to a managed subclass.
    /// </summary>
    public class NxInterfaceStats : NxInterface {
        /// <summary>
        /// These fields hold the delegates whose function pointers were given to native code; they
        /// keep the delegates reachable, because a delegate collected by the garbage collector
        /// would leave native code calling a dead pointer.
        /// </summary>
        private NxInterfaceStats.getVersionNumber_0_delegate getVersionNumber_0_delegatefield;
        private NxInterfaceStats.getInterfaceType_1_delegate getInterfaceType_1_delegatefield;
        private NxInterfaceStats.getHeapSize_2_delegate getHeapSize_2_delegatefield;
        /// <summary>
        /// Every member call passes call_explicit, which the wrappers fill from
        /// doSetFunctionPointers, so it is true only for instances of managed subclasses.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxInterfaceStats_getVersionNumber")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern int NxInterfaceStats_getVersionNumber_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxInterfaceStats_getInterfaceType")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern NxInterfaceType NxInterfaceStats_getInterfaceType_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

        /// <summary>
        /// used and unused are marshalled in and out, so the native side reads the caller's values
        /// and writes its results back into the same variables.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxInterfaceStats_getHeapSize")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern bool NxInterfaceStats_getHeapSize_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int used, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int unused);

        /// <summary>
        /// do_override tells the native constructor whether this object will receive managed
        /// function pointers afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="new_NxInterfaceStats")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr new_NxInterfaceStats_INVOKE(bool do_override);

        /// <summary>
        /// Wraps an already existing native object without creating one; GetClass uses it when no
        /// live wrapper is registered for the pointer.
        /// </summary>
        internal NxInterfaceStats(System.IntPtr ptr) : 
                base(ptr) {
        }

        /// <summary>
        /// Returns whatever the native export yields for this object; the override flag travels
        /// with the call as call_explicit.
        /// </summary>
        public override int getVersionNumber() {
            int ret = NxInterfaceStats_getVersionNumber_INVOKE(ClassPointer, doSetFunctionPointers);
            return ret;
        }

        /// <summary>
        /// Target of the delegate passed to native code; the ordinary virtual call here dispatches
        /// to a subclass override if one exists.
        /// </summary>
        private int getVersionNumber_virtual() {
            return getVersionNumber();
        }

        public override NxInterfaceType getInterfaceType() {
            NxInterfaceType ret = NxInterfaceStats_getInterfaceType_INVOKE(ClassPointer, doSetFunctionPointers);
            return ret;
        }

        private NxInterfaceType getInterfaceType_virtual() {
            return getInterfaceType();
        }

        /// <summary>
        /// On an instance of a managed subclass, doSetFunctionPointers is true and this throws
        /// instead of calling native code. Such a subclass must therefore override getHeapSize and
        /// not call this base version, including when native code calls it through the
        /// getHeapSize_virtual callback.
        /// </summary>
        public virtual bool getHeapSize(ref int used, ref int unused) {
            if (doSetFunctionPointers) {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
            bool ret = NxInterfaceStats_getHeapSize_INVOKE(ClassPointer, doSetFunctionPointers, ref used, ref unused);
            return ret;
        }

        /// <summary>
        /// Callback entry for native code; the in/out ref parameters let an override write both
        /// values back to the native caller.
        /// </summary>
        private bool getHeapSize_virtual([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int used, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int unused) {
            return getHeapSize(ref used, ref unused);
        }

        /// <summary>
        /// Base pointer starts as zero and is replaced by SetPointer once the native object exists.
        /// </summary>
        protected NxInterfaceStats() : 
                base(System.IntPtr.Zero) {
            // Re-registers the wrapper with the finalization queue, so the garbage collector will
            // run its finalizer.
            System.GC.ReRegisterForFinalize(this);
            System.Type myType = this.GetType();
            // Only a subclass gets callbacks: a plain NxInterfaceStats keeps doSetFunctionPointers
            // at its existing value and skips the delegate setup.
            if ((myType != typeof(NxInterfaceStats))) {
                // Set before the native object is made, because the same field is passed as
                // do_override.
                this.doSetFunctionPointers = true;
                // Pointer must be stored before set_pointers_INVOKE, which reads ClassPointer to
                // know which native object receives the table.
                SetPointer(new_NxInterfaceStats_INVOKE(doSetFunctionPointers));
                // Table order is the base class entries first, then this class's three in the
                // order added, matching the numeric suffixes 0, 1, 2 on the delegate types.
                System.IntPtr[] fnptrs = CreateFunctionPointers().ToArray();
                DoxyBindObject.set_pointers_INVOKE(ClassPointer, fnptrs, fnptrs.Length);
            }
            else {
                SetPointer(new_NxInterfaceStats_INVOKE(doSetFunctionPointers));
            }
        }

        /// <summary>
        /// Static registry shared by all NxInterfaceStats wrappers, keyed by raw native address.
        /// Weak references let a wrapper be collected even while its entry remains.
        /// </summary>
        static private System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference> database = new System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference>();

        /// <summary>
        /// Each pointer assignment records this wrapper under the new address, replacing any
        /// earlier entry for the same address.
        /// </summary>
        protected override void SetPointer(System.IntPtr ptr) {
            base.SetPointer(ptr);
            database[ptr] = new System.WeakReference(this);
        }

        /// <summary>
        /// Removes the registry entry first, reading the handle before base.Dispose runs.
        /// </summary>
        public override void Dispose() {
            database.Remove(this.ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// Looks up a wrapper for a native pointer. A zero pointer gives null. A registered and
        /// still alive wrapper is returned as is, so a managed subclass instance keeps its
        /// identity. Otherwise a new plain NxInterfaceStats is built, which carries no overrides.
        /// </summary>
        public static NxInterfaceStats GetClass(System.IntPtr ptr) {
            if ((ptr == System.IntPtr.Zero)) {
                return null;
            }
            System.WeakReference weakRef;
            // IsAlive guards against entries whose wrapper has already been collected.
            if ((database.TryGetValue(ptr, out weakRef) && weakRef.IsAlive)) {
                return ((NxInterfaceStats)(weakRef.Target));
            }
            return new NxInterfaceStats(ptr);
        }

        /// <summary>
        /// Extends the base list with this class's callbacks. The delegates are stored in fields
        /// before their pointers are taken so they outlive this method.
        /// </summary>
        protected override System.Collections.Generic.List<System.IntPtr> CreateFunctionPointers() {
            System.Collections.Generic.List<System.IntPtr> fnPointers = base.CreateFunctionPointers();
            this.getVersionNumber_0_delegatefield = new NxInterfaceStats.getVersionNumber_0_delegate(getVersionNumber_virtual);
            fnPointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.getVersionNumber_0_delegatefield));
            this.getInterfaceType_1_delegatefield = new NxInterfaceStats.getInterfaceType_1_delegate(getInterfaceType_virtual);
            fnPointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.getInterfaceType_1_delegatefield));
            this.getHeapSize_2_delegatefield = new NxInterfaceStats.getHeapSize_2_delegate(getHeapSize_virtual);
            fnPointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.getHeapSize_2_delegatefield));
            return fnPointers;
        }

        /// <summary>
        /// Callback signatures for native code; each takes no object argument because the delegate
        /// is bound to this wrapper instance.
        /// </summary>
        private delegate int getVersionNumber_0_delegate();

        private delegate NxInterfaceType getInterfaceType_1_delegate();

        private delegate bool getHeapSize_2_delegate([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int used, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref int unused);
    }
    /// <summary>
    /// Managed wrapper for a native shape descriptor; its fields are exposed as properties that
    /// read and write native memory on every access, and setToDefault and isValid can be overridden
    /// from managed code.
    /// </summary>
    public class NxShapeDesc : DoxyBindObject {
        /// <summary>
        /// Holds the callback delegates so they stay reachable for as long as native code may call
        /// them.
        /// </summary>
        private NxShapeDesc.setToDefault_0_delegate setToDefault_0_delegatefield;
        private NxShapeDesc.isValid_1_delegate isValid_1_delegatefield;
        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxShapeDesc_localPose")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxShapeDesc_localPose_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, NxMat34 newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxShapeDesc_localPose")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern NxMat34 get_NxShapeDesc_localPose_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxShapeDesc_shapeFlags")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxShapeDesc_shapeFlags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxShapeDesc_shapeFlags")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern uint get_NxShapeDesc_shapeFlags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxShapeDesc_group")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxShapeDesc_group_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, ushort newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxShapeDesc_group")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern ushort get_NxShapeDesc_group_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxShapeDesc_materialIndex")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxShapeDesc_materialIndex_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, ushort newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxShapeDesc_materialIndex")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern ushort get_NxShapeDesc_materialIndex_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

        /// <summary>
        /// Reference-typed fields are passed as the wrapped object's native handle rather than as a
        /// managed object.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxShapeDesc_ccdSkeleton")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxShapeDesc_ccdSkeleton_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxShapeDesc_ccdSkeleton")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr get_NxShapeDesc_ccdSkeleton_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxShapeDesc_density")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxShapeDesc_density_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxShapeDesc_density")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern float get_NxShapeDesc_density_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxShapeDesc_mass")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxShapeDesc_mass_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxShapeDesc_mass")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern float get_NxShapeDesc_mass_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxShapeDesc_skinWidth")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxShapeDesc_skinWidth_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxShapeDesc_skinWidth")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern float get_NxShapeDesc_skinWidth_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxShapeDesc_userData")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxShapeDesc_userData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.IntPtr newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxShapeDesc_userData")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr get_NxShapeDesc_userData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

        /// <summary>
        /// Strings use the default P/Invoke string marshalling in both directions.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxShapeDesc_name")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxShapeDesc_name_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, string newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxShapeDesc_name")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern string get_NxShapeDesc_name_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxShapeDesc_groupsMask")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxShapeDesc_groupsMask_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxShapeDesc_groupsMask")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr get_NxShapeDesc_groupsMask_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxShapeDesc_nonInteractingCompartmentTypes")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxShapeDesc_nonInteractingCompartmentTypes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxShapeDesc_nonInteractingCompartmentTypes")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern uint get_NxShapeDesc_nonInteractingCompartmentTypes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxShapeDesc_setToDefault")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void NxShapeDesc_setToDefault_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxShapeDesc_isValid")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern bool NxShapeDesc_isValid_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxShapeDesc_getType")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern NxShapeType NxShapeDesc_getType_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

        /// <summary>
        /// Native constructor takes the shape type along with the override flag, so the type is
        /// fixed when the object is created.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="new_NxShapeDesc")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern System.IntPtr new_NxShapeDesc_INVOKE(bool do_override, NxShapeType shapeType);

        /// <summary>
        /// Wraps an existing native descriptor; GetClass uses it for pointers with no live wrapper.
        /// </summary>
        internal NxShapeDesc(System.IntPtr ptr) : 
                base(ptr) {
        }

        /// <summary>
        /// Getter and setter each make a native call; nothing is cached on the managed side, so a
        /// read always shows the current native value.
        /// </summary>
        public NxMat34 localPose {
            get {
                NxMat34 __ret = get_NxShapeDesc_localPose_INVOKE(ClassPointer);
                return __ret;
            }
            set {
                set_NxShapeDesc_localPose_INVOKE(ClassPointer, value);
            }
        }

        public uint shapeFlags {
            get {
                uint __ret = get_NxShapeDesc_shapeFlags_INVOKE(ClassPointer);
                return __ret;
            }
            set {
                set_NxShapeDesc_shapeFlags_INVOKE(ClassPointer, value);
            }
        }

        public ushort group {
            get {
                ushort __ret = get_NxShapeDesc_group_INVOKE(ClassPointer);
                return __ret;
            }
            set {
                set_NxShapeDesc_group_INVOKE(ClassPointer, value);
            }
        }

        public ushort materialIndex {
            get {
                ushort __ret = get_NxShapeDesc_materialIndex_INVOKE(ClassPointer);
                return __ret;
            }
            set {
                set_NxShapeDesc_materialIndex_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// Getter maps the returned native pointer to a wrapper through NxCCDSkeleton.GetClass.
        /// Setter reads value.ClassPointer, so assigning null throws NullReferenceException before
        /// any native call.
        /// </summary>
        public NxCCDSkeleton ccdSkeleton {
            get {
                return NxCCDSkeleton.GetClass(get_NxShapeDesc_ccdSkeleton_INVOKE(ClassPointer));
            }
            set {
                set_NxShapeDesc_ccdSkeleton_INVOKE(ClassPointer, value.ClassPointer);
            }
        }

        public float density {
            get {
                float __ret = get_NxShapeDesc_density_INVOKE(ClassPointer);
                return __ret;
            }
            set {
                set_NxShapeDesc_density_INVOKE(ClassPointer, value);
            }
        }

        public float mass {
            get {
                float __ret = get_NxShapeDesc_mass_INVOKE(ClassPointer);
                return __ret;
            }
            set {
                set_NxShapeDesc_mass_INVOKE(ClassPointer, value);
            }
        }

        public float skinWidth {
            get {
                float __ret = get_NxShapeDesc_skinWidth_INVOKE(ClassPointer);
                return __ret;
            }
            set {
                set_NxShapeDesc_skinWidth_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// Opaque pointer passed through unchanged in both directions; the wrapper never
        /// dereferences it.
        /// </summary>
        public System.IntPtr userData {
            get {
                System.IntPtr __ret = get_NxShapeDesc_userData_INVOKE(ClassPointer);
                return __ret;
            }
            set {
                set_NxShapeDesc_userData_INVOKE(ClassPointer, value);
            }
        }

        public string name {
            get {
                string __ret = get_NxShapeDesc_name_INVOKE(ClassPointer);
                return __ret;
            }
            set {
                set_NxShapeDesc_name_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// Same pattern as ccdSkeleton: the getter maps the native pointer through
        /// NxGroupsMask.GetClass, and a null setter value throws on value.ClassPointer.
        /// </summary>
        public NxGroupsMask groupsMask {
            get {
                return NxGroupsMask.GetClass(get_NxShapeDesc_groupsMask_INVOKE(ClassPointer));
            }
            set {
                set_NxShapeDesc_groupsMask_INVOKE(ClassPointer, value.ClassPointer);
            }
        }

        public uint nonInteractingCompartmentTypes {
            get {
                uint __ret = get_NxShapeDesc_nonInteractingCompartmentTypes_INVOKE(ClassPointer);
                return __ret;
            }
            set {
                set_NxShapeDesc_nonInteractingCompartmentTypes_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// Overridable from managed code; native calls through the callback table reach an override
        /// via setToDefault_virtual.
        /// </summary>
        public virtual void setToDefault() {
            NxShapeDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
        }

        private void setToDefault_virtual() {
            setToDefault();
        }

        /// <summary>
        /// Overridable check whose result comes from the native export unless a subclass overrides
        /// it.
        /// </summary>
        public virtual bool isValid() {
            bool ret = NxShapeDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
            return ret;
        }

        private bool isValid_virtual() {
            return isValid();
        }

        /// <summary>
        /// Not virtual and not in the callback table, so native calls for the type are never
        /// redirected to managed code.
        /// </summary>
        public NxShapeType getType() {
            NxShapeType ret = NxShapeDesc_getType_INVOKE(ClassPointer, doSetFunctionPointers);
            return ret;
        }

        /// <summary>
        /// Static registry separate from NxInterfaceStats's, holding weak references to descriptor
        /// wrappers by native address.
        /// </summary>
        static private System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference> database = new System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference>();

        /// <summary>
        /// Subclasses pass the shape type, which is forwarded to the native constructor in both
        /// branches.
        /// </summary>
        protected NxShapeDesc(NxShapeType shapeType) : 
                base(System.IntPtr.Zero) {
            System.Type myType = this.GetType();
            // Only a managed subclass sets doSetFunctionPointers and installs callbacks; a plain
            // NxShapeDesc just creates the native object.
            if ((myType != typeof(NxShapeDesc))) {
                this.doSetFunctionPointers = true;
                // SetPointer runs before CreateFunctionPointers so ClassPointer is valid when
                // set_pointers_INVOKE reads it.
                SetPointer(new_NxShapeDesc_INVOKE(doSetFunctionPointers, shapeType));
                System.IntPtr[] fnptrs = CreateFunctionPointers().ToArray();
                DoxyBindObject.set_pointers_INVOKE(ClassPointer, fnptrs, fnptrs.Length);
            }
            else {
                SetPointer(new_NxShapeDesc_INVOKE(doSetFunctionPointers, shapeType));
            }
            // Re-registration for finalization happens after the native object is created and
            // registered here.
            System.GC.ReRegisterForFinalize(this);
        }

        /// <summary>
        /// Records this wrapper under the new native address so GetClass can find it.
        /// </summary>
        protected override void SetPointer(System.IntPtr ptr) {
            base.SetPointer(ptr);
            database[ptr] = new System.WeakReference(this);
        }

        /// <summary>
        /// Drops the registry entry before base.Dispose runs, while ClassPointer still holds the
        /// handle.
        /// </summary>
        public override void Dispose() {
            database.Remove(this.ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// A zero pointer yields null. A live registered wrapper is returned unchanged. Otherwise a
        /// new plain NxShapeDesc without overrides wraps the pointer.
        /// </summary>
        public static NxShapeDesc GetClass(System.IntPtr ptr) {
            if ((ptr == System.IntPtr.Zero)) {
                return null;
            }
            System.WeakReference weakRef;
            if ((database.TryGetValue(ptr, out weakRef) && weakRef.IsAlive)) {
                return ((NxShapeDesc)(weakRef.Target));
            }
            return new NxShapeDesc(ptr);
        }

        /// <summary>
        /// Appends two entries after the base class's, in the order setToDefault then isValid,
        /// matching the suffixes 0 and 1.
        /// </summary>
        protected override System.Collections.Generic.List<System.IntPtr> CreateFunctionPointers() {
            System.Collections.Generic.List<System.IntPtr> fnPointers = base.CreateFunctionPointers();
            this.setToDefault_0_delegatefield = new NxShapeDesc.setToDefault_0_delegate(setToDefault_virtual);
            fnPointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.setToDefault_0_delegatefield));
            this.isValid_1_delegatefield = new NxShapeDesc.isValid_1_delegate(isValid_virtual);
            fnPointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.isValid_1_delegatefield));
            return fnPointers;
        }

        /// <summary>
        /// Delegate types describe the native callback signatures; they match setToDefault_virtual
        /// and isValid_virtual.
        /// </summary>
        private delegate void setToDefault_0_delegate();

        private delegate bool isValid_1_delegate();
    }
}
