/*
 * Wraps a native convex mesh object in a managed class that forwards each call to PhysX.dll
 * through the native pointer in ClassPointer. Instances come from one of two places. GetClass
 * reuses a live wrapper registered for a native pointer in a static table of weak references. A
 * subclass constructor creates the native object in override mode and hands it an array of
 * function pointers built from private delegates. In that mode native code calls the *_virtual
 * methods, which dispatch to the subclass's overrides, and the base implementations throw
 * NotSupportedException instead of calling native code.
 */
namespace PhysX.NET

{

    using System;

    using System.Runtime.InteropServices;

    using System.Collections.Generic;

    /// <summary>
    /// Each public method forwards to its import with doSetFunctionPointers as call_explicit. Each
    /// also has a matching private delegate type, delegate field and *_virtual method, which are
    /// used only when the callback table is built.
    /// </summary>
    public class NxConvexMesh : DoxyBindObject

    {

        /// <summary>
        /// Every import receives the wrapper's native pointer as a HandleRef.
        /// SuppressUnmanagedCodeSecurity skips the per-call security stack walk for these calls.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern bool NxConvexMesh_saveToDesc(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, System.Runtime.InteropServices.HandleRef desc);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern uint NxConvexMesh_getSubmeshCount(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

        /// <summary>
        /// The four submesh queries, getCount, getFormat, getBase and getStride, take the same
        /// submesh index and NxInternalArray pair and pass both on unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern uint NxConvexMesh_getCount(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, uint submeshIndex, NxInternalArray intArray);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern NxInternalFormat NxConvexMesh_getFormat(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, uint submeshIndex, NxInternalArray intArray);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern System.IntPtr NxConvexMesh_getBase(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, uint submeshIndex, NxInternalArray intArray);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern uint NxConvexMesh_getStride(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, uint submeshIndex, NxInternalArray intArray);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern bool NxConvexMesh_load(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, System.Runtime.InteropServices.HandleRef stream);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern uint NxConvexMesh_getReferenceCount(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

        /// <summary>
        /// The three ref parameters are marked In and Out. The caller's current values are copied
        /// to native code and the native values are copied back into the caller's variables.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern void NxConvexMesh_getMassInformation(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float mass, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref NxMat33 localInertia, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref NxVec3 localCenterOfMass);

        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern System.IntPtr NxConvexMesh_getInternal(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

        /// <summary>
        /// Creates the native object. do_override is true when this is called from the subclass
        /// branch of the protected constructor.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("PhysX.dll")]

        [System.Security.SuppressUnmanagedCodeSecurity()]

        private static extern System.IntPtr new_NxConvexMesh(bool do_override);

        /// <summary>
        /// Wraps a native pointer that already exists, without creating a native object. GetClass
        /// uses this when no live wrapper is registered for the pointer.
        /// </summary>
        internal NxConvexMesh(System.IntPtr ptr) : 

                base(ptr)

        {
        }

        /// <summary>
        /// Forwards desc to the native saveToDesc and returns the boolean that native code reports.
        /// </summary>
        public virtual bool saveToDesc(NxConvexMeshDesc desc)

        {

            // doSetFunctionPointers is true only for subclass instances, whose native calls arrive
            // through the callback table. A subclass that has not overridden this method ends up
            // here and gets NotSupportedException instead of a native call.
            if (doSetFunctionPointers)

            {

                throw new System.NotSupportedException("Cannot call abstract base member");

            }

            // A null desc is sent as DoxyBindObject.NullRef. The guard above has already thrown if
            // the flag is true, so call_explicit is always false at this point.
            return NxConvexMesh_saveToDesc(ClassPointer, doSetFunctionPointers, (desc != null ? desc.ClassPointer : DoxyBindObject.NullRef));

        }

        /// <summary>
        /// Signature that native code uses to call back with a raw descriptor pointer.
        /// </summary>
        private delegate bool saveToDesc_0_delegate(System.IntPtr desc);

        /// <summary>
        /// Keeps the delegate reachable as long as this wrapper lives. Native code holds only the
        /// function pointer from Marshal.GetFunctionPointerForDelegate, and that pointer must not
        /// outlive its delegate.
        /// </summary>
        private saveToDesc_0_delegate saveToDesc_0_delegatefield;

        /// <summary>
        /// Callback target. It turns the raw pointer into a managed NxConvexMeshDesc with GetClass,
        /// then calls the virtual saveToDesc so that the most derived override runs.
        /// </summary>
        private bool saveToDesc_virtual(System.IntPtr desc)

        {

            return this.saveToDesc(NxConvexMeshDesc.GetClass(desc));

        }

        public virtual uint getSubmeshCount()

        {

            if (doSetFunctionPointers)

            {

                throw new System.NotSupportedException("Cannot call abstract base member");

            }

            return NxConvexMesh_getSubmeshCount(ClassPointer, doSetFunctionPointers);

        }

        private delegate uint getSubmeshCount_1_delegate();

        private getSubmeshCount_1_delegate getSubmeshCount_1_delegatefield;

        private uint getSubmeshCount_virtual()

        {

            return this.getSubmeshCount();

        }

        /// <summary>
        /// The managed side does no range check on submeshIndex; any check is left to native code.
        /// </summary>
        public virtual uint getCount(uint submeshIndex, NxInternalArray intArray)

        {

            if (doSetFunctionPointers)

            {

                throw new System.NotSupportedException("Cannot call abstract base member");

            }

            return NxConvexMesh_getCount(ClassPointer, doSetFunctionPointers, submeshIndex, intArray);

        }

        private delegate uint getCount_2_delegate(uint submeshIndex, NxInternalArray intArray);

        private getCount_2_delegate getCount_2_delegatefield;

        private uint getCount_virtual(uint submeshIndex, NxInternalArray intArray)

        {

            return this.getCount(submeshIndex, intArray);

        }

        public virtual NxInternalFormat getFormat(uint submeshIndex, NxInternalArray intArray)

        {

            if (doSetFunctionPointers)

            {

                throw new System.NotSupportedException("Cannot call abstract base member");

            }

            return NxConvexMesh_getFormat(ClassPointer, doSetFunctionPointers, submeshIndex, intArray);

        }

        private delegate NxInternalFormat getFormat_3_delegate(uint submeshIndex, NxInternalArray intArray);

        private getFormat_3_delegate getFormat_3_delegatefield;

        private NxInternalFormat getFormat_virtual(uint submeshIndex, NxInternalArray intArray)

        {

            return this.getFormat(submeshIndex, intArray);

        }

        /// <summary>
        /// Returns the native address as an IntPtr and does not copy the data behind it.
        /// </summary>
        public virtual System.IntPtr getBase(uint submeshIndex, NxInternalArray intArray)

        {

            if (doSetFunctionPointers)

            {

                throw new System.NotSupportedException("Cannot call abstract base member");

            }

            return NxConvexMesh_getBase(ClassPointer, doSetFunctionPointers, submeshIndex, intArray);

        }

        private delegate System.IntPtr getBase_4_delegate(uint submeshIndex, NxInternalArray intArray);

        private getBase_4_delegate getBase_4_delegatefield;

        private System.IntPtr getBase_virtual(uint submeshIndex, NxInternalArray intArray)

        {

            return this.getBase(submeshIndex, intArray);

        }

        public virtual uint getStride(uint submeshIndex, NxInternalArray intArray)

        {

            if (doSetFunctionPointers)

            {

                throw new System.NotSupportedException("Cannot call abstract base member");

            }

            return NxConvexMesh_getStride(ClassPointer, doSetFunctionPointers, submeshIndex, intArray);

        }

        private delegate uint getStride_5_delegate(uint submeshIndex, NxInternalArray intArray);

        private getStride_5_delegate getStride_5_delegatefield;

        private uint getStride_virtual(uint submeshIndex, NxInternalArray intArray)

        {

            return this.getStride(submeshIndex, intArray);

        }

        public virtual bool load(NxStream stream)

        {

            if (doSetFunctionPointers)

            {

                throw new System.NotSupportedException("Cannot call abstract base member");

            }

            // A null stream is sent as NullRef. Otherwise the native pointer of the NxStream
            // wrapper is passed in.
            return NxConvexMesh_load(ClassPointer, doSetFunctionPointers, (stream != null ? stream.ClassPointer : DoxyBindObject.NullRef));

        }

        private delegate bool load_6_delegate(System.IntPtr stream);

        private load_6_delegate load_6_delegatefield;

        /// <summary>
        /// Callback target for the native load. It wraps the raw stream pointer with
        /// NxStream.GetClass before calling the virtual load.
        /// </summary>
        private bool load_virtual(System.IntPtr stream)

        {

            return this.load(NxStream.GetClass(stream));

        }

        public virtual uint getReferenceCount()

        {

            if (doSetFunctionPointers)

            {

                throw new System.NotSupportedException("Cannot call abstract base member");

            }

            return NxConvexMesh_getReferenceCount(ClassPointer, doSetFunctionPointers);

        }

        private delegate uint getReferenceCount_7_delegate();

        private getReferenceCount_7_delegate getReferenceCount_7_delegatefield;

        private uint getReferenceCount_virtual()

        {

            return this.getReferenceCount();

        }

        /// <summary>
        /// The results come back through the three ref arguments; nothing is returned.
        /// </summary>
        public virtual void getMassInformation(ref float mass, ref NxMat33 localInertia, ref NxVec3 localCenterOfMass)

        {

            if (doSetFunctionPointers)

            {

                throw new System.NotSupportedException("Cannot call abstract base member");

            }

            NxConvexMesh_getMassInformation(ClassPointer, doSetFunctionPointers, ref mass, ref localInertia, ref localCenterOfMass);

        }

        private delegate void getMassInformation_8_delegate([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float mass, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref NxMat33 localInertia, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref NxVec3 localCenterOfMass);

        private getMassInformation_8_delegate getMassInformation_8_delegatefield;

        private void getMassInformation_virtual([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref float mass, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref NxMat33 localInertia, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.Out()] ref NxVec3 localCenterOfMass)

        {

            // Passes the callback's ref arguments straight through, so whatever the override
            // writes into them reaches native code.
            this.getMassInformation(ref mass, ref localInertia, ref localCenterOfMass);

        }

        /// <summary>
        /// Returns the native pointer as is, without wrapping it in a managed object.
        /// </summary>
        public virtual System.IntPtr getInternal()

        {

            if (doSetFunctionPointers)

            {

                throw new System.NotSupportedException("Cannot call abstract base member");

            }

            return NxConvexMesh_getInternal(ClassPointer, doSetFunctionPointers);

        }

        private delegate System.IntPtr getInternal_9_delegate();

        private getInternal_9_delegate getInternal_9_delegatefield;

        private System.IntPtr getInternal_virtual()

        {

            return this.getInternal();

        }

        /// <summary>
        /// Because this constructor is protected, it runs when a subclass is constructed. It gives
        /// the base constructor a zero pointer and then creates the native object itself, so
        /// ClassPointer refers to a native object only after SetPointer below.
        /// </summary>
        protected NxConvexMesh() : 

                base(System.IntPtr.Zero)

        {

            // Requests finalization for this wrapper again, so its finalizer still runs even if
            // finalization was suppressed earlier in construction.
            GC.ReRegisterForFinalize(this);

            // A runtime type other than NxConvexMesh means callbacks are wanted. The native object
            // is then created in override mode and given this wrapper's delegates.
            if ((this.GetType() != typeof(NxConvexMesh)))

            {

                doSetFunctionPointers = true;

                // SetPointer must run first so that ClassPointer holds the new native object
                // before set_pointers_INVOKE hands it the callback table.
                this.SetPointer(new_NxConvexMesh(doSetFunctionPointers));

                // CreateFunctionPointers is virtual, so the most derived override builds the list.
                // If DoxyBindObject contributes k entries, this class's ten callbacks sit at
                // indices k to k+9. A subclass following the same pattern appends its own entries
                // after them.
                System.IntPtr[] funcStore = CreateFunctionPointers().ToArray();

                // The whole table goes to native code with its length. The entries carry no names,
                // so each pointer is tied to its method only by its position in the array.
                DoxyBindObject.set_pointers_INVOKE(ClassPointer, funcStore, funcStore.Length);

            }

            else

            {

                // Plain wrapper. The native object is created with the flag's current value, which
                // this constructor has not set, and no callbacks are installed.
                this.SetPointer(new_NxConvexMesh(doSetFunctionPointers));

            }

        }

        /// <summary>
        /// Runs the base registration first, then records this wrapper in this class's own table.
        /// Any entry already stored for the same pointer is overwritten.
        /// </summary>
        protected override void SetPointer(System.IntPtr ptr)

        {

            base.SetPointer(ptr);

            database[ptr] = new System.WeakReference(this);

        }

        /// <summary>
        /// The table entry is removed before base.Dispose, so GetClass stops returning this wrapper
        /// for its pointer as soon as disposal begins.
        /// </summary>
        public override void Dispose()

        {

            database.Remove(this.ClassPointer.Handle);

            base.Dispose();

        }

        /// <summary>
        /// Table from native pointer to wrapper, kept separately for this class. The weak
        /// references do not keep wrappers alive. An entry whose wrapper has been collected stays
        /// until Dispose removes it or SetPointer overwrites it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference> database = new System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference>();

        /// <summary>
        /// Maps a native pointer to a managed wrapper. A zero pointer gives null. A registered live
        /// wrapper is returned as is, keeping its subclass type. Any other pointer gets a new plain
        /// NxConvexMesh.
        /// </summary>
        public static NxConvexMesh GetClass(System.IntPtr ptr)

        {

            if ((ptr == System.IntPtr.Zero))

            {

                return null;

            }

            System.WeakReference weakRef;

            if (database.TryGetValue(ptr, out weakRef))

            {

                // A dead weak reference falls through to creating a new wrapper. So two calls for
                // one pointer can return different objects if the first wrapper was collected in
                // between.
                if (weakRef.IsAlive)

                {

                    return ((NxConvexMesh)(weakRef.Target));

                }

            }

            // The new wrapper goes through the internal constructor, which creates no native
            // object.
            return new NxConvexMesh(ptr);

        }

        /// <summary>
        /// Builds the callback table. The base list comes first, then one entry for each
        /// overridable method in the fixed order from saveToDesc to getInternal.
        /// </summary>
        protected override System.Collections.Generic.List<System.IntPtr> CreateFunctionPointers()

        {

            System.Collections.Generic.List<System.IntPtr> functionPointerStore = base.CreateFunctionPointers();

            // Each delegate is stored in its field before its function pointer is taken, so it
            // stays reachable for as long as this wrapper.
            this.saveToDesc_0_delegatefield = new saveToDesc_0_delegate(this.saveToDesc_virtual);

            functionPointerStore.Add(Marshal.GetFunctionPointerForDelegate(this.saveToDesc_0_delegatefield));

            this.getSubmeshCount_1_delegatefield = new getSubmeshCount_1_delegate(this.getSubmeshCount_virtual);

            functionPointerStore.Add(Marshal.GetFunctionPointerForDelegate(this.getSubmeshCount_1_delegatefield));

            this.getCount_2_delegatefield = new getCount_2_delegate(this.getCount_virtual);

            functionPointerStore.Add(Marshal.GetFunctionPointerForDelegate(this.getCount_2_delegatefield));

            this.getFormat_3_delegatefield = new getFormat_3_delegate(this.getFormat_virtual);

            functionPointerStore.Add(Marshal.GetFunctionPointerForDelegate(this.getFormat_3_delegatefield));

            this.getBase_4_delegatefield = new getBase_4_delegate(this.getBase_virtual);

            functionPointerStore.Add(Marshal.GetFunctionPointerForDelegate(this.getBase_4_delegatefield));

            this.getStride_5_delegatefield = new getStride_5_delegate(this.getStride_virtual);

            functionPointerStore.Add(Marshal.GetFunctionPointerForDelegate(this.getStride_5_delegatefield));

            this.load_6_delegatefield = new load_6_delegate(this.load_virtual);

            functionPointerStore.Add(Marshal.GetFunctionPointerForDelegate(this.load_6_delegatefield));

            this.getReferenceCount_7_delegatefield = new getReferenceCount_7_delegate(this.getReferenceCount_virtual);

            functionPointerStore.Add(Marshal.GetFunctionPointerForDelegate(this.getReferenceCount_7_delegatefield));

            this.getMassInformation_8_delegatefield = new getMassInformation_8_delegate(this.getMassInformation_virtual);

            functionPointerStore.Add(Marshal.GetFunctionPointerForDelegate(this.getMassInformation_8_delegatefield));

            this.getInternal_9_delegatefield = new getInternal_9_delegate(this.getInternal_virtual);

            functionPointerStore.Add(Marshal.GetFunctionPointerForDelegate(this.getInternal_9_delegatefield));

            // The caller turns this list into the array passed to set_pointers_INVOKE, so
            // reordering the Add calls here changes which method each position refers to.
            return functionPointerStore;

        }

    }

}
