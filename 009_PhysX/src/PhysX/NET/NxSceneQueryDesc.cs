using System;
using System.Collections.Generic;
using System.Security;
using System.Runtime.InteropServices;
using PhysX.NET;
namespace PhysX.NET
{
    using nint = System.IntPtr;
    
    unsafe public class NxSceneQueryDesc : DoxyBindObject 
    {
        /// <summary>
        /// Wraps an existing native pointer without allocating; GetClass uses this when no live
        /// wrapper is registered.
        /// </summary>
        internal NxSceneQueryDesc( nint ptr )
            : base( ptr )
        {
        }

        /// <summary>
        /// Weak references let wrappers be collected even while listed here; entries are keyed by
        /// native pointer, one wrapper per pointer.
        /// </summary>
        private static Dictionary<nint, WeakReference> database = new Dictionary<nint, WeakReference>();

        [DllImport( "PhysX.dll", EntryPoint = "set_NxSceneQueryDesc_report" )]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneQueryDesc_report_INVOKE(HandleRef classPointer, HandleRef newvalue);
        
        [DllImport( "PhysX.dll", EntryPoint = "get_NxSceneQueryDesc_report" )]
        [SuppressUnmanagedCodeSecurity]
        private static extern nint get_NxSceneQueryDesc_report_INVOKE(HandleRef classPointer);
        
        [DllImport( "PhysX.dll", EntryPoint = "set_NxSceneQueryDesc_executeMode" )]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneQueryDesc_executeMode_INVOKE(HandleRef classPointer, NxSceneQueryExecuteMode newvalue);
        
        [DllImport( "PhysX.dll", EntryPoint = "get_NxSceneQueryDesc_executeMode" )]
        [SuppressUnmanagedCodeSecurity]
        private static extern NxSceneQueryExecuteMode get_NxSceneQueryDesc_executeMode_INVOKE(HandleRef classPointer);
        
        /// <summary>
        /// Callback object for scene queries.
        /// </summary>
        /// <remarks> <b>Platform:</b> 
        /// \li Windows: Yes
        /// \li Linux: Yes
        /// \li Xbox: Yes
        /// \li PlayStation3: Yes
        /// </remarks>
        /// <note> Pointer is tagged with NX_SQ_SCENE_QUERY in scene query hit callbacks
        ///(SceneQueryPair). </note> 
        public NxSceneQueryReport report
        {
            get {
                // The native side holds only a pointer, so the report comes back through the
                // report type's own pointer lookup.
                return NxSceneQueryReport.GetClass(get_NxSceneQueryDesc_report_INVOKE(ClassPointer));
            } 
            set {
                // The value must not be null, since its ClassPointer is read before the native
                // call.
                set_NxSceneQueryDesc_report_INVOKE(ClassPointer, value.ClassPointer);
            } 
        }
        
        /// <summary>
        /// See: NxSceneQueryExecuteMode
        /// </summary>
        /// <remarks> <b>Platform:</b> 
        /// \li Windows: Yes
        /// \li Linux: Yes
        /// \li Xbox: Yes
        /// \li PlayStation3: Yes
        /// </remarks>
        public NxSceneQueryExecuteMode executeMode
        {
            get {
                NxSceneQueryExecuteMode tmpRetValue = get_NxSceneQueryDesc_executeMode_INVOKE(ClassPointer);
                return tmpRetValue;			
            } 
            set {
                set_NxSceneQueryDesc_executeMode_INVOKE(ClassPointer, value);
            } 
        }

        [DllImport( "PhysX.dll", EntryPoint = "new_NxSceneQueryDesc" )]
        [SuppressUnmanagedCodeSecurity]
        private static extern nint new_NxSceneQueryDesc_INVOKE(bool do_override);

        /// <summary>
        /// Constructor sets to default.
        /// </summary>
        /// <remarks> <b>Platform:</b> 
        /// \li Windows: Yes
        /// \li Linux: Yes
        /// \li Xbox: Yes
        /// \li PlayStation3: Yes
        /// </remarks>
        public NxSceneQueryDesc()
            : base(
                new_NxSceneQueryDesc_INVOKE(false))
        {
                // Registers this instance for finalization again, so any earlier suppression of
                // the finalizer no longer applies to objects built by this constructor.
                GC.ReRegisterForFinalize(this);

    
        }
        
        [DllImport( "PhysX.dll", EntryPoint = "NxSceneQueryDesc_setToDefault" )]
        [SuppressUnmanagedCodeSecurity]
        private static extern void NxSceneQueryDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);
        
        /// <summary>
        /// (Re)sets the structure to the default.
        /// </summary>
        /// <remarks> <b>Platform:</b> 
        /// \li Windows: Yes
        /// \li Linux: Yes
        /// \li Xbox: Yes
        /// \li PlayStation3: Yes
        /// </remarks>
        public void setToDefault(
			)
        {
 
            	// Passes the same doSetFunctionPointers flag that isValid uses.
            	NxSceneQueryDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
            
        }

        [DllImport( "PhysX.dll", EntryPoint = "NxSceneQueryDesc_isValid" )]
        [SuppressUnmanagedCodeSecurity]
        private static extern bool NxSceneQueryDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);
        
        /// <summary>
        /// Returns true if the descriptor is valid.
        /// </summary>
        /// <returns>
        /// True if the current settings are valid
        /// </returns>
        /// <remarks> <b>Platform:</b> 
        /// \li Windows: Yes
        /// \li Linux: Yes
        /// \li Xbox: Yes
        /// \li PlayStation3: Yes
        /// </remarks>
        public bool isValid(
			)
        {
			bool tmpRetValue = NxSceneQueryDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
            return tmpRetValue;			
        }


        

        protected override void SetPointer(nint ptr)
        {
            base.SetPointer(ptr);
            // Registers after the base has stored the pointer; a later wrapper for the same
            // pointer replaces this entry.
            database[ptr] = new WeakReference(this);
        }

        public override void Dispose()
        {
            // The entry is removed before the base disposes, so GetClass cannot hand out a
            // disposed wrapper for this pointer.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// Returns the managed wrapper already registered for a native pointer, so repeated lookups
        /// of the same pointer give the same object while it is alive.
        /// </summary>
        public static NxSceneQueryDesc GetClass(nint ptr)
        {
            // A zero pointer maps to null rather than to a wrapper around nothing.
            if (ptr == IntPtr.Zero)
                return null;

            WeakReference refClass;
            // A missing or collected entry falls through to a new wrapper, whose SetPointer then
            // replaces the stale entry.
            if (database.TryGetValue(ptr, out refClass) && refClass.IsAlive)
                return (NxSceneQueryDesc)refClass.Target;

            return new NxSceneQueryDesc(ptr);
        }

        /// <summary>
        /// Adds no function pointers of its own, so the list is exactly what the base creates.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            List<nint> f = base.CreateFunctionPointers();



            return f;
        }
    }
}
