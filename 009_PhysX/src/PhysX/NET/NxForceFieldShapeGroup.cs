/*
 * Wraps a native force field shape group in PhysX.dll and exposes its operations (shape creation,
 * release and iteration, flags, descriptor export, scene, force field and name) as virtual methods
 * that forward through P/Invoke. Plain instances only call into the native object. For a managed
 * subclass the constructor builds the native object in override mode and hands it function
 * pointers to the private *_virtual methods, so native virtual calls run the subclass's overrides.
 * A static map from native pointer to weak reference, filled in SetPointer and emptied in Dispose,
 * lets GetClass return the wrapper already bound to a pointer instead of building a second one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET {
    public class NxForceFieldShapeGroup : DoxyBindObject {
        /// <summary>
        /// Each delegate field holds the instance behind one function pointer given to native code.
        /// A pointer from Marshal.GetFunctionPointerForDelegate is only valid while its delegate is
        /// alive, so these fields must outlive the native object's use of the pointers.
        /// </summary>
        private createShape_0_delegate createShape_0_delegatefield;
        private releaseShape_1_delegate releaseShape_1_delegatefield;
        private getNbShapes_2_delegate getNbShapes_2_delegatefield;
        private resetShapesIterator_3_delegate resetShapesIterator_3_delegatefield;
        private getNextShape_4_delegate getNextShape_4_delegatefield;
        private getForceField_5_delegate getForceField_5_delegatefield;
        private getFlags_6_delegate getFlags_6_delegatefield;
        private saveToDesc_7_delegate saveToDesc_7_delegatefield;
        private getScene_8_delegate getScene_8_delegatefield;
        private setName_9_delegate setName_9_delegatefield;
        private getName_10_delegate getName_10_delegatefield;
        [DllImport("PhysX.dll", EntryPoint="set_NxForceFieldShapeGroup_userData")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxForceFieldShapeGroup_userData_INVOKE(HandleRef classPointer, IntPtr newvalue);
        [DllImport("PhysX.dll", EntryPoint="get_NxForceFieldShapeGroup_userData")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxForceFieldShapeGroup_userData_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint="new_NxForceFieldShapeGroup")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr new_NxForceFieldShapeGroup_INVOKE(bool do_override);
        
        /// <summary>
        /// Gets or sets the user-defined value.
        /// </summary>
        public IntPtr userData
        {
            get
            {
                // The pointer is passed to and from native code unchanged; this wrapper never
                // reads or owns what it points to.
                var ret = get_NxForceFieldShapeGroup_userData_INVOKE(this.ClassPointer);
                return ret;
            }
            set
            {
                set_NxForceFieldShapeGroup_userData_INVOKE(this.ClassPointer, value);
            }
        }

        /// <summary>
        /// Binds a wrapper to an existing native object, as GetClass does for pointers it has not
        /// cached; no function pointers are installed.
        /// </summary>
        internal NxForceFieldShapeGroup(IntPtr ptr) : base(ptr) {
        }
        /// <summary>
        /// Runs only when a subclass is constructed, because the constructor is protected. The
        /// native object's construction mode is chosen from the runtime type, and the native
        /// pointer is stored before anything reads ClassPointer.
        /// </summary>
        protected NxForceFieldShapeGroup() : base(IntPtr.Zero) {
            // A derived type means overrides may exist, so native calls must be routed back into
            // managed code.
            if (this.GetType() != typeof(NxForceFieldShapeGroup)) {
                doSetFunctionPointers = true;
                // The pointer must be set before the next two lines, since set_pointers_INVOKE is
                // given ClassPointer.
                this.SetPointer(new_NxForceFieldShapeGroup_INVOKE(doSetFunctionPointers));
                // The list starts with the base class's pointers, followed by this class's eleven
                // pointers in a fixed order.
                IntPtr[] functionPointers = this.CreateFunctionPointers().ToArray();
                // The native side receives only the array and its length, so the position of each
                // pointer is what ties it to a method.
                set_pointers_INVOKE(this.ClassPointer, functionPointers, functionPointers.Length);
            }
            else {
                // Uses the current value of doSetFunctionPointers rather than true, so no managed
                // callbacks are requested.
                this.SetPointer(new_NxForceFieldShapeGroup_INVOKE(doSetFunctionPointers));
            }
            // Places the object back on the finalization queue once it owns a native pointer.
            GC.ReRegisterForFinalize(this);
        }
        
        /// <summary>
        /// Creates a force field shape and adds it to the group.
        /// </summary>
        /// <param name="unknown20">
        /// The descriptor used to create the shape. Type = NxForceFieldShapeDesc*
        /// </param>
        public virtual NxForceFieldShape createShape(NxForceFieldShapeDesc unknown20) {
            // On an instance in override mode, the base body must not run, so a subclass has to
            // override every member it or native code calls. For example, a subclass that does not
            // override createShape throws here both when called directly and when native code
            // calls it through createShape_virtual.
            if (doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            // doSetFunctionPointers is always false when this line is reached, so call_explicit is
            // passed as false. A null descriptor is sent as NullRef, and the returned pointer is
            // wrapped by NxForceFieldShape.GetClass.
            return NxForceFieldShape.GetClass(NxForceFieldShapeGroup_createShape_INVOKE(ClassPointer, doSetFunctionPointers, unknown20 != null ? unknown20.ClassPointer : NullRef));
        }
        
        #pragma warning disable 1591
        /// <summary>
        /// Cdecl matches the calling convention native code uses when it invokes the pointer built
        /// from this delegate.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate IntPtr createShape_0_delegate(IntPtr unknown20);
        #pragma warning restore 1591
        /// <summary>
        /// Entry point for native code in override mode: it wraps the raw descriptor pointer,
        /// dispatches to the virtual createShape (the subclass override), and returns the raw
        /// handle of the shape wrapper it gets back.
        /// </summary>
        private IntPtr createShape_virtual(IntPtr unknown20) {
            return createShape(NxForceFieldShapeDesc.GetClass(unknown20)).ClassPointer.Handle;
        }
        [DllImport("PhysX.dll", EntryPoint="NxForceFieldShapeGroup_createShape")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr NxForceFieldShapeGroup_createShape_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef unknown20);
        
        /// <summary>
        /// Releases a shape from the group.
        /// </summary>
        /// <param name="unknown21">
        /// The shape. Type = NxForceFieldShape*
        /// </param>
        public virtual void releaseShape(NxForceFieldShape unknown21) {
            if (doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            // A null shape becomes NullRef, so no wrapper is needed to pass an empty pointer.
            NxForceFieldShapeGroup_releaseShape_INVOKE(ClassPointer, doSetFunctionPointers, unknown21 != null ? unknown21.ClassPointer : NullRef);
        }
        
        #pragma warning disable 1591
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void releaseShape_1_delegate(IntPtr unknown21);
        #pragma warning restore 1591
        private void releaseShape_virtual(IntPtr unknown21) {
            this.releaseShape(NxForceFieldShape.GetClass(unknown21));
        }
        [DllImport("PhysX.dll", EntryPoint="NxForceFieldShapeGroup_releaseShape")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void NxForceFieldShapeGroup_releaseShape_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef unknown21);
        
        /// <summary>
        /// Retrieves the number of shapes held by this group.
        /// </summary>
        public virtual uint getNbShapes() {
            if (doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxForceFieldShapeGroup_getNbShapes_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        
        #pragma warning disable 1591
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate uint getNbShapes_2_delegate();
        #pragma warning restore 1591
        private uint getNbShapes_virtual() {
            return this.getNbShapes();
        }
        [DllImport("PhysX.dll", EntryPoint="NxForceFieldShapeGroup_getNbShapes")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint NxForceFieldShapeGroup_getNbShapes_INVOKE(HandleRef classPointer, bool call_explicit);
        
        /// <summary>
        /// Resets the shape iterator.
        /// </summary>
        public virtual void resetShapesIterator() {
            if (doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            NxForceFieldShapeGroup_resetShapesIterator_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        
        #pragma warning disable 1591
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void resetShapesIterator_3_delegate();
        #pragma warning restore 1591
        private void resetShapesIterator_virtual() {
            this.resetShapesIterator();
        }
        [DllImport("PhysX.dll", EntryPoint="NxForceFieldShapeGroup_resetShapesIterator")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void NxForceFieldShapeGroup_resetShapesIterator_INVOKE(HandleRef classPointer, bool call_explicit);
        
        /// <summary>
        /// Iterates over the group's shapes.
        /// </summary>
        public virtual NxForceFieldShape getNextShape() {
            if (doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            // GetClass maps a zero pointer to null, so a zero result from the native iterator
            // comes back as null rather than as a wrapper.
            return NxForceFieldShape.GetClass(NxForceFieldShapeGroup_getNextShape_INVOKE(ClassPointer, doSetFunctionPointers));
        }
        
        #pragma warning disable 1591
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate IntPtr getNextShape_4_delegate();
        #pragma warning restore 1591
        private IntPtr getNextShape_virtual() {
            // Unwraps the override's result to its raw handle; the override must return a wrapper
            // for the handle to be read.
            return this.getNextShape().ClassPointer.Handle;
        }
        [DllImport("PhysX.dll", EntryPoint="NxForceFieldShapeGroup_getNextShape")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr NxForceFieldShapeGroup_getNextShape_INVOKE(HandleRef classPointer, bool call_explicit);
        
        /// <summary>
        /// Retrieves the force field of the group.
        /// </summary>
        public virtual NxForceField getForceField() {
            if (doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxForceField.GetClass(NxForceFieldShapeGroup_getForceField_INVOKE(ClassPointer, doSetFunctionPointers));
        }
        
        #pragma warning disable 1591
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate IntPtr getForceField_5_delegate();
        #pragma warning restore 1591
        private IntPtr getForceField_virtual() {
            return this.getForceField().ClassPointer.Handle;
        }
        [DllImport("PhysX.dll", EntryPoint="NxForceFieldShapeGroup_getForceField")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr NxForceFieldShapeGroup_getForceField_INVOKE(HandleRef classPointer, bool call_explicit);
        
        /// <summary>
        /// Retrieves the group flags.
        /// </summary>
        public virtual uint getFlags() {
            if (doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxForceFieldShapeGroup_getFlags_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        
        #pragma warning disable 1591
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate uint getFlags_6_delegate();
        #pragma warning restore 1591
        private uint getFlags_virtual() {
            return this.getFlags();
        }
        [DllImport("PhysX.dll", EntryPoint="NxForceFieldShapeGroup_getFlags")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint NxForceFieldShapeGroup_getFlags_INVOKE(HandleRef classPointer, bool call_explicit);
        
        /// <summary>
        /// Retrieves the force fields shape group data. See #NxForceFieldShapeGroupDesc
        /// </summary>
        /// <param name="desc">
        /// Type = NxForceFieldShapeGroupDesc*
        /// </param>
        public virtual void saveToDesc(NxForceFieldShapeGroupDesc desc) {
            if (doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            // The descriptor is passed by handle, so the native call writes into the native
            // descriptor that the desc wrapper refers to.
            NxForceFieldShapeGroup_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, desc != null ? desc.ClassPointer : NullRef);
        }
        
        #pragma warning disable 1591
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void saveToDesc_7_delegate(IntPtr desc);
        #pragma warning restore 1591
        private void saveToDesc_virtual(IntPtr desc) {
            // Wraps the incoming descriptor pointer via GetClass so the override receives the
            // cached wrapper when one exists for that pointer.
            this.saveToDesc(NxForceFieldShapeGroupDesc.GetClass(desc));
        }
        [DllImport("PhysX.dll", EntryPoint="NxForceFieldShapeGroup_saveToDesc")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void NxForceFieldShapeGroup_saveToDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);
        
        /// <summary>
        /// Retrieves the scene which this force field shape group belongs to.
        /// </summary>
        public virtual NxScene getScene() {
            if (doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            return NxScene.GetClass(NxForceFieldShapeGroup_getScene_INVOKE(ClassPointer, doSetFunctionPointers));
        }
        
        #pragma warning disable 1591
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate IntPtr getScene_8_delegate();
        #pragma warning restore 1591
        private IntPtr getScene_virtual() {
            return this.getScene().ClassPointer.Handle;
        }
        [DllImport("PhysX.dll", EntryPoint="NxForceFieldShapeGroup_getScene")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr NxForceFieldShapeGroup_getScene_INVOKE(HandleRef classPointer, bool call_explicit);
        
        /// <summary>
        /// Sets the name string for the object.
        /// </summary>
        /// <param name="name">
        /// The name char pointer. Type = const char*
        /// </param>
        public virtual void setName(string name) {
            if (doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            // The string goes through default P/Invoke string marshaling to match the native const
            // char* parameter.
            NxForceFieldShapeGroup_setName_INVOKE(ClassPointer, doSetFunctionPointers, name);
        }
        
        #pragma warning disable 1591
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate void setName_9_delegate(string name);
        #pragma warning restore 1591
        /// <summary>
        /// Native code passes the name through the delegate's string marshaling before the override
        /// sees it.
        /// </summary>
        private void setName_virtual(string name) {
            this.setName(name);
        }
        [DllImport("PhysX.dll", EntryPoint="NxForceFieldShapeGroup_setName")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void NxForceFieldShapeGroup_setName_INVOKE(HandleRef classPointer, bool call_explicit, string name);
        
        /// <summary>
        /// Retrieves the name string set with setName().
        /// <returns> The char pointer. Type = const char*</returns>
        /// </summary>
        public virtual string getName() {
            if (doSetFunctionPointers) {
                throw new NotSupportedException("Cannot call abstract base member");
            }
            // The native char pointer is turned into a managed string by the default return-value
            // marshaling.
            return NxForceFieldShapeGroup_getName_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        
        #pragma warning disable 1591
        [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
        private delegate string getName_10_delegate();
        #pragma warning restore 1591
        private string getName_virtual() {
            return this.getName();
        }
        [DllImport("PhysX.dll", EntryPoint="NxForceFieldShapeGroup_getName")]
        [SuppressUnmanagedCodeSecurity]
        private static extern string NxForceFieldShapeGroup_getName_INVOKE(HandleRef classPointer, bool call_explicit);
        /// <summary>
        /// Every pointer change passes through here, so the lookup map records this wrapper under
        /// its new pointer.
        /// </summary>
        protected override void SetPointer(IntPtr ptr) {
            base.SetPointer(ptr);
            // A weak reference keeps the map from holding wrappers alive on its own. A second
            // wrapper set to the same pointer replaces the first wrapper's entry.
            database[ptr] = new WeakReference(this);
        }
        public override void Dispose() {
            // The entry is removed by ClassPointer.Handle, the same key SetPointer stored, before
            // the base class disposes the wrapper.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }
        /// <summary>
        /// Static and shared by all instances; it is read and written with no locking.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
        /// <summary>
        /// Returns the wrapper already bound to ptr when one is still alive, so repeated lookups of
        /// one native object keep the same managed identity, including a subclass instance.
        /// </summary>
        public static NxForceFieldShapeGroup GetClass(IntPtr ptr) {
            // A zero pointer means no native object, and it maps to null instead of a wrapper
            // around nothing.
            if (ptr == IntPtr.Zero) { 
                return null;
            }
            WeakReference handle;
            // An entry whose target has been collected fails IsAlive and falls through to creating
            // a fresh wrapper.
            if (database.TryGetValue(ptr, out handle) && handle.IsAlive) {
                return (NxForceFieldShapeGroup)handle.Target;
            }
            // The new wrapper is a plain NxForceFieldShapeGroup, built with the internal
            // constructor that installs no callbacks.
            return new NxForceFieldShapeGroup(ptr);
        }
        /// <summary>
        /// Called only from the constructor when the runtime type is a subclass; it supplies the
        /// managed callbacks in the order set_pointers_INVOKE expects.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers() {
            // Base-class pointers come first, so this class's entries follow them in the array.
            List<IntPtr> functionPointers = base.CreateFunctionPointers();
            // Each delegate is stored in its field before its pointer is taken, which keeps it
            // reachable for as long as the wrapper lives.
            this.createShape_0_delegatefield = createShape_virtual;
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.createShape_0_delegatefield));
            this.releaseShape_1_delegatefield = releaseShape_virtual;
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.releaseShape_1_delegatefield));
            this.getNbShapes_2_delegatefield = getNbShapes_virtual;
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.getNbShapes_2_delegatefield));
            this.resetShapesIterator_3_delegatefield = resetShapesIterator_virtual;
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.resetShapesIterator_3_delegatefield));
            this.getNextShape_4_delegatefield = getNextShape_virtual;
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.getNextShape_4_delegatefield));
            this.getForceField_5_delegatefield = getForceField_virtual;
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.getForceField_5_delegatefield));
            this.getFlags_6_delegatefield = getFlags_virtual;
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.getFlags_6_delegatefield));
            this.saveToDesc_7_delegatefield = saveToDesc_virtual;
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.saveToDesc_7_delegatefield));
            this.getScene_8_delegatefield = getScene_virtual;
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.getScene_8_delegatefield));
            this.setName_9_delegatefield = setName_virtual;
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.setName_9_delegatefield));
            this.getName_10_delegatefield = getName_virtual;
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.getName_10_delegatefield));
            // The list now holds the base entries plus eleven more, numbered 0 to 10 as in the
            // delegate type names.
            return functionPointers;
        }
    }
}
