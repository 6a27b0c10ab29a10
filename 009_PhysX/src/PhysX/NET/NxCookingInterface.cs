/*
 * Binds the native cooking interface in PhysX.dll to managed code in two directions. Calling out,
 * each public virtual method replaces its wrapper arguments with their HandleRef, or NullRef when
 * null, and returns what the matching extern returns. Calling in, a subclass built through the
 * protected constructor gets a native object created with override on, plus one function pointer
 * per _virtual method. Native calls then land on those _virtual methods, which rewrap raw pointers
 * with GetClass and dispatch to the subclass override. In that mode a base method that is not
 * overridden throws instead of calling native code. A static table of weak references, filled by
 * SetPointer and emptied by Dispose, maps each native pointer to its wrapper so that GetClass can
 * reuse a live one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;


using PhysX.NET;

namespace PhysX.NET
{
    /// <summary>
    /// Instances either wrap an existing native object through the internal constructor or, through
    /// the protected constructor, own a new one whose virtual calls can be routed back to a managed
    /// subclass.
    /// </summary>
    public class NxCookingInterface : DoxyBindObject
    {
        /// <summary>
        /// These are the callback signatures for the native side. Each one matches a _virtual
        /// method below with wrapper types replaced by raw IntPtr, and the numeric suffix gives its
        /// position among this class's entries in the list built by CreateFunctionPointers, after
        /// the base entries.
        /// </summary>
        delegate bool NxSetCookingParams_0_delegate(IntPtr @params);
        delegate IntPtr NxGetCookingParams_1_delegate();
        delegate bool NxPlatformMismatch_2_delegate();
        delegate bool NxInitCooking_3_delegate(IntPtr allocator, IntPtr outputStream);
        delegate bool NxInitCooking_4_delegate(IntPtr allocator);
        delegate void NxCloseCooking_5_delegate();
        delegate bool NxCookTriangleMesh_6_delegate(IntPtr desc, IntPtr stream);
        delegate bool NxCookConvexMesh_7_delegate(IntPtr desc, IntPtr stream);
        delegate bool NxCookClothMesh_8_delegate(IntPtr desc, IntPtr stream);
        delegate bool NxCookSoftBodyMesh_9_delegate(IntPtr desc, IntPtr stream);
        /// <summary>
        /// There are two delegate types for the NxCreatePMap overloads, so each _virtual overload
        /// can be bound to its own slot by signature.
        /// </summary>
        delegate bool NxCreatePMap_10_delegate(IntPtr pmap, IntPtr mesh, uint density, IntPtr outputStream);
        delegate bool NxCreatePMap_11_delegate(IntPtr pmap, IntPtr mesh, uint density);
        delegate bool NxReleasePMap_12_delegate(IntPtr pmap);
        delegate bool NxScaleCookedConvexMesh_13_delegate(IntPtr source, float scale, IntPtr dest);
        delegate void NxReportCooking_14_delegate();

        /// <summary>
        /// Each delegate is kept in a field because native code holds only the function pointer
        /// from Marshal.GetFunctionPointerForDelegate. Without a managed reference the delegate
        /// could be garbage collected while native code still calls through that pointer.
        /// </summary>
        NxSetCookingParams_0_delegate NxSetCookingParams_0_delegatefield;
        NxGetCookingParams_1_delegate NxGetCookingParams_1_delegatefield;
        NxPlatformMismatch_2_delegate NxPlatformMismatch_2_delegatefield;
        NxInitCooking_3_delegate NxInitCooking_3_delegatefield;
        NxInitCooking_4_delegate NxInitCooking_4_delegatefield;
        NxCloseCooking_5_delegate NxCloseCooking_5_delegatefield;
        NxCookTriangleMesh_6_delegate NxCookTriangleMesh_6_delegatefield;
        NxCookConvexMesh_7_delegate NxCookConvexMesh_7_delegatefield;
        NxCookClothMesh_8_delegate NxCookClothMesh_8_delegatefield;
        NxCookSoftBodyMesh_9_delegate NxCookSoftBodyMesh_9_delegatefield;
        NxCreatePMap_10_delegate NxCreatePMap_10_delegatefield;
        NxCreatePMap_11_delegate NxCreatePMap_11_delegatefield;
        NxReleasePMap_12_delegate NxReleasePMap_12_delegatefield;
        NxScaleCookedConvexMesh_13_delegate NxScaleCookedConvexMesh_13_delegatefield;
        NxReportCooking_14_delegate NxReportCooking_14_delegatefield;

        /// <summary>
        /// Every extern takes the native object as classPointer and a call_explicit flag. The
        /// wrappers pass doSetFunctionPointers there, which is always false by the time the call is
        /// reached, because the true case throws first.
        /// </summary>
        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern bool NxCookingInterface_NxSetCookingParams(
            HandleRef classPointer,
            bool call_explicit,
            HandleRef @params
            );

        /// <summary>
        /// Returns a raw native pointer, which NxGetCookingParams turns into a wrapper through
        /// NxCookingParams.GetClass.
        /// </summary>
        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr NxCookingInterface_NxGetCookingParams(
            HandleRef classPointer,
            bool call_explicit
            );

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern bool NxCookingInterface_NxPlatformMismatch(
            HandleRef classPointer,
            bool call_explicit
            );

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern bool NxCookingInterface_NxInitCooking(
            HandleRef classPointer,
            bool call_explicit,
            HandleRef allocator,
            HandleRef outputStream
            );

        /// <summary>
        /// The _1 suffix gives the overload without an output stream its own export name;
        /// NxCreatePMap_1 follows the same pattern.
        /// </summary>
        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern bool NxCookingInterface_NxInitCooking_1(
            HandleRef classPointer,
            bool call_explicit,
            HandleRef allocator
            );

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void NxCookingInterface_NxCloseCooking(
            HandleRef classPointer,
            bool call_explicit
            );

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern bool NxCookingInterface_NxCookTriangleMesh(
            HandleRef classPointer,
            bool call_explicit,
            HandleRef desc,
            HandleRef stream
            );

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern bool NxCookingInterface_NxCookConvexMesh(
            HandleRef classPointer,
            bool call_explicit,
            HandleRef desc,
            HandleRef stream
            );

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern bool NxCookingInterface_NxCookClothMesh(
            HandleRef classPointer,
            bool call_explicit,
            HandleRef desc,
            HandleRef stream
            );

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern bool NxCookingInterface_NxCookSoftBodyMesh(
            HandleRef classPointer,
            bool call_explicit,
            HandleRef desc,
            HandleRef stream
            );

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern bool NxCookingInterface_NxCreatePMap(
            HandleRef classPointer,
            bool call_explicit,
            HandleRef pmap,
            HandleRef mesh,
            uint density,
            HandleRef outputStream
            );

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern bool NxCookingInterface_NxCreatePMap_1(
            HandleRef classPointer,
            bool call_explicit,
            HandleRef pmap,
            HandleRef mesh,
            uint density
            );

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern bool NxCookingInterface_NxReleasePMap(
            HandleRef classPointer,
            bool call_explicit,
            HandleRef pmap
            );

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern bool NxCookingInterface_NxScaleCookedConvexMesh(
            HandleRef classPointer,
            bool call_explicit,
            HandleRef source,
            float scale,
            HandleRef dest
            );

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern void NxCookingInterface_NxReportCooking(
            HandleRef classPointer,
            bool call_explicit
            );

        /// <summary>
        /// Wraps a native pointer that already exists, without creating a native object. GetClass
        /// uses this for pointers it does not find live in the table.
        /// </summary>
        internal NxCookingInterface(IntPtr ptr)
            : base(ptr)
        { }


        /// <summary>
        /// Set the current cooking parameters.
        /// </summary>
        public virtual bool NxSetCookingParams(NxCookingParams @params)
        {
            // The protected constructor sets doSetFunctionPointers for subclass instances, and for
            // those the base member refuses to call native code. A subclass must therefore
            // override any member that native code can reach through the matching _virtual
            // callback.
            if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
            // A null argument is passed as NullRef rather than dereferenced, and the same pattern
            // covers every wrapper argument in this class.
            bool __ret = NxCookingInterface_NxSetCookingParams(ClassPointer, doSetFunctionPointers, @params != null ? @params.ClassPointer : NullRef); return __ret;
        }

        /// <summary>
        /// This is the native entry point for slot 0. It turns the raw pointer into a wrapper with
        /// NxCookingParams.GetClass and then makes a virtual call, so a subclass override runs.
        /// Every _virtual method below follows this shape.
        /// </summary>
        bool NxSetCookingParams_virtual(IntPtr @params)
        {
            return NxSetCookingParams(NxCookingParams.GetClass(@params));
        }

        /// <summary>
        ///  Get the current cooking parameters.
        /// </summary>
        public virtual NxCookingParams NxGetCookingParams()
        {
            if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
            NxCookingParams __ret = NxCookingParams.GetClass(NxCookingInterface_NxGetCookingParams(ClassPointer, doSetFunctionPointers)); return __ret;
        }

        IntPtr NxGetCookingParams_virtual()
        {
            // The override's result goes back to native code as a bare handle. An override must
            // therefore return a non-null object whose native pointer stays valid after this
            // method returns.
            return NxGetCookingParams().ClassPointer.Handle;
        }

        /// <summary>
        /// Check if the current platform is mismatched with the platform
        /// in cooking parameters.
        /// </summary>
        public virtual bool NxPlatformMismatch()
        {
            if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
            bool __ret = NxCookingInterface_NxPlatformMismatch(ClassPointer, doSetFunctionPointers); return __ret;
        }

        bool NxPlatformMismatch_virtual()
        {
            return NxPlatformMismatch();
        }

        /// <summary>
        /// Initialize the cooking library.
        /// </summary>
        /// <param name="allocator">If supplied, allocator.</param>
        /// <param name="outputStream">If supplied, outputstream for error reporting.</param>
        public virtual bool NxInitCooking(NxUserAllocator allocator, NxUserOutputStream outputStream)
        {
            if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
            // allocator and outputStream are each optional; either one may be null and is sent as
            // NullRef independently of the other.
            bool __ret = NxCookingInterface_NxInitCooking(ClassPointer, doSetFunctionPointers, allocator != null ? allocator.ClassPointer : NullRef, outputStream != null ? outputStream.ClassPointer : NullRef); return __ret;
        }

        /// <summary>
        /// There are two NxInitCooking_virtual overloads. CreateFunctionPointers picks each one by
        /// the delegate type it is bound to: slot 3 takes two arguments and slot 4 takes one.
        /// </summary>
        bool NxInitCooking_virtual(IntPtr allocator, IntPtr outputStream)
        {
            return NxInitCooking(NxUserAllocator.GetClass(allocator), NxUserOutputStream.GetClass(outputStream));
        }

        /// <summary>
        /// The single-argument form calls the separate NxInitCooking_1 export rather than passing a
        /// null output stream to the two-argument export.
        /// </summary>
        public virtual bool NxInitCooking(NxUserAllocator allocator)
        {
            if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
            bool __ret = NxCookingInterface_NxInitCooking_1(ClassPointer, doSetFunctionPointers, allocator != null ? allocator.ClassPointer : NullRef); return __ret;
        }

        bool NxInitCooking_virtual(IntPtr allocator)
        {
            return NxInitCooking(NxUserAllocator.GetClass(allocator));
        }

        /// <summary>
        /// Close the cooking library.
        /// </summary>
        public virtual void NxCloseCooking()
        {
            if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
            // The native call returns nothing, so a failure on the native side is not visible to
            // the caller here.
            NxCookingInterface_NxCloseCooking(ClassPointer, doSetFunctionPointers);
        }

        void NxCloseCooking_virtual()
        {
            NxCloseCooking();
        }

        /// <summary>
        /// Cooks a triangle mesh. The results are written to the stream.
        /// </summary>
        /// <param name="desc">Descriptor for regular (indexed) triangle mesh.</param>
        /// <param name="stream">Serialized output is saved in this stream.</param>
        public virtual bool NxCookTriangleMesh(NxTriangleMeshDesc desc, NxStream stream)
        {
            if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
            // The native flag is returned unchanged. Cooked output goes only into the native
            // stream; nothing is copied back into managed memory here.
            bool __ret = NxCookingInterface_NxCookTriangleMesh(ClassPointer, doSetFunctionPointers, desc != null ? desc.ClassPointer : NullRef, stream != null ? stream.ClassPointer : NullRef); return __ret;
        }

        bool NxCookTriangleMesh_virtual(IntPtr desc, IntPtr stream)
        {
            return NxCookTriangleMesh(NxTriangleMeshDesc.GetClass(desc), NxStream.GetClass(stream));
        }

        /// <summary>
        /// Cooks a convex mesh. The results are written to the stream.
        /// </summary>
        public virtual bool NxCookConvexMesh(NxConvexMeshDesc desc, NxStream stream)
        {
            if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
            bool __ret = NxCookingInterface_NxCookConvexMesh(ClassPointer, doSetFunctionPointers, desc != null ? desc.ClassPointer : NullRef, stream != null ? stream.ClassPointer : NullRef); return __ret;
        }

        bool NxCookConvexMesh_virtual(IntPtr desc, IntPtr stream)
        {
            return NxCookConvexMesh(NxConvexMeshDesc.GetClass(desc), NxStream.GetClass(stream));
        }

        /// <summary>
        /// Cooks a piece of cloth. The results are written to the stream.
        /// </summary>
        public virtual bool NxCookClothMesh(NxClothMeshDesc desc, NxStream stream)
        {
            if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
            bool __ret = NxCookingInterface_NxCookClothMesh(ClassPointer, doSetFunctionPointers, desc != null ? desc.ClassPointer : NullRef, stream != null ? stream.ClassPointer : NullRef); return __ret;
        }

        bool NxCookClothMesh_virtual(IntPtr desc, IntPtr stream)
        {
            return NxCookClothMesh(NxClothMeshDesc.GetClass(desc), NxStream.GetClass(stream));
        }

        /// <summary>
        /// Cooks a soft body mesh. The results are written to the stream.
        /// </summary>
        public virtual bool NxCookSoftBodyMesh(NxSoftBodyMeshDesc desc, NxStream stream)
        {
            if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
            bool __ret = NxCookingInterface_NxCookSoftBodyMesh(ClassPointer, doSetFunctionPointers, desc != null ? desc.ClassPointer : NullRef, stream != null ? stream.ClassPointer : NullRef); return __ret;
        }

        bool NxCookSoftBodyMesh_virtual(IntPtr desc, IntPtr stream)
        {
            return NxCookSoftBodyMesh(NxSoftBodyMeshDesc.GetClass(desc), NxStream.GetClass(stream));
        }

        /// Create PMap for the given mesh
        /// 
        /// @param pmap [in] Persistently mapped buffer
        /// @param mesh [in] Triangle mesh associated with PMap.
        /// @param density [in] Approximate number of samples per 1x1x1 cube.
        /// @param outputstream [in] Output stream for error reporting.
        public virtual bool NxCreatePMap(NxPMap pmap, NxTriangleMesh mesh, uint density, NxUserOutputStream outputStream)
        {
            if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
            // pmap, mesh and outputStream may each be null and are then sent as NullRef; density
            // passes through unchanged with no range check on this side.
            bool __ret = NxCookingInterface_NxCreatePMap(ClassPointer, doSetFunctionPointers, pmap != null ? pmap.ClassPointer : NullRef, mesh != null ? mesh.ClassPointer : NullRef, density, outputStream != null ? outputStream.ClassPointer : NullRef); return __ret;
        }

        bool NxCreatePMap_virtual(IntPtr pmap, IntPtr mesh, uint density, IntPtr outputStream)
        {
            return NxCreatePMap(NxPMap.GetClass(pmap), NxTriangleMesh.GetClass(mesh), density, NxUserOutputStream.GetClass(outputStream));
        }

        public virtual bool NxCreatePMap(NxPMap pmap, NxTriangleMesh mesh, uint density)
        {

            if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
            bool __ret = NxCookingInterface_NxCreatePMap_1(ClassPointer, doSetFunctionPointers, pmap != null ? pmap.ClassPointer : NullRef, mesh != null ? mesh.ClassPointer : NullRef, density); return __ret;
        }

        bool NxCreatePMap_virtual(IntPtr pmap, IntPtr mesh, uint density)
        {
            return NxCreatePMap(NxPMap.GetClass(pmap), NxTriangleMesh.GetClass(mesh), density);
        }

        /// Release internal representation of PMAP.
        /// 
        /// @param pmap [out] Persistently mapped buffer to free.
        public virtual bool NxReleasePMap(NxPMap pmap)
        {
            if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
            bool __ret = NxCookingInterface_NxReleasePMap(ClassPointer, doSetFunctionPointers, pmap != null ? pmap.ClassPointer : NullRef); return __ret;
        }

        bool NxReleasePMap_virtual(IntPtr pmap)
        {
            return NxReleasePMap(NxPMap.GetClass(pmap));
        }

        /// <summary>
        /// Cooks a convex mesh from an already cooked convex mesh. The results are written to the stream.
        /// </summary>
        public virtual bool NxScaleCookedConvexMesh(NxStream source, float scale, NxStream dest)
        {
            if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
            // source and dest are separate stream wrappers, each sent as NullRef when null. scale
            // is sent unchanged, with no check for zero or negative values on this side.
            bool __ret = NxCookingInterface_NxScaleCookedConvexMesh(ClassPointer, doSetFunctionPointers, source != null ? source.ClassPointer : NullRef, scale, dest != null ? dest.ClassPointer : NullRef); return __ret;
        }

        bool NxScaleCookedConvexMesh_virtual(IntPtr source, float scale, IntPtr dest)
        {
            return NxScaleCookedConvexMesh(NxStream.GetClass(source), scale, NxStream.GetClass(dest));
        }

        public virtual void NxReportCooking()
        {
            if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
            NxCookingInterface_NxReportCooking(ClassPointer, doSetFunctionPointers);
        }

        void NxReportCooking_virtual()
        {
            NxReportCooking();
        }

        /// <summary>
        /// Subclasses use this constructor. It starts from a zero pointer, creates the native
        /// object itself and, for a subclass, installs the callbacks, in that order.
        /// </summary>
        protected NxCookingInterface()
            : base(IntPtr.Zero)
        {
            GC.ReRegisterForFinalize(this);
            // A subclass type means managed overrides may exist, so native calls must be routed
            // back through function pointers; an exact NxCookingInterface skips that step.
            if (GetType() != typeof(NxCookingInterface))
            {
                // This must be set before new_NxCookingInterface, which receives it as
                // do_override, and it also makes the base members throw from here on.
                doSetFunctionPointers = true;
                // SetPointer runs before set_pointers because set_pointers takes ClassPointer,
                // which must already refer to the new native object.
                SetPointer(new_NxCookingInterface(doSetFunctionPointers));
                // The array holds the base class's entries first and then this class's fifteen in
                // suffix order. Native code can tell the entries apart only by position, so the
                // order in CreateFunctionPointers must not change.
                IntPtr[] funcPointers = CreateFunctionPointers().ToArray();
                set_pointers(ClassPointer, funcPointers, funcPointers.Length);
            }
            else
            {
                // No function pointers are installed for an exact NxCookingInterface.
                SetPointer(new_NxCookingInterface(doSetFunctionPointers));
            }
        }

        [DllImport("PhysX.dll")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        static extern IntPtr new_NxCookingInterface(bool do_override);


        /// <summary>
        /// Each time a native pointer is attached, this wrapper is recorded under it by weak
        /// reference, replacing any earlier entry for the same address. The table itself therefore
        /// never keeps a wrapper alive.
        /// </summary>
        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
        }

        /// <summary>
        /// The table entry is removed, keyed by the handle currently held, before the base disposal
        /// runs, so GetClass stops returning this wrapper.
        /// </summary>
        public override void Dispose()
        {
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// The table is shared by all instances of this class and keyed by native address. Entries
        /// whose wrapper has been collected stay until they are overwritten or removed, and
        /// GetClass treats them as absent.
        /// </summary>
        static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        /// <summary>
        /// Example: IntPtr.Zero gives null, and a pointer registered by a live wrapper gives that
        /// same instance. A pointer that is not in the table, or whose wrapper was collected, gives
        /// a new wrapper around the existing native object, not a new native object.
        /// </summary>
        public static NxCookingInterface GetClass(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            WeakReference reference;
            if (database.TryGetValue(ptr, out reference) && reference.IsAlive)
                return (NxCookingInterface)reference.Target;
            return new NxCookingInterface(ptr);
        }

        /// <summary>
        /// Extends the base list with one pointer per callback, slots 0 through 14 in suffix order.
        /// Each delegate is stored in its field before conversion so it outlives this call.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            List<IntPtr> d = base.CreateFunctionPointers();
            NxSetCookingParams_0_delegatefield = new NxSetCookingParams_0_delegate(NxSetCookingParams_virtual); d.Add(Marshal.GetFunctionPointerForDelegate(NxSetCookingParams_0_delegatefield));
            NxGetCookingParams_1_delegatefield = new NxGetCookingParams_1_delegate(NxGetCookingParams_virtual); d.Add(Marshal.GetFunctionPointerForDelegate(NxGetCookingParams_1_delegatefield));
            NxPlatformMismatch_2_delegatefield = new NxPlatformMismatch_2_delegate(NxPlatformMismatch_virtual); d.Add(Marshal.GetFunctionPointerForDelegate(NxPlatformMismatch_2_delegatefield));
            NxInitCooking_3_delegatefield = new NxInitCooking_3_delegate(NxInitCooking_virtual); d.Add(Marshal.GetFunctionPointerForDelegate(NxInitCooking_3_delegatefield));
            NxInitCooking_4_delegatefield = new NxInitCooking_4_delegate(NxInitCooking_virtual); d.Add(Marshal.GetFunctionPointerForDelegate(NxInitCooking_4_delegatefield));
            NxCloseCooking_5_delegatefield = new NxCloseCooking_5_delegate(NxCloseCooking_virtual); d.Add(Marshal.GetFunctionPointerForDelegate(NxCloseCooking_5_delegatefield));
            NxCookTriangleMesh_6_delegatefield = new NxCookTriangleMesh_6_delegate(NxCookTriangleMesh_virtual); d.Add(Marshal.GetFunctionPointerForDelegate(NxCookTriangleMesh_6_delegatefield));
            NxCookConvexMesh_7_delegatefield = new NxCookConvexMesh_7_delegate(NxCookConvexMesh_virtual); d.Add(Marshal.GetFunctionPointerForDelegate(NxCookConvexMesh_7_delegatefield));
            NxCookClothMesh_8_delegatefield = new NxCookClothMesh_8_delegate(NxCookClothMesh_virtual); d.Add(Marshal.GetFunctionPointerForDelegate(NxCookClothMesh_8_delegatefield));
            NxCookSoftBodyMesh_9_delegatefield = new NxCookSoftBodyMesh_9_delegate(NxCookSoftBodyMesh_virtual); d.Add(Marshal.GetFunctionPointerForDelegate(NxCookSoftBodyMesh_9_delegatefield));
            // Both NxCreatePMap_virtual overloads share a name, so the delegate type decides: the
            // four-argument one goes to slot 10 and the three-argument one to slot 11.
            NxCreatePMap_10_delegatefield = new NxCreatePMap_10_delegate(NxCreatePMap_virtual); d.Add(Marshal.GetFunctionPointerForDelegate(NxCreatePMap_10_delegatefield));
            NxCreatePMap_11_delegatefield = new NxCreatePMap_11_delegate(NxCreatePMap_virtual); d.Add(Marshal.GetFunctionPointerForDelegate(NxCreatePMap_11_delegatefield));
            NxReleasePMap_12_delegatefield = new NxReleasePMap_12_delegate(NxReleasePMap_virtual); d.Add(Marshal.GetFunctionPointerForDelegate(NxReleasePMap_12_delegatefield));
            NxScaleCookedConvexMesh_13_delegatefield = new NxScaleCookedConvexMesh_13_delegate(NxScaleCookedConvexMesh_virtual); d.Add(Marshal.GetFunctionPointerForDelegate(NxScaleCookedConvexMesh_13_delegatefield));
            NxReportCooking_14_delegatefield = new NxReportCooking_14_delegate(NxReportCooking_virtual); d.Add(Marshal.GetFunctionPointerForDelegate(NxReportCooking_14_delegatefield));
            return d;
        }

    }
}
