/*
 * Wraps a native ray made of an NxExtendedVec3 origin and an NxVec3 direction. Every property read
 * or write goes through PhysX.dll using this object's handle. The public constructor creates the
 * native ray with callbacks off. GetClass uses a static table of weak references to return an
 * existing wrapper for a native pointer or to build a new one.
 */
using PhysX.NET.Math;
using System;

namespace PhysX.NET
{
	using System;
	using System.Security;
	using System.Runtime.InteropServices;
	using System.Collections.Generic;
	
	public class NxExtendedRay : DoxyBindObject
	{	
		#region Imports
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="set_NxExtendedRay_orig")]
		private static extern void set_NxExtendedRay_orig_INVOKE(HandleRef classPointer, NxExtendedVec3 newvalue);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="get_NxExtendedRay_orig")]
		private static extern NxExtendedVec3 get_NxExtendedRay_orig_INVOKE(HandleRef classPointer);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="set_NxExtendedRay_dir")]
		private static extern void set_NxExtendedRay_dir_INVOKE(HandleRef classPointer, NxVec3 newvalue);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="get_NxExtendedRay_dir")]
		private static extern NxVec3 get_NxExtendedRay_dir_INVOKE(HandleRef classPointer);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="new_NxExtendedRay")]
		private static extern IntPtr new_NxExtendedRay_INVOKE(bool do_override);
		
		#endregion
		internal NxExtendedRay(IntPtr ptr)
			: base(ptr)
		{
		}
		
		/// <summary>
		/// origin of the ray
		/// </summary>
		public NxExtendedVec3 orig
		{
			get
			{
				NxExtendedVec3 __result = get_NxExtendedRay_orig_INVOKE(ClassPointer);
				return __result;
			}
			set
			{
				set_NxExtendedRay_orig_INVOKE(ClassPointer, value);
			}
		}
		
		/// <summary>
		/// <para> unit vector</para>
		///  normalized direction of the ray 
		/// </summary>
		public NxVec3 dir
		{
			get
			{
				// Each read is a fresh native call, so it sees any change made to the native ray
				// since the last read.
				NxVec3 __result = get_NxExtendedRay_dir_INVOKE(ClassPointer);
				return __result;
			}
			set
			{
				// Nothing on the managed side normalizes the value, so a direction that is not
				// unit length is stored as given.
				set_NxExtendedRay_dir_INVOKE(ClassPointer, value);
			}
		}
		
		/// <summary>
		/// Passing false creates the native ray without managed callback pointers.
		/// ReRegisterForFinalize puts this wrapper back on the finalization queue.
		/// </summary>
		public NxExtendedRay():base(new_NxExtendedRay_INVOKE(false))
		{
			GC.ReRegisterForFinalize(this);
		}
		
		#region Database
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}
		public override void Dispose()
		{
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		public static NxExtendedRay GetClass(IntPtr ptr)
		{
			// A zero pointer maps to null rather than to a wrapper.
			if(ptr == IntPtr.Zero) {
				return null;
			}
			WeakReference wr;
			// A live entry returns the same wrapper. A missing or collected entry gets a new
			// wrapper from the internal constructor.
			if(database.TryGetValue(ptr, out wr) && wr.IsAlive)
				return (NxExtendedRay)wr.Target;
			else
				return new NxExtendedRay(ptr);
		}
		#endregion
		
		#region Callback
		protected override List<IntPtr> CreateFunctionPointers()
		{
			// The ray adds no callbacks of its own, so only the base class's pointers are
			// returned.
			List<IntPtr> list = base.CreateFunctionPointers();
			return list;
		}
		#endregion
	}
}
