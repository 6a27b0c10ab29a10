/*
 * Wraps a native force-field descriptor. Each property reads or writes one field of the native
 * object through its own exported getter and setter, so nothing is cached in the wrapper and every
 * read reflects the native value at that moment. Plain-valued fields are passed by value, while
 * fields that refer to other native objects are passed as their ClassPointer and read back through
 * the target type's GetClass. setToDefault and isValid forward to native code. A static
 * pointer-to-weak-reference table lets GetClass return an existing live wrapper.
 */
namespace PhysX.NET
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections.Generic;
	using System.Security;
	public class NxForceFieldDesc : DoxyBindObject
	{
		/// <summary>
		/// This table is shared by all NxForceFieldDesc wrappers and is separate from the tables of
		/// the other wrapper types. SetPointer fills it, Dispose empties it, and GetClass reads it.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		/// <summary>
		/// Each field has a set_ and get_ export pair taking the native object's handle. Value
		/// fields are marshaled directly, while object fields go in as a HandleRef and come back as
		/// an IntPtr.
		/// </summary>
		[DllImport( "PhysX.dll", EntryPoint = "set_NxForceFieldDesc_pose" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_pose_INVOKE( HandleRef classPointer , NxMat34 newvalue );
		[DllImport( "PhysX.dll", EntryPoint = "get_NxForceFieldDesc_pose" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxMat34 get_pose_INVOKE( HandleRef classPointer );
		[DllImport( "PhysX.dll", EntryPoint = "set_NxForceFieldDesc_actor" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_actor_INVOKE( HandleRef classPointer , HandleRef newvalue );
		[DllImport( "PhysX.dll", EntryPoint = "get_NxForceFieldDesc_actor" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_actor_INVOKE( HandleRef classPointer );
		[DllImport( "PhysX.dll", EntryPoint = "set_NxForceFieldDesc_coordinates" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_coordinates_INVOKE( HandleRef classPointer , NxForceFieldCoordinates newvalue );
		[DllImport( "PhysX.dll", EntryPoint = "get_NxForceFieldDesc_coordinates" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxForceFieldCoordinates get_coordinates_INVOKE( HandleRef classPointer );
		[DllImport( "PhysX.dll", EntryPoint = "set_NxForceFieldDesc_includeGroupShapes" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_includeGroupShapes_INVOKE( HandleRef classPointer , HandleRef newvalue );
		[DllImport( "PhysX.dll", EntryPoint = "get_NxForceFieldDesc_includeGroupShapes" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_includeGroupShapes_INVOKE( HandleRef classPointer );
		[DllImport( "PhysX.dll", EntryPoint = "set_NxForceFieldDesc_shapeGroups" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_shapeGroups_INVOKE( HandleRef classPointer , HandleRef newvalue );
		[DllImport( "PhysX.dll", EntryPoint = "get_NxForceFieldDesc_shapeGroups" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_shapeGroups_INVOKE( HandleRef classPointer );
		[DllImport( "PhysX.dll", EntryPoint = "set_NxForceFieldDesc_group" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_group_INVOKE( HandleRef classPointer , UInt16 newvalue );
		[DllImport( "PhysX.dll", EntryPoint = "get_NxForceFieldDesc_group" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern UInt16 get_group_INVOKE( HandleRef classPointer );
		[DllImport( "PhysX.dll", EntryPoint = "set_NxForceFieldDesc_groupsMask" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_groupsMask_INVOKE( HandleRef classPointer , HandleRef newvalue );
		[DllImport( "PhysX.dll", EntryPoint = "get_NxForceFieldDesc_groupsMask" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_groupsMask_INVOKE( HandleRef classPointer );
		[DllImport( "PhysX.dll", EntryPoint = "set_NxForceFieldDesc_kernel" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_kernel_INVOKE( HandleRef classPointer , HandleRef newvalue );
		[DllImport( "PhysX.dll", EntryPoint = "get_NxForceFieldDesc_kernel" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_kernel_INVOKE( HandleRef classPointer );
		[DllImport( "PhysX.dll", EntryPoint = "set_NxForceFieldDesc_forceFieldVariety" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_forceFieldVariety_INVOKE( HandleRef classPointer , UInt16 newvalue );
		[DllImport( "PhysX.dll", EntryPoint = "get_NxForceFieldDesc_forceFieldVariety" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern UInt16 get_forceFieldVariety_INVOKE( HandleRef classPointer );
		[DllImport( "PhysX.dll", EntryPoint = "set_NxForceFieldDesc_fluidType" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_fluidType_INVOKE( HandleRef classPointer , NxForceFieldType newvalue );
		[DllImport( "PhysX.dll", EntryPoint = "get_NxForceFieldDesc_fluidType" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxForceFieldType get_fluidType_INVOKE( HandleRef classPointer );
		[DllImport( "PhysX.dll", EntryPoint = "set_NxForceFieldDesc_clothType" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_clothType_INVOKE( HandleRef classPointer , NxForceFieldType newvalue );
		[DllImport( "PhysX.dll", EntryPoint = "get_NxForceFieldDesc_clothType" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxForceFieldType get_clothType_INVOKE( HandleRef classPointer );
		[DllImport( "PhysX.dll", EntryPoint = "set_NxForceFieldDesc_softBodyType" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_softBodyType_INVOKE( HandleRef classPointer , NxForceFieldType newvalue );
		[DllImport( "PhysX.dll", EntryPoint = "get_NxForceFieldDesc_softBodyType" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxForceFieldType get_softBodyType_INVOKE( HandleRef classPointer );
		[DllImport( "PhysX.dll", EntryPoint = "set_NxForceFieldDesc_rigidBodyType" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_rigidBodyType_INVOKE( HandleRef classPointer , NxForceFieldType newvalue );
		[DllImport( "PhysX.dll", EntryPoint = "get_NxForceFieldDesc_rigidBodyType" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxForceFieldType get_rigidBodyType_INVOKE( HandleRef classPointer );
		[DllImport( "PhysX.dll", EntryPoint = "set_NxForceFieldDesc_flags" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_flags_INVOKE( HandleRef classPointer , UInt32 newvalue );
		[DllImport( "PhysX.dll", EntryPoint = "get_NxForceFieldDesc_flags" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern UInt32 get_flags_INVOKE( HandleRef classPointer );
		/// <summary>
		/// The name crosses the boundary as a null-terminated ANSI (LPStr) string in both
		/// directions.
		/// </summary>
		[DllImport( "PhysX.dll", EntryPoint = "set_NxForceFieldDesc_name" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_name_INVOKE( HandleRef classPointer , [MarshalAs( UnmanagedType.LPStr )]string newvalue );
		[DllImport( "PhysX.dll", EntryPoint = "get_NxForceFieldDesc_name" )]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs( UnmanagedType.LPStr )]
		private static extern string get_name_INVOKE( HandleRef classPointer );
		[DllImport( "PhysX.dll", EntryPoint = "set_NxForceFieldDesc_userData" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_userData_INVOKE( HandleRef classPointer , IntPtr newvalue );
		[DllImport( "PhysX.dll", EntryPoint = "get_NxForceFieldDesc_userData" )]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_userData_INVOKE( HandleRef classPointer );
		/// <summary>
		/// Called only with false by the public constructor, so this type's native object never
		/// receives managed function pointers.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "new_NxForceFieldDesc")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxForceFieldDesc_INVOKE(bool do_override);
		[DllImport("PhysX.dll", EntryPoint = "NxForceFieldDesc_setToDefault")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxForceFieldDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit );
		[DllImport("PhysX.dll", EntryPoint = "NxForceFieldDesc_isValid")]
		[SuppressUnmanagedCodeSecurity]
		private static extern bool NxForceFieldDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit );
		/// <summary>
		/// Wraps an existing native pointer without creating a native object. It also skips the
		/// finalizer re-registration that the public constructor performs.
		/// </summary>
		internal NxForceFieldDesc( IntPtr ptr ) : base( ptr )
		{
		}

		// Constructors
		public NxForceFieldDesc() : base(new_NxForceFieldDesc_INVOKE(false))
		{
			// The native object was already created in the base constructor call, with overrides
			// off even when a subclass is being constructed.
			GC.ReRegisterForFinalize(this);
		}
		// Attribute Accessors

		public NxMat34 pose
		{
			get
			{
				// Each read calls the native getter; nothing is stored in the wrapper between
				// reads.
				NxMat34 returnValue = get_pose_INVOKE( ClassPointer );
				return returnValue;
			}
			set
			{
				set_pose_INVOKE( ClassPointer, value );
			}
		}

		/// <summary>
		/// A read returns null when the native field is zero; otherwise it returns the live wrapper
		/// from NxActor's table or a new one. Assigning null throws NullReferenceException when
		/// value.ClassPointer is read, before any native call.
		/// </summary>
		public PhysX.NET.NxActor actor
		{
			get
			{
				return PhysX.NET.NxActor.GetClass(get_actor_INVOKE( ClassPointer ));
			}
			set
			{
				set_actor_INVOKE( ClassPointer, value.ClassPointer );
			}
		}

		public NxForceFieldCoordinates coordinates
		{
			get
			{
				NxForceFieldCoordinates returnValue = get_coordinates_INVOKE( ClassPointer );
				return returnValue;
			}
			set
			{
				set_coordinates_INVOKE( ClassPointer, value );
			}
		}

		/// <summary>
		/// The array is not copied. The setter hands over only the native pointer of the given
		/// NxArray wrapper, and the getter wraps whatever pointer the native field holds, returning
		/// null for zero.
		/// </summary>
		public PhysX.NET.NxArray<PhysX.NET.NxForceFieldShapeDesc> includeGroupShapes
		{
			get
			{
				return PhysX.NET.NxArray<PhysX.NET.NxForceFieldShapeDesc>.GetClass(get_includeGroupShapes_INVOKE( ClassPointer ));
			}
			set
			{
				set_includeGroupShapes_INVOKE( ClassPointer, value.ClassPointer );
			}
		}

		/// <summary>
		/// This follows the same rules as includeGroupShapes: pointer in, pointer out, null on a
		/// zero pointer, and NullReferenceException on assigning null.
		/// </summary>
		public PhysX.NET.NxArray<PhysX.NET.NxForceFieldShapeGroup> shapeGroups
		{
			get
			{
				return PhysX.NET.NxArray<PhysX.NET.NxForceFieldShapeGroup>.GetClass(get_shapeGroups_INVOKE( ClassPointer ));
			}
			set
			{
				set_shapeGroups_INVOKE( ClassPointer, value.ClassPointer );
			}
		}

		/// <summary>
		/// A raw 16-bit value is passed through unchanged, with no range check on the managed side.
		/// </summary>
		public UInt16 group
		{
			get
			{
				UInt16 returnValue = get_group_INVOKE( ClassPointer );
				return returnValue;
			}
			set
			{
				set_group_INVOKE( ClassPointer, value );
			}
		}

		/// <summary>
		/// The getter returns null for a zero native pointer. The setter dereferences value, so
		/// assigning null throws before the native call.
		/// </summary>
		public PhysX.NET.NxGroupsMask groupsMask
		{
			get
			{
				return PhysX.NET.NxGroupsMask.GetClass(get_groupsMask_INVOKE( ClassPointer ));
			}
			set
			{
				set_groupsMask_INVOKE( ClassPointer, value.ClassPointer );
			}
		}

		/// <summary>
		/// Reads go through NxForceFieldKernel.GetClass, so repeated reads of the same pointer give
		/// the same wrapper while it is alive. A null assignment throws like the other object
		/// fields.
		/// </summary>
		public PhysX.NET.NxForceFieldKernel kernel
		{
			get
			{
				return PhysX.NET.NxForceFieldKernel.GetClass(get_kernel_INVOKE( ClassPointer ));
			}
			set
			{
				set_kernel_INVOKE( ClassPointer, value.ClassPointer );
			}
		}

		/// <summary>
		/// A raw 16-bit value is passed through unchanged, with no validation in the wrapper.
		/// </summary>
		public UInt16 forceFieldVariety
		{
			get
			{
				UInt16 returnValue = get_forceFieldVariety_INVOKE( ClassPointer );
				return returnValue;
			}
			set
			{
				set_forceFieldVariety_INVOKE( ClassPointer, value );
			}
		}

		/// <summary>
		/// The fluid, cloth, soft-body and rigid-body selectors are four independent fields of the
		/// same enum type. Setting one leaves the others as they were.
		/// </summary>
		public NxForceFieldType fluidType
		{
			get
			{
				NxForceFieldType returnValue = get_fluidType_INVOKE( ClassPointer );
				return returnValue;
			}
			set
			{
				set_fluidType_INVOKE( ClassPointer, value );
			}
		}

		public NxForceFieldType clothType
		{
			get
			{
				NxForceFieldType returnValue = get_clothType_INVOKE( ClassPointer );
				return returnValue;
			}
			set
			{
				set_clothType_INVOKE( ClassPointer, value );
			}
		}

		public NxForceFieldType softBodyType
		{
			get
			{
				NxForceFieldType returnValue = get_softBodyType_INVOKE( ClassPointer );
				return returnValue;
			}
			set
			{
				set_softBodyType_INVOKE( ClassPointer, value );
			}
		}

		public NxForceFieldType rigidBodyType
		{
			get
			{
				NxForceFieldType returnValue = get_rigidBodyType_INVOKE( ClassPointer );
				return returnValue;
			}
			set
			{
				set_rigidBodyType_INVOKE( ClassPointer, value );
			}
		}

		/// <summary>
		/// Each set replaces the whole 32-bit word. To change a single bit, read flags, alter the
		/// bit, and write the result back.
		/// </summary>
		public UInt32 flags
		{
			get
			{
				UInt32 returnValue = get_flags_INVOKE( ClassPointer );
				return returnValue;
			}
			set
			{
				set_flags_INVOKE( ClassPointer, value );
			}
		}

		/// <summary>
		/// Each read returns a new managed string converted from the native ANSI text.
		/// </summary>
		public string name
		{
			get
			{
				string returnValue = get_name_INVOKE( ClassPointer );
				return returnValue;
			}
			set
			{
				set_name_INVOKE( ClassPointer, value );
			}
		}

		/// <summary>
		/// This is stored and returned as an opaque pointer; the wrapper neither interprets nor
		/// frees what it points to.
		/// </summary>
		public IntPtr userData
		{
			get
			{
				IntPtr returnValue = get_userData_INVOKE( ClassPointer );
				return returnValue;
			}
			set
			{
				set_userData_INVOKE( ClassPointer, value );
			}
		}
		// Member Functions
		public void setToDefault()
		{
			// Unlike the joint descriptors, these methods are not overrides and have no managed
			// thunks. doSetFunctionPointers is whatever the base class holds, since this class's
			// constructor never sets it.
			NxForceFieldDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);;
		}
		public bool isValid()
		{
			// Forwards to native validation of the descriptor's current field values and returns
			// its result.
			return NxForceFieldDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);;
		}
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer( ptr );
			// The indexer overwrites any earlier entry for the same address, so the newest wrapper
			// wins.
			database[ptr] = new WeakReference(this);
		}
		public override void Dispose()
		{
			// The entry is removed before the base class disposes, while ClassPointer.Handle still
			// gives the key.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		public static NxForceFieldDesc GetClass(IntPtr ptr)
		{
			// A zero pointer gives null. A known, live pointer gives its existing wrapper. Any
			// other pointer, including one whose wrapper was collected, gets a new wrapper from
			// the internal constructor.
			if(ptr == IntPtr.Zero)
				return null;
			WeakReference reference;
			if (database.TryGetValue(ptr, out reference))
			{
				if(reference.IsAlive)
					return (NxForceFieldDesc)reference.Target;
			}
			return new NxForceFieldDesc(ptr);
		}

		// Callback management
			protected override List<IntPtr> CreateFunctionPointers()
			{
				// Returns the base list unchanged, so no callbacks are added for this type.
				List<IntPtr> list = base.CreateFunctionPointers();
				return list;
			}
	}
}
