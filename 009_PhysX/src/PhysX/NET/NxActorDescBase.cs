using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET
{
    /// <summary>
    /// Base structure used to create an instance of NxActor.
    /// <para>Structure instances must be created before calling NxScene::createActor().</para>
    /// </summary>
    public class NxActorDescBase : DoxyBindObject
    {
        /// <summary>
        /// This table is separate from the other wrapper classes' tables, so a pointer registered
        /// here is found only through NxActorDescBase.GetClass. The entries are weak, so a
        /// collected wrapper leaves a dead entry that GetClass replaces.
        /// </summary>
        static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>(); 
    
         /// <summary>
         /// SuppressUnmanagedCodeSecurity skips the unmanaged-code permission stack walk on each
         /// call. Every property below reads or writes native memory directly, with no managed
         /// caching.
         /// </summary>
         [DllImport("PhysX.dll", EntryPoint = "set_NxActorDescBase_globalPose", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern void set_NxActorDescBase_globalPose_INVOKE(HandleRef classPointer, NxMat34 newvalue);
         [DllImport("PhysX.dll", EntryPoint = "get_NxActorDescBase_globalPose", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern NxMat34 get_NxActorDescBase_globalPose_INVOKE(HandleRef classPointer);
         [DllImport("PhysX.dll", EntryPoint = "set_NxActorDescBase_body", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern void set_NxActorDescBase_body_INVOKE(HandleRef classPointer, HandleRef newvalue);
         [DllImport("PhysX.dll", EntryPoint = "get_NxActorDescBase_body", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern IntPtr get_NxActorDescBase_body_INVOKE(HandleRef classPointer);
         [DllImport("PhysX.dll", EntryPoint = "set_NxActorDescBase_density", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern void set_NxActorDescBase_density_INVOKE(HandleRef classPointer, Single newvalue);
         [DllImport("PhysX.dll", EntryPoint = "get_NxActorDescBase_density", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern Single get_NxActorDescBase_density_INVOKE(HandleRef classPointer);
         [DllImport("PhysX.dll", EntryPoint = "set_NxActorDescBase_flags", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern void set_NxActorDescBase_flags_INVOKE(HandleRef classPointer, UInt32 newvalue);
         [DllImport("PhysX.dll", EntryPoint = "get_NxActorDescBase_flags", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern UInt32 get_NxActorDescBase_flags_INVOKE(HandleRef classPointer);
         [DllImport("PhysX.dll", EntryPoint = "set_NxActorDescBase_group", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern void set_NxActorDescBase_group_INVOKE(HandleRef classPointer, UInt16 newvalue);
         [DllImport("PhysX.dll", EntryPoint = "get_NxActorDescBase_group", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern UInt16 get_NxActorDescBase_group_INVOKE(HandleRef classPointer);
         [DllImport("PhysX.dll", EntryPoint = "set_NxActorDescBase_dominanceGroup", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern void set_NxActorDescBase_dominanceGroup_INVOKE(HandleRef classPointer, UInt16 newvalue);
         [DllImport("PhysX.dll", EntryPoint = "get_NxActorDescBase_dominanceGroup", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern UInt16 get_NxActorDescBase_dominanceGroup_INVOKE(HandleRef classPointer);
         [DllImport("PhysX.dll", EntryPoint = "set_NxActorDescBase_contactReportFlags", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern void set_NxActorDescBase_contactReportFlags_INVOKE(HandleRef classPointer, UInt32 newvalue);
         [DllImport("PhysX.dll", EntryPoint = "get_NxActorDescBase_contactReportFlags", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern UInt32 get_NxActorDescBase_contactReportFlags_INVOKE(HandleRef classPointer);
         [DllImport("PhysX.dll", EntryPoint = "set_NxActorDescBase_forceFieldMaterial", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern void set_NxActorDescBase_forceFieldMaterial_INVOKE(HandleRef classPointer, UInt16 newvalue);
         [DllImport("PhysX.dll", EntryPoint = "get_NxActorDescBase_forceFieldMaterial", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern UInt16 get_NxActorDescBase_forceFieldMaterial_INVOKE(HandleRef classPointer);
         [DllImport("PhysX.dll", EntryPoint = "set_NxActorDescBase_userData", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern void set_NxActorDescBase_userData_INVOKE(HandleRef classPointer, IntPtr newvalue);
         [DllImport("PhysX.dll", EntryPoint = "get_NxActorDescBase_userData", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern IntPtr get_NxActorDescBase_userData_INVOKE(HandleRef classPointer);
         [DllImport("PhysX.dll", EntryPoint = "set_NxActorDescBase_name", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern void set_NxActorDescBase_name_INVOKE(HandleRef classPointer, IntPtr newvalue);
         [DllImport("PhysX.dll", EntryPoint = "get_NxActorDescBase_name", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern IntPtr get_NxActorDescBase_name_INVOKE(HandleRef classPointer);
         [DllImport("PhysX.dll", EntryPoint = "set_NxActorDescBase_compartment", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern void set_NxActorDescBase_compartment_INVOKE(HandleRef classPointer, HandleRef newvalue);
         [DllImport("PhysX.dll", EntryPoint = "get_NxActorDescBase_compartment", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern IntPtr get_NxActorDescBase_compartment_INVOKE(HandleRef classPointer);
         [DllImport("PhysX.dll", EntryPoint = "NxActorDescBase_setToDefault", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
        static extern void NxActorDescBase_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);
         [DllImport("PhysX.dll", EntryPoint = "NxActorDescBase_isValid", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
        static extern bool NxActorDescBase_isValid_INVOKE(HandleRef classPointer, bool call_explicit);
         [DllImport("PhysX.dll", EntryPoint = "NxActorDescBase_getType", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
        static extern NxActorDescType NxActorDescBase_getType_INVOKE(HandleRef classPointer, bool call_explicit);
         [DllImport("PhysX.dll", EntryPoint = "new_NxActorDescBase", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern IntPtr new_NxActorDescBase_INVOKE(bool do_override);


        /// <summary>
        /// Wraps an existing pointer without allocating or re-registering for finalization. Code
        /// outside derived classes reaches it only through GetClass, because the allocating
        /// constructor is protected.
        /// </summary>
        internal NxActorDescBase(IntPtr ptr) : base(ptr) { }

        /// <summary>
        /// Initial pose of actor.
        /// </summary>
        /// <remarks>
        /// <para>
        /// The globalPose transforms the shape's local frame to the world frame
        /// world	=	globalPose * local
        /// </para>
        /// </remarks>
        public NxMat34 globalPose
        {
            set
            {
                set_NxActorDescBase_globalPose_INVOKE(ClassPointer, value);
                    }
            get
            {
                // NxMat34 travels by value both ways, so this is a copy. Edit it and assign it
                // back for the change to take effect.
                NxMat34 __retval = get_NxActorDescBase_globalPose_INVOKE(ClassPointer);
                return __retval;
            }
        }
        /// <summary>
        /// Body descriptor structure describing dynamic state. See #NxBodyDesc
        /// </summary>
        /// <remarks>
        /// <para>
        /// If not null, creates a dynamic object.
        /// Otherwise, creates a static object.
        /// </para>
        /// </remarks>
        public NxBodyDesc body
        {
            set
            {
                // A null body passes a null handle, which per the remarks above creates a static
                // actor. HandleRef keeps the body wrapper reachable only for the duration of this
                // call.
                set_NxActorDescBase_body_INVOKE(ClassPointer, value != null ? value.ClassPointer : NullRef);
                    }
            get
            {
                // The wrapper returned is whatever NxBodyDesc.GetClass yields for the stored
                // native pointer.
                return NxBodyDesc.GetClass(get_NxActorDescBase_body_INVOKE(ClassPointer));
            }
        }
        /// <summary>
        /// Density scale factor used to compute body mass &amp; inertia from shapes. Only used if the actor is dynamic and NX_BF_POSE_FROM_SHAPE is not raised, and mass is not explicitly set.
        /// </summary>
        /// <remarks>
        /// <para>
        /// <b>Default:</b></para>
        /// <para>1.0
        /// </para>
        /// </remarks>
        public float density
        {
            set
            {
                // Per the summary, this is used only for dynamic actors whose mass is not set
                // explicitly. Zero or negative values are not rejected here.
                set_NxActorDescBase_density_INVOKE(ClassPointer, value);
                    }
            get
            {
                float __retval = get_NxActorDescBase_density_INVOKE(ClassPointer);
                return __retval;
            }
        }
        /// <summary>
        /// Flags for this actor, combinaison of #NxActorFlags.
        /// </summary>
        /// <remarks>
        /// <para><b>Default:</b></para>
        /// <para>0</para>
        /// </remarks>
        public uint flags
        {
            set
            {
                // This is a bit mask, so combine #NxActorFlags values with bitwise OR. Assignment
                // replaces every bit: to add one flag, read the mask, OR it in and write it back.
                set_NxActorDescBase_flags_INVOKE(ClassPointer, value);
                    }
            get
            {
                uint __retval = get_NxActorDescBase_flags_INVOKE(ClassPointer);
                return __retval;
            }
        }
        /// <summary>
        /// Collision group this actor belongs to (0 - 31).
        /// </summary>
        /// <remarks>
        /// <para><b>Default:</b></para>
        /// <para>0</para>
        /// </remarks>
        public ushort group
        {
            set
            {
                // No range check is done here. Any ushort, including values above 31, reaches
                // native memory unchanged; isValid() is where the whole descriptor gets checked.
                set_NxActorDescBase_group_INVOKE(ClassPointer, value);
                    }
            get
            {
                ushort __retval = get_NxActorDescBase_group_INVOKE(ClassPointer);
                return __retval;
            }
        }
        /// <summary>
        /// Dominance group this actor belongs to (0 - 31).
        /// </summary>
        public ushort dominanceGroup
        {
            set
            {
                // As with group, values outside 0 - 31 are passed through unchanged.
                set_NxActorDescBase_dominanceGroup_INVOKE(ClassPointer, value);
                    }
            get
            {
                ushort __retval = get_NxActorDescBase_dominanceGroup_INVOKE(ClassPointer);
                return __retval;
            }
        }
        /// <summary>
        /// Collision report flag bit mask, combinations of options from #NxContactPairFlag. This is necessary to enable contact reports for the actor.
        /// </summary>
        /// <remarks>
        /// <para><b>Default:</b></para>
        /// <para>0</para>
        /// </remarks>
        public uint contactReportFlags
        {
            set
            {
                // Assignment replaces the whole mask. With the default 0, per the summary above,
                // no contact reports are produced for this actor.
                set_NxActorDescBase_contactReportFlags_INVOKE(ClassPointer, value);
                    }
            get
            {
                uint __retval = get_NxActorDescBase_contactReportFlags_INVOKE(ClassPointer);
                return __retval;
            }
        }
        /// <summary>
        /// The material of the actor for use by certain force fields, see NxForceFieldMaterial.
        /// </summary>
        public ushort forceFieldMaterial
        {
            set
            {
                set_NxActorDescBase_forceFieldMaterial_INVOKE(ClassPointer, value);
                    }
            get
            {
                ushort __retval = get_NxActorDescBase_forceFieldMaterial_INVOKE(ClassPointer);
                return __retval;
            }
        }
        /// <summary>
        /// User can assign this to whatever, usually to create a 1:1 relationship with a user object.
        /// </summary>
        public IntPtr userData
        {
            set
            {
                // This is an opaque pointer-sized value that the wrapper stores and returns but
                // never dereferences.
                set_NxActorDescBase_userData_INVOKE(ClassPointer, value);
                    }
            get
            {
                IntPtr __retval = get_NxActorDescBase_userData_INVOKE(ClassPointer);
                return __retval;
            }
        }
        /// <summary>
        /// ASCII null terminated actor name. Not used inside the SDK. Can be null.
        /// </summary>
        public string name
        {
            set
            {
                // The string is copied into a null-terminated ANSI buffer that stays allocated,
                // because the native side keeps the pointer; a null string passes a null pointer.
                set_NxActorDescBase_name_INVOKE(ClassPointer, value != null ? Marshal.StringToHGlobalAnsi(value) : IntPtr.Zero);
                    }
            get
            {
                String __retval = Marshal.PtrToStringAnsi(get_NxActorDescBase_name_INVOKE(ClassPointer));
                return __retval;
            }
        }
        /// <summary>
        /// Specifies the compartment for the actor.
        /// <para>
        /// The actor is simulated based on the compartment settings of the simulation scene.
        /// A dynamic actor assigned to a #NX_PIPELINE_HARDWARE compartment cannot be connected with
        /// a different dynamic actor, eg. joints are not supported in that case.
        /// </para><remarks>
        /// </remarks><para><b>Default:</b></para>
        /// <para>None</para>
        /// </summary>
        public NxCompartment compartment
        {
            set
            {
                // A null compartment passes a null handle. HandleRef keeps the wrapper reachable
                // only during the call.
                set_NxActorDescBase_compartment_INVOKE(ClassPointer, value != null ? value.ClassPointer : NullRef);
                    }
            get
            {
                return NxCompartment.GetClass(get_NxActorDescBase_compartment_INVOKE(ClassPointer));
            }
        }
        /// <summary>
        ///             
        /// (Re)sets the structure to the default.
        /// </summary>
        public void setToDefault() {
            // All fields are overwritten in native memory, so any values set through the
            // properties before this call are lost.
            NxActorDescBase_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
          
        }
        /// <summary>
        /// Returns true if the current settings are valid.
        /// </summary>
        /// <returns>true when the settings are valid</returns>
        public bool isValid() {
            // The native side evaluates the current field values. The property setters do no
            // checking of their own, so call this before NxScene::createActor().
            bool __retval = NxActorDescBase_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
            return  __retval; 
        }
        /// <summary>
        /// Returns the type of this descriptor
        /// </summary>
        /// <returns>The type of this descriptor</returns>
        public NxActorDescType getType() {
            // This reports the native descriptor's type, which can differ from the managed type of
            // a wrapper built by GetClass.
            NxActorDescType __retval = NxActorDescBase_getType_INVOKE(ClassPointer, doSetFunctionPointers);
            return  __retval; 
        }
        /// Constructor sets to default.
        protected NxActorDescBase() : base(new_NxActorDescBase_INVOKE(false)) { GC.ReRegisterForFinalize(this); }

        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            // Indexer assignment overwrites any earlier entry for the same pointer, so the wrapper
            // registered last is the one GetClass returns.
            database[ptr] = new WeakReference(this);
        }
        
        public override void Dispose()
        {
            // The entry is removed while ClassPointer still holds the handle, before base.Dispose
            // runs, so GetClass stops handing out this wrapper.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }
        /// <summary>
        /// A zero pointer gives null. A live entry is returned as registered, which may be a
        /// derived descriptor wrapper. Otherwise the result is a plain NxActorDescBase, whatever
        /// the native descriptor's actual type.
        /// </summary>
        public static NxActorDescBase GetClass(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero) return null;
            WeakReference weakObj;
            if (database.TryGetValue(ptr, out weakObj))
            {
                if (weakObj.IsAlive)
                {
                    return (NxActorDescBase)weakObj.Target;
                }
            }
            return new NxActorDescBase(ptr);
        }

        /// <summary>
        /// Adds no entries of its own; the base class list is returned unchanged.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            List<IntPtr> pointerList = base.CreateFunctionPointers();
            return pointerList;
        }
    }
}
