/*
 * Wraps a native triangle-mesh shape object in managed methods and lets managed subclasses
 * override its virtual members. Each public virtual method forwards to an exported native
 * function, passing ClassPointer and the doSetFunctionPointers flag, and turns null wrapper
 * arguments into DoxyBindObject.NullRef. When a subclass is constructed, the native object is
 * created in override mode and given a table of function pointers from CreateFunctionPointers.
 * Native calls then come back through the private *_virtual methods, which wrap raw addresses with
 * GetClass and dispatch to the public methods a subclass may have overridden. A static
 * weak-reference map from native address to wrapper lets GetClass hand back the wrapper already
 * registered for an address.
 */
using System;
using System.Collections.Generic;

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security;
    
namespace PhysX.NET
{
    public class NxTriangleMeshShape : NxShape
    {
        /// <summary>
        /// Wraps an existing native object without creating one; GetClass falls back to it when no
        /// live wrapper is registered for the address.
        /// </summary>
        internal NxTriangleMeshShape(IntPtr ptr)
            : base(ptr)
        {
        }

        // Virtual member functions
        public virtual void saveToDesc(NxTriangleMeshShapeDesc desc)
        {
            // The constructor sets doSetFunctionPointers for subclass instances, so on those a
            // call that reaches this base member, such as base.saveToDesc from an override, throws
            // instead of calling native code.
            if (doSetFunctionPointers)
                throw new System.NotSupportedException("Cannot call abstract base member");
            // A null desc becomes DoxyBindObject.NullRef instead of being dereferenced, so passing
            // null does not throw on the managed side.
            NxTriangleMeshShape_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers,desc != null ? desc.ClassPointer : DoxyBindObject.NullRef);
        }

        /// <summary>
        /// Holds the delegate whose function pointer is handed to native code; a pointer from
        /// Marshal.GetFunctionPointerForDelegate is only valid while its delegate is reachable, and
        /// this field keeps it reachable as long as the wrapper is.
        /// </summary>
        private saveToDesc_0_delegate saveToDesc_0_delegatefield;

        /// <summary>
        /// Called from native code in override mode: the raw desc address is wrapped by
        /// NxTriangleMeshShapeDesc.GetClass and passed to the virtual saveToDesc, so a subclass
        /// override runs.
        /// </summary>
        private void saveToDesc_virtual(IntPtr desc)
        {
             this.saveToDesc((NxTriangleMeshShapeDesc)NxTriangleMeshShapeDesc.GetClass((desc)));
        }

        private delegate void saveToDesc_0_delegate(IntPtr desc);
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxTriangleMeshShape_saveToDesc") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private void NxTriangleMeshShape_saveToDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);
        public virtual NxTriangleMesh getTriangleMesh()
        {
            if (doSetFunctionPointers)
                throw new System.NotSupportedException("Cannot call abstract base member");
            // The native call returns a raw address, which NxTriangleMesh.GetClass turns back into
            // a managed wrapper.
            return NxTriangleMesh.GetClass(NxTriangleMeshShape_getTriangleMesh_INVOKE(ClassPointer, doSetFunctionPointers));
        }

        private getTriangleMesh_1_delegate getTriangleMesh_1_delegatefield;

        /// <summary>
        /// Reverse of getTriangleMesh: native code receives the mesh's raw handle, or IntPtr.Zero
        /// when the override returns null.
        /// </summary>
        private IntPtr getTriangleMesh_virtual()
        {
             NxTriangleMesh mesh = this.getTriangleMesh();
             return mesh != null ? mesh.ClassPointer.Handle : IntPtr.Zero;
        }

        private delegate IntPtr getTriangleMesh_1_delegate();
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxTriangleMeshShape_getTriangleMesh") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private IntPtr NxTriangleMeshShape_getTriangleMesh_INVOKE(HandleRef classPointer, bool call_explicit);
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxTriangleMeshShape_getTriangleMesh_1") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private IntPtr NxTriangleMeshShape_getTriangleMesh_1_INVOKE(HandleRef classPointer, bool call_explicit);
        /// <summary>
        /// The three getTriangle overloads differ only in how many trailing bool arguments they
        /// pass, each to its own native entry point. flags is marshaled as a pointer to the array's
        /// elements and marked [Out], so values the native function writes are copied back into the
        /// array the caller passed.
        /// </summary>
        public virtual uint getTriangle(NxTriangle triangle, NxTriangle edgeTri, uint[] flags, uint triangleIndex, bool worldSpaceTranslation, bool worldSpaceRotation)
        {
            if (doSetFunctionPointers)
                throw new System.NotSupportedException("Cannot call abstract base member");
            return NxTriangleMeshShape_getTriangle_INVOKE(ClassPointer, doSetFunctionPointers,triangle != null ? triangle.ClassPointer : DoxyBindObject.NullRef, edgeTri != null ? edgeTri.ClassPointer : DoxyBindObject.NullRef, flags, triangleIndex, worldSpaceTranslation, worldSpaceRotation);
        }

        private getTriangle_3_delegate getTriangle_3_delegatefield;

        /// <summary>
        /// All three native callbacks are named getTriangle_virtual; C# overload resolution binds
        /// each delegate type created in CreateFunctionPointers to the overload whose parameter
        /// list matches it.
        /// </summary>
        private uint getTriangle_virtual(IntPtr triangle, IntPtr edgeTri, uint[] flags, uint triangleIndex, bool worldSpaceTranslation, bool worldSpaceRotation)
        {
             return this.getTriangle((NxTriangle)NxTriangle.GetClass((triangle)), (NxTriangle)NxTriangle.GetClass((edgeTri)), flags, triangleIndex, worldSpaceTranslation, worldSpaceRotation);
        }

        private delegate uint getTriangle_3_delegate(IntPtr triangle, IntPtr edgeTri, uint[] flags, uint triangleIndex, bool worldSpaceTranslation, bool worldSpaceRotation);
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxTriangleMeshShape_getTriangle") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private uint NxTriangleMeshShape_getTriangle_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef triangle, HandleRef edgeTri, [MarshalAs(UnmanagedType.LPArray)][Out] uint[] flags, uint triangleIndex, bool worldSpaceTranslation, bool worldSpaceRotation);
        /// <summary>
        /// Same as the six-argument form without worldSpaceRotation, sent to the getTriangle_1
        /// export.
        /// </summary>
        public virtual uint getTriangle(NxTriangle triangle, NxTriangle edgeTri, uint[] flags, uint triangleIndex, bool worldSpaceTranslation)
        {
            if (doSetFunctionPointers)
                throw new System.NotSupportedException("Cannot call abstract base member");
            return NxTriangleMeshShape_getTriangle_1_INVOKE(ClassPointer, doSetFunctionPointers,triangle != null ? triangle.ClassPointer : DoxyBindObject.NullRef, edgeTri != null ? edgeTri.ClassPointer : DoxyBindObject.NullRef, flags, triangleIndex, worldSpaceTranslation);
        }

        private getTriangle_4_delegate getTriangle_4_delegatefield;

        private uint getTriangle_virtual(IntPtr triangle, IntPtr edgeTri, uint[] flags, uint triangleIndex, bool worldSpaceTranslation)
        {
             return this.getTriangle((NxTriangle)NxTriangle.GetClass((triangle)), (NxTriangle)NxTriangle.GetClass((edgeTri)), flags, triangleIndex, worldSpaceTranslation);
        }

        private delegate uint getTriangle_4_delegate(IntPtr triangle, IntPtr edgeTri, uint[] flags, uint triangleIndex, bool worldSpaceTranslation);
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxTriangleMeshShape_getTriangle_1") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private uint NxTriangleMeshShape_getTriangle_1_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef triangle, HandleRef edgeTri, [MarshalAs(UnmanagedType.LPArray)][Out] uint[] flags, uint triangleIndex, bool worldSpaceTranslation);
        /// <summary>
        /// Form without either world-space flag, sent to the getTriangle_2 export.
        /// </summary>
        public virtual uint getTriangle(NxTriangle triangle, NxTriangle edgeTri, uint[] flags, uint triangleIndex)
        {
            if (doSetFunctionPointers)
                throw new System.NotSupportedException("Cannot call abstract base member");
            return NxTriangleMeshShape_getTriangle_2_INVOKE(ClassPointer, doSetFunctionPointers,triangle != null ? triangle.ClassPointer : DoxyBindObject.NullRef, edgeTri != null ? edgeTri.ClassPointer : DoxyBindObject.NullRef, flags, triangleIndex);
        }

        private getTriangle_5_delegate getTriangle_5_delegatefield;

        private uint getTriangle_virtual(IntPtr triangle, IntPtr edgeTri, uint[] flags, uint triangleIndex)
        {
             return this.getTriangle((NxTriangle)NxTriangle.GetClass((triangle)), (NxTriangle)NxTriangle.GetClass((edgeTri)), flags, triangleIndex);
        }

        private delegate uint getTriangle_5_delegate(IntPtr triangle, IntPtr edgeTri, uint[] flags, uint triangleIndex);
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxTriangleMeshShape_getTriangle_2") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private uint NxTriangleMeshShape_getTriangle_2_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef triangle, HandleRef edgeTri, [MarshalAs(UnmanagedType.LPArray)][Out] uint[] flags, uint triangleIndex);
        /// <summary>
        /// Unlike its neighbours this member is not virtual, has no delegate slot and no
        /// doSetFunctionPointers check, so it calls native code directly even on a subclass
        /// instance. nb and indices are passed by reference with [In][Out], so the native function
        /// can read them and write back both.
        /// </summary>
        public bool overlapAABBTriangles(NxBounds3 bounds, uint flags, ref uint nb, ref uint[] indices)
        {
            return NxTriangleMeshShape_overlapAABBTriangles_INVOKE(ClassPointer, doSetFunctionPointers,bounds != null ? bounds.ClassPointer : DoxyBindObject.NullRef, flags, ref nb, ref indices);
        }
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxTriangleMeshShape_overlapAABBTriangles") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private bool NxTriangleMeshShape_overlapAABBTriangles_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef bounds, uint flags, [In][Out] ref uint nb, [In][Out] ref uint[] indices);
        public virtual bool overlapAABBTrianglesDeprecated(NxBounds3 bounds, uint flags, ref uint nb, ref uint[] indices)
        {
            if (doSetFunctionPointers)
                throw new System.NotSupportedException("Cannot call abstract base member");
            return NxTriangleMeshShape_overlapAABBTrianglesDeprecated_INVOKE(ClassPointer, doSetFunctionPointers,bounds != null ? bounds.ClassPointer : DoxyBindObject.NullRef, flags, ref nb, ref indices);
        }

        private overlapAABBTrianglesDeprecated_6_delegate overlapAABBTrianglesDeprecated_6_delegatefield;

        /// <summary>
        /// Called from native code; nb and indices are forwarded by reference, so the override
        /// works on the same variables the delegate received.
        /// </summary>
        private bool overlapAABBTrianglesDeprecated_virtual(IntPtr bounds, uint flags, [In][Out]  ref uint nb, [In]  ref uint[] indices)
        {
             return this.overlapAABBTrianglesDeprecated((NxBounds3)NxBounds3.GetClass((bounds)), flags, ref nb, ref indices);
        }

        private delegate bool overlapAABBTrianglesDeprecated_6_delegate(IntPtr bounds, uint flags, [In][Out] ref uint nb, [In] ref uint[] indices);
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxTriangleMeshShape_overlapAABBTrianglesDeprecated") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private bool NxTriangleMeshShape_overlapAABBTrianglesDeprecated_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef bounds, uint flags, [In][Out] ref uint nb, [In] ref uint[] indices);
        /// <summary>
        /// Callback form: instead of filling a count and an index array, it passes the
        /// NxUserEntityReport wrapper's handle, or NullRef for null, to native code.
        /// </summary>
        public virtual bool overlapAABBTriangles(NxBounds3 bounds, uint flags, NxUserEntityReport callback)
        {
            if (doSetFunctionPointers)
                throw new System.NotSupportedException("Cannot call abstract base member");
            return NxTriangleMeshShape_overlapAABBTriangles_1_INVOKE(ClassPointer, doSetFunctionPointers,bounds != null ? bounds.ClassPointer : DoxyBindObject.NullRef, flags, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef);
        }

        private overlapAABBTriangles_7_delegate overlapAABBTriangles_7_delegatefield;

        private bool overlapAABBTriangles_virtual(IntPtr bounds, uint flags, IntPtr callback)
        {
             return this.overlapAABBTriangles((NxBounds3)NxBounds3.GetClass((bounds)), flags, (NxUserEntityReport)NxUserEntityReport.GetClass((callback)));
        }

        private delegate bool overlapAABBTriangles_7_delegate(IntPtr bounds, uint flags, IntPtr callback);
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxTriangleMeshShape_overlapAABBTriangles_1") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private bool NxTriangleMeshShape_overlapAABBTriangles_1_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef bounds, uint flags, HandleRef callback);
        /// <summary>
        /// pageIndex goes to native code unchanged; no range check is made on the managed side.
        /// </summary>
        public virtual bool mapPageInstance(uint pageIndex)
        {
            if (doSetFunctionPointers)
                throw new System.NotSupportedException("Cannot call abstract base member");
            return NxTriangleMeshShape_mapPageInstance_INVOKE(ClassPointer, doSetFunctionPointers,pageIndex);
        }

        private mapPageInstance_8_delegate mapPageInstance_8_delegatefield;

        private bool mapPageInstance_virtual(uint pageIndex)
        {
             return this.mapPageInstance(pageIndex);
        }

        private delegate bool mapPageInstance_8_delegate(uint pageIndex);
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxTriangleMeshShape_mapPageInstance") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private bool NxTriangleMeshShape_mapPageInstance_INVOKE(HandleRef classPointer, bool call_explicit, uint pageIndex);
        /// <summary>
        /// Counterpart of mapPageInstance, forwarding the same page index.
        /// </summary>
        public virtual void unmapPageInstance(uint pageIndex)
        {
            if (doSetFunctionPointers)
                throw new System.NotSupportedException("Cannot call abstract base member");
            NxTriangleMeshShape_unmapPageInstance_INVOKE(ClassPointer, doSetFunctionPointers,pageIndex);
        }

        private unmapPageInstance_9_delegate unmapPageInstance_9_delegatefield;

        private void unmapPageInstance_virtual(uint pageIndex)
        {
             this.unmapPageInstance(pageIndex);
        }

        private delegate void unmapPageInstance_9_delegate(uint pageIndex);
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxTriangleMeshShape_unmapPageInstance") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private void NxTriangleMeshShape_unmapPageInstance_INVOKE(HandleRef classPointer, bool call_explicit, uint pageIndex);
        /// <summary>
        /// Reports through native code whether the given page is currently mapped.
        /// </summary>
        public virtual bool isPageInstanceMapped(uint pageIndex)
        {
            if (doSetFunctionPointers)
                throw new System.NotSupportedException("Cannot call abstract base member");
            return NxTriangleMeshShape_isPageInstanceMapped_INVOKE(ClassPointer, doSetFunctionPointers,pageIndex);
        }

        private isPageInstanceMapped_10_delegate isPageInstanceMapped_10_delegatefield;

        private bool isPageInstanceMapped_virtual(uint pageIndex)
        {
             return this.isPageInstanceMapped(pageIndex);
        }

        private delegate bool isPageInstanceMapped_10_delegate(uint pageIndex);
        
        [ System.Runtime.InteropServices.DllImport( "PhysX.dll",EntryPoint="NxTriangleMeshShape_isPageInstanceMapped") ]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private bool NxTriangleMeshShape_isPageInstanceMapped_INVOKE(HandleRef classPointer, bool call_explicit, uint pageIndex);
        // Class Members
        
        [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="new_NxTriangleMeshShape")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        extern static private IntPtr new_NxTriangleMeshShape_INVOKE(bool do_override);

        /// <summary>
        /// Protected, so it runs when a subclass is constructed; there GetType() returns the
        /// subclass type and the override branch is taken.
        /// </summary>
        protected NxTriangleMeshShape()
            :base(IntPtr.Zero)
        {
            // Re-registers this instance for finalization, so its finalizer runs even if
            // finalization was suppressed for it earlier.
            GC.ReRegisterForFinalize(this);
            if (GetType() != typeof(NxTriangleMeshShape))
            {
                // Set before the native constructor because its value is passed as do_override.
                doSetFunctionPointers = true;
                // SetPointer must come before set_pointers_INVOKE, which reads ClassPointer; it
                // also records this wrapper in database.
                SetPointer(new_NxTriangleMeshShape_INVOKE(doSetFunctionPointers));
                // The table is built only after the native object exists; base entries come first,
                // and the array length is passed along with it.
                IntPtr[] pointers = CreateFunctionPointers().ToArray();
                DoxyBindObject.set_pointers_INVOKE(ClassPointer, pointers, pointers.Length);
            }
            else
            {
                // Exact type: no delegates are created, and the virtual members call straight into
                // native code.
                SetPointer(new_NxTriangleMeshShape_INVOKE(doSetFunctionPointers));
            }
        }

        /// <summary>
        /// Every address assigned here is recorded, and an entry for a reused address is
        /// overwritten, so GetClass finds this wrapper; the weak reference does not keep the
        /// wrapper alive.
        /// </summary>
        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
        }

        public override void Dispose()
        {
            // The entry is removed before base.Dispose, while ClassPointer still holds the address
            // this wrapper was registered under.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }
        /// <summary>
        /// Static map for this class, keyed by native address; values are weak, so being listed
        /// here does not stop a wrapper from being collected.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference> ();

        /// <summary>
        /// Zero gives null, a live registered wrapper is returned as it is, and otherwise a new
        /// wrapper is made over the address. For example, if the wrapper for address A was
        /// collected, IsAlive is false and a fresh NxTriangleMeshShape(A) is returned.
        /// </summary>
        public static NxTriangleMeshShape GetClass(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
            {
                return null;
            }
            WeakReference wr;
            if (database.TryGetValue(ptr, out wr) && wr.IsAlive)
            {
                return ((NxTriangleMeshShape)wr.Target);
            }
            return new NxTriangleMeshShape(ptr);
        }

      
        /// <summary>
        /// base.CreateFunctionPointers supplies the leading entries and this class appends its own
        /// after them. Native code receives only an array, so each pointer is known by its
        /// position; inserting or reordering an entry shifts every later one.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            List<IntPtr> functionPointers = base.CreateFunctionPointers();
            // Each delegate is stored in its field before its pointer is taken, so the pointer
            // stays valid as long as this wrapper lives.
            this.saveToDesc_0_delegatefield = new saveToDesc_0_delegate(this.saveToDesc_virtual);
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.saveToDesc_0_delegatefield));
            this.getTriangleMesh_1_delegatefield = new getTriangleMesh_1_delegate(this.getTriangleMesh_virtual);
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.getTriangleMesh_1_delegatefield));
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.getTriangleMesh_1_delegatefield));
            // The getTriangle entries follow in overload order: six, five, then four arguments.
            this.getTriangle_3_delegatefield = new getTriangle_3_delegate(this.getTriangle_virtual);
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.getTriangle_3_delegatefield));
            this.getTriangle_4_delegatefield = new getTriangle_4_delegate(this.getTriangle_virtual);
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.getTriangle_4_delegatefield));
            this.getTriangle_5_delegatefield = new getTriangle_5_delegate(this.getTriangle_virtual);
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.getTriangle_5_delegatefield));
            this.overlapAABBTrianglesDeprecated_6_delegatefield = new overlapAABBTrianglesDeprecated_6_delegate(this.overlapAABBTrianglesDeprecated_virtual);
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.overlapAABBTrianglesDeprecated_6_delegatefield));
            this.overlapAABBTriangles_7_delegatefield = new overlapAABBTriangles_7_delegate(this.overlapAABBTriangles_virtual);
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.overlapAABBTriangles_7_delegatefield));
            // The three page-instance callbacks close the table, after the two overlap entries.
            this.mapPageInstance_8_delegatefield = new mapPageInstance_8_delegate(this.mapPageInstance_virtual);
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.mapPageInstance_8_delegatefield));
            this.unmapPageInstance_9_delegatefield = new unmapPageInstance_9_delegate(this.unmapPageInstance_virtual);
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.unmapPageInstance_9_delegatefield));
            this.isPageInstanceMapped_10_delegatefield = new isPageInstanceMapped_10_delegate(this.isPageInstanceMapped_virtual);
            functionPointers.Add(Marshal.GetFunctionPointerForDelegate(this.isPageInstanceMapped_10_delegatefield));
            return functionPointers;
        }
}


}
