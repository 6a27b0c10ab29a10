/*
 * Wraps a native sphere that has an NxExtendedVec3 center and a float radius. Both are read and
 * written through PhysX.dll on every property access. Three public constructors build the native
 * object empty, from a given center and radius, or as a copy of another sphere. Each of them
 * passes false, so no managed callbacks are set. A static table of weak references maps native
 * pointers back to live wrappers for GetClass, and Dispose removes this wrapper's entry.
 */
using PhysX.NET.Math;
using System;

namespace PhysX.NET
{
	using System;
	using System.Security;
	using System.Runtime.InteropServices;
	using System.Collections.Generic;
	
	public class NxExtendedSphere : DoxyBindObject
	{	
		#region Imports
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="set_NxExtendedSphere_center")]
		private static extern void set_NxExtendedSphere_center_INVOKE(HandleRef classPointer, NxExtendedVec3 newvalue);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="get_NxExtendedSphere_center")]
		private static extern NxExtendedVec3 get_NxExtendedSphere_center_INVOKE(HandleRef classPointer);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="set_NxExtendedSphere_radius")]
		private static extern void set_NxExtendedSphere_radius_INVOKE(HandleRef classPointer, float newvalue);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="get_NxExtendedSphere_radius")]
		private static extern float get_NxExtendedSphere_radius_INVOKE(HandleRef classPointer);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="new_NxExtendedSphere")]
		private static extern IntPtr new_NxExtendedSphere_INVOKE(bool do_override);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="new_NxExtendedSphere_1")]
		private static extern IntPtr new_NxExtendedSphere_1_INVOKE(bool do_override, NxExtendedVec3 _center, float _radius);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="new_NxExtendedSphere_2")]
		private static extern IntPtr new_NxExtendedSphere_2_INVOKE(bool do_override, HandleRef sphere);
		
		#endregion
		internal NxExtendedSphere(IntPtr ptr)
			: base(ptr)
		{
		}
		
		/// <summary>
		/// sphere center
		/// </summary>
		public NxExtendedVec3 center
		{
			get
			{
				NxExtendedVec3 __result = get_NxExtendedSphere_center_INVOKE(ClassPointer);
				return __result;
			}
			set
			{
				set_NxExtendedSphere_center_INVOKE(ClassPointer, value);
			}
		}
		
		/// <summary>
		/// radius value
		/// </summary>
		public float radius
		{
			get
			{
				float __result = get_NxExtendedSphere_radius_INVOKE(ClassPointer);
				return __result;
			}
			set
			{
				// The managed side does no range check, so a zero or negative radius is passed
				// straight to the native field.
				set_NxExtendedSphere_radius_INVOKE(ClassPointer, value);
			}
		}
		
		public NxExtendedSphere():base(new_NxExtendedSphere_INVOKE(false))
		{
			GC.ReRegisterForFinalize(this);
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="_center"> sphere's center</param>
		/// <param name="_radius"> sphere's radius</param>
		public NxExtendedSphere(ref NxExtendedVec3 _center, float _radius):base(new_NxExtendedSphere_1_INVOKE(false, _center, _radius))
		{
			GC.ReRegisterForFinalize(this);
		}
		
		/// <summary>
		/// Copy constructor.
		/// </summary>
		/// <param name="sphere"> the other sphere</param>
		public NxExtendedSphere(NxExtendedSphere sphere):base(new_NxExtendedSphere_2_INVOKE(false, sphere != null ? sphere.ClassPointer : DoxyBindObject.NullRef))
		{
			GC.ReRegisterForFinalize(this);
		}
		
		#region Database
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			// Entries are keyed by native pointer, so a later SetPointer with the same pointer
			// replaces the earlier entry.
			database[ptr] = new WeakReference(this);
		}
		public override void Dispose()
		{
			// Removing the entry stops GetClass from returning this disposed wrapper for its
			// pointer.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		public static NxExtendedSphere GetClass(IntPtr ptr)
		{
			if(ptr == IntPtr.Zero) {
				return null;
			}
			WeakReference wr;
			// A live entry returns the same wrapper. A missing or collected entry gets a new one
			// from the internal constructor.
			if(database.TryGetValue(ptr, out wr) && wr.IsAlive)
				return (NxExtendedSphere)wr.Target;
			else
				return new NxExtendedSphere(ptr);
		}
		#endregion
		
		#region Callback
		protected override List<IntPtr> CreateFunctionPointers()
		{
			// The sphere registers no callbacks beyond those of its base class.
			List<IntPtr> list = base.CreateFunctionPointers();
			return list;
		}
		#endregion
	}
}
