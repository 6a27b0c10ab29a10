/*
 * Wraps a native pair-flag record in PhysX.dll that holds a two-entry array of object pointers and
 * a uint flags word, reached through exported get/set functions on ClassPointer. The objects
 * property copies the two pointers into a new managed array on every read. isActorPair is
 * forwarded to native code and returns its uint unchanged. A static weak-reference table keyed by
 * native address lets GetClass return a live wrapper already registered for a pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Security;

namespace PhysX.NET
{
	public class NxPairFlag: DoxyBindObject {
		/// <summary>
		/// DLL Imported function
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "set_NxPairFlag_objects")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxPairFlag_objects_INVOKE(
				[In] HandleRef classPointer,
				[In, MarshalAs(UnmanagedType.LPArray, SizeConst = 2)] IntPtr[] newvalue);
				
		/// <summary>
		/// The getter export fills a buffer supplied by the caller instead of returning an array,
		/// so the managed side allocates room for two pointers first.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "get_NxPairFlag_objects")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void get_NxPairFlag_objects_INVOKE(
				[In] HandleRef classPointer,
				[Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 2)] IntPtr[] value);
				
		[DllImport("PhysX.dll", EntryPoint = "set_NxPairFlag_flags")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxPairFlag_flags_INVOKE(
				[In] HandleRef classPointer,
				uint newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxPairFlag_flags")]
		[SuppressUnmanagedCodeSecurity]
		private static extern uint get_NxPairFlag_flags_INVOKE(
				[In] HandleRef classPointer);

		/// <summary>
		/// The native result comes back as a uint, and the wrapper does not convert it to bool.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxPairFlag_isActorPair")]
		[SuppressUnmanagedCodeSecurity]
		private static extern uint NxPairFlag_isActorPair_INVOKE(
				[In] HandleRef classPointer, 
				bool call_explicit);

		[DllImport("PhysX.dll", EntryPoint = "new_NxPairFlag")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxPairFlag_INVOKE(bool do_override);

		/// <summary>
		/// Internal constructor used for downcasting.
		/// </summary>
		internal NxPairFlag(IntPtr ptr) : base(ptr){
		}

		/// <summary>
		/// The class property
		/// </summary>
		
		public System.IntPtr[] objects
		{
			get
			{
				// Each read makes a new two-element array, so two reads give distinct arrays with
				// equal contents, and writing into one changes nothing natively until it is
				// assigned back through the setter.
				System.IntPtr[] __value = new System.IntPtr[2];
				get_NxPairFlag_objects_INVOKE(ClassPointer, __value);
				return __value;
			}

			set
			{
				// The caller's array goes to native code as given; the wrapper does not check its
				// length.
				set_NxPairFlag_objects_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// The class property
		/// </summary>
		
		public uint flags
		{
			get
			{
				uint __value = get_NxPairFlag_flags_INVOKE(ClassPointer);
				return __value;
			}

			set
			{
				// The raw uint is written without masking or interpretation.
				set_NxPairFlag_flags_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// Class member
		/// </summary>
		public uint isActorPair(){
			// doSetFunctionPointers is forwarded as call_explicit, the same way the other
			// wrappers' native members receive it.
			return NxPairFlag_isActorPair_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		
		/// <summary>
		/// Constructor for C++
		/// </summary>
		public NxPairFlag() : 
				base(new_NxPairFlag_INVOKE(false))
		{
			// Re-enables finalization for instances made by this constructor; wrappers built by
			// GetClass through the internal constructor skip this.
			System.GC.ReRegisterForFinalize(this);
		}

		protected override void SetPointer(System.IntPtr ptr)
		{
 			base.SetPointer (ptr);
			// Records this wrapper under its native address; a repeated address overwrites the
			// earlier entry.
			database[ptr] = new WeakReference(this);
		}

		/// <summary>
		/// Destructor.
		/// </summary>
		public override void Dispose()
		{
			// The entry is removed while ClassPointer still holds the handle, before the base
			// releases anything.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// Static lookup to get a NxPairFlag.
		/// This is useful for downcast retrieved classes.
		/// </summary>
		public static NxPairFlag GetClass(IntPtr ptr)
		{
			if(ptr == IntPtr.Zero)
				return null;
			WeakReference weakref;
			// A missing entry and a collected wrapper both fall through to creating a new wrapper
			// for the same address.
			if(database.TryGetValue(ptr, out weakref) && weakref.IsAlive){
				return ((NxPairFlag)weakref.Target);
			}
                        else{
                                return new NxPairFlag(ptr);
                        }
		}

		protected override System.Collections.Generic.List<IntPtr> CreateFunctionPointers()
		{
			List<IntPtr> list = base.CreateFunctionPointers ();
			return list;
		}

		/// <summary>
		/// Static map from native address to weak wrapper reference, shared by all NxPairFlag
		/// instances.
		/// </summary>
		private static Dictionary<IntPtr,WeakReference> database = new Dictionary<IntPtr, WeakReference>();
	}
}
