/*
 * Wraps a native material descriptor held by PhysX.dll, forwarding every property read or write
 * and the setToDefault and isValid calls as P/Invoke calls on the wrapper's ClassPointer. Values
 * therefore live only in native memory, and the managed side caches nothing. A static table maps
 * native addresses to weak references of their wrappers: SetPointer adds an entry, Dispose removes
 * it, and GetClass looks in it to return an existing live wrapper before building a new one. The
 * nested spring descriptor crosses as a raw pointer and is turned back into a wrapper through
 * NxSpringDesc.GetClass.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET
{
	/// <summary>
	/// Every property and method dereferences ClassPointer in an imported call, so an instance must
	/// already hold a native object before any member is used.
	/// </summary>
	public class NxMaterialDesc : DoxyBindObject
	{
		/// <summary>
		/// DLL Imported function
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "set_NxMaterialDesc_dynamicFriction")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxMaterialDesc_dynamicFriction_INVOKE(
				[In] HandleRef classPointer,
				float newvalue);

		/// <summary>
		/// Each field of the native descriptor has a get_/set_ pair of exports that take the object
		/// handle first; float, uint, NxVec3 and NxCombineMode values are passed straight across.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "get_NxMaterialDesc_dynamicFriction")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxMaterialDesc_dynamicFriction_INVOKE(
				[In] HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxMaterialDesc_staticFriction")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxMaterialDesc_staticFriction_INVOKE(
				[In] HandleRef classPointer,
				float newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxMaterialDesc_staticFriction")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxMaterialDesc_staticFriction_INVOKE(
				[In] HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxMaterialDesc_restitution")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxMaterialDesc_restitution_INVOKE(
				[In] HandleRef classPointer,
				float newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxMaterialDesc_restitution")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxMaterialDesc_restitution_INVOKE(
				[In] HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxMaterialDesc_dynamicFrictionV")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxMaterialDesc_dynamicFrictionV_INVOKE(
				[In] HandleRef classPointer,
				float newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxMaterialDesc_dynamicFrictionV")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxMaterialDesc_dynamicFrictionV_INVOKE(
				[In] HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxMaterialDesc_staticFrictionV")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxMaterialDesc_staticFrictionV_INVOKE(
				[In] HandleRef classPointer,
				float newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxMaterialDesc_staticFrictionV")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxMaterialDesc_staticFrictionV_INVOKE(
				[In] HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxMaterialDesc_dirOfAnisotropy")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxMaterialDesc_dirOfAnisotropy_INVOKE(
				[In] HandleRef classPointer,
				NxVec3 newvalue);
				
		[DllImport("PhysX.dll", EntryPoint = "get_NxMaterialDesc_dirOfAnisotropy")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxVec3 get_NxMaterialDesc_dirOfAnisotropy_INVOKE(
				[In] HandleRef classPointer);
				
		[DllImport("PhysX.dll", EntryPoint = "set_NxMaterialDesc_flags")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxMaterialDesc_flags_INVOKE(
				[In] HandleRef classPointer,
				uint newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxMaterialDesc_flags")]
		[SuppressUnmanagedCodeSecurity]
		private static extern uint get_NxMaterialDesc_flags_INVOKE(
				[In] HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxMaterialDesc_frictionCombineMode")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxMaterialDesc_frictionCombineMode_INVOKE(
				[In] HandleRef classPointer,
				NxCombineMode newvalue);
				
		[DllImport("PhysX.dll", EntryPoint = "get_NxMaterialDesc_frictionCombineMode")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxCombineMode get_NxMaterialDesc_frictionCombineMode_INVOKE(
				[In] HandleRef classPointer);
				
		[DllImport("PhysX.dll", EntryPoint = "set_NxMaterialDesc_restitutionCombineMode")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxMaterialDesc_restitutionCombineMode_INVOKE(
				[In] HandleRef classPointer,
				NxCombineMode newvalue);
				
		[DllImport("PhysX.dll", EntryPoint = "get_NxMaterialDesc_restitutionCombineMode")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxCombineMode get_NxMaterialDesc_restitutionCombineMode_INVOKE(
				[In] HandleRef classPointer);
				
		/// <summary>
		/// The spring descriptor is passed as a handle to another native object rather than as a
		/// value, so the setter hands over that object's ClassPointer.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "set_NxMaterialDesc_spring")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxMaterialDesc_spring_INVOKE(
				[In] HandleRef classPointer,
				[In] HandleRef newvalue);

		/// <summary>
		/// Returns the native address of the spring descriptor, which the spring property turns
		/// back into a managed wrapper.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "get_NxMaterialDesc_spring")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_NxMaterialDesc_spring_INVOKE(
				[In] HandleRef classPointer);

		/// <summary>
		/// Allocates a new native descriptor and returns its address; the public constructor passes
		/// false for do_override.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "new_NxMaterialDesc")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxMaterialDesc_INVOKE(bool do_override);

		/// <summary>
		/// call_explicit receives the wrapper's doSetFunctionPointers value, which is forwarded
		/// unchanged.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxMaterialDesc_setToDefault")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxMaterialDesc_setToDefault_INVOKE(
				[In] HandleRef classPointer, 
				bool call_explicit);

		[DllImport("PhysX.dll", EntryPoint = "NxMaterialDesc_isValid")]
		[SuppressUnmanagedCodeSecurity]
		private static extern bool NxMaterialDesc_isValid_INVOKE(
				[In] HandleRef classPointer, 
				bool call_explicit);

		/// <summary>
		/// Internal constructor used for downcasting.
		/// </summary>
		internal NxMaterialDesc(IntPtr ptr) : base(ptr){
		}

		/// <summary>
		/// The class property
		/// </summary>
		
		public float dynamicFriction
		{
			// Each get is a fresh native read, so a value written through the setter, or changed
			// on the native side, shows up on the next read.
			get
			{
				float __value = get_NxMaterialDesc_dynamicFriction_INVOKE(ClassPointer);
				return __value;
			}

			// No range check is made on the managed side, so any float, including a negative value
			// or NaN, reaches the native field as given.
			set
			{
				set_NxMaterialDesc_dynamicFriction_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// The class property
		/// </summary>
		
		public float staticFriction
		{
			get
			{
				float __value = get_NxMaterialDesc_staticFriction_INVOKE(ClassPointer);
				return __value;
			}

			set
			{
				set_NxMaterialDesc_staticFriction_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// The class property
		/// </summary>
		
		public float restitution
		{
			get
			{
				float __value = get_NxMaterialDesc_restitution_INVOKE(ClassPointer);
				return __value;
			}

			set
			{
				set_NxMaterialDesc_restitution_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// The class property
		/// </summary>
		
		public float dynamicFrictionV
		{
			get
			{
				float __value = get_NxMaterialDesc_dynamicFrictionV_INVOKE(ClassPointer);
				return __value;
			}

			set
			{
				set_NxMaterialDesc_dynamicFrictionV_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// The class property
		/// </summary>
		
		public float staticFrictionV
		{
			get
			{
				float __value = get_NxMaterialDesc_staticFrictionV_INVOKE(ClassPointer);
				return __value;
			}

			set
			{
				set_NxMaterialDesc_staticFrictionV_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// The class property
		/// </summary>
		
		public NxVec3 dirOfAnisotropy
		{
			get
			{
				NxVec3 __value = get_NxMaterialDesc_dirOfAnisotropy_INVOKE(ClassPointer);
				return __value;
			}

			set
			{
				// The vector is passed straight to the native setter; the wrapper does not
				// normalise or check it.
				set_NxMaterialDesc_dirOfAnisotropy_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// The class property
		/// </summary>
		
		public uint flags
		{
			get
			{
				uint __value = get_NxMaterialDesc_flags_INVOKE(ClassPointer);
				return __value;
			}

			set
			{
				// The raw uint is stored as given; this wrapper defines no bit names or masks for
				// it.
				set_NxMaterialDesc_flags_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// The class property
		/// </summary>
		
		public NxCombineMode frictionCombineMode
		{
			get
			{
				NxCombineMode __value = get_NxMaterialDesc_frictionCombineMode_INVOKE(ClassPointer);
				return __value;
			}

			set
			{
				// NxCombineMode crosses the boundary as its enum value.
				set_NxMaterialDesc_frictionCombineMode_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// The class property
		/// </summary>
		
		public NxCombineMode restitutionCombineMode
		{
			get
			{
				NxCombineMode __value = get_NxMaterialDesc_restitutionCombineMode_INVOKE(ClassPointer);
				return __value;
			}

			set
			{
				set_NxMaterialDesc_restitutionCombineMode_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// The class property
		/// </summary>
		
		public NxSpringDesc spring
		{
			get
			{
				// NxSpringDesc.GetClass converts the returned native address into a managed
				// wrapper, and the cast names the expected type.
				return (NxSpringDesc)(NxSpringDesc.GetClass(get_NxMaterialDesc_spring_INVOKE(ClassPointer)));
			}

			set
			{
				// Reading value.ClassPointer means that assigning null throws
				// NullReferenceException before any native call is made.
				set_NxMaterialDesc_spring_INVOKE(ClassPointer, value.ClassPointer);
			}
		}
		/// <summary>
		/// Constructor for C++
		/// </summary>
		public NxMaterialDesc() : 
				base(new_NxMaterialDesc_INVOKE(false))
		{
			// GC.ReRegisterForFinalize re-enables this instance's finalizer after the base
			// constructor has run, cancelling any SuppressFinalize applied to it; the internal
			// pointer constructor makes no such call.
			System.GC.ReRegisterForFinalize(this);
		}

		/// <summary>
		/// Class member
		/// </summary>
		public void  setToDefault(){
			// The reset happens in native memory, so the next property reads return whatever
			// defaults the native side sets.
			NxMaterialDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		
		/// <summary>
		/// Class member
		/// </summary>
		public bool  isValid(){
			// Validation is done entirely on the native side against the current native field
			// values, including those written through the properties.
			return NxMaterialDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
		}


		/// <summary>
		/// Registers this wrapper under its native address so GetClass can find it later.
		/// </summary>
		protected override void SetPointer(System.IntPtr ptr)
		{
 			base.SetPointer (ptr);
			// The indexer overwrites an existing entry, so a second SetPointer with the same
			// address replaces the earlier wrapper and the table never holds two entries for one
			// address.
			database[ptr] = new WeakReference(this);
		}

		/// <summary>
		/// Destructor.
		/// </summary>
		public override void Dispose()
		{
			// The entry is removed before base.Dispose runs, using the handle ClassPointer holds
			// at that moment; removing a key that is not present has no effect in a Dictionary.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// Static lookup to get a NxMaterialDesc.
		/// This is useful for downcast retrieved classes.
		/// </summary>
		public static NxMaterialDesc GetClass(IntPtr ptr)
		{
			// A zero address returns null rather than a wrapper around nothing.
			if(ptr == IntPtr.Zero)
				return null;
			WeakReference weakref;
			// Both checks are needed, because an entry can outlive its wrapper: once the wrapper
			// is collected, IsAlive is false and the lookup falls through to building a new
			// wrapper.
			if(database.TryGetValue(ptr, out weakref) && weakref.IsAlive){
				return ((NxMaterialDesc)weakref.Target);
			}
                        else{
                                // Built through the internal constructor, which passes ptr to the
                                // base and does not call GC.ReRegisterForFinalize.
                                return new NxMaterialDesc(ptr);
                        }
		}

		/// <summary>
		/// This class adds no callbacks of its own, so the list holds exactly what the base
		/// supplies.
		/// </summary>
		protected override System.Collections.Generic.List<IntPtr> CreateFunctionPointers()
		{
			List<IntPtr> list = base.CreateFunctionPointers ();
			return list;
		}

		/// <summary>
		/// Static and shared by every NxMaterialDesc. Entries are keyed by native address, and the
		/// weak references let a listed wrapper still be garbage-collected.
		/// </summary>
		private static Dictionary<IntPtr,WeakReference> database = new Dictionary<IntPtr, WeakReference>();
	}
}
