/*
 * Wraps a native profile-zone record as a .NET object whose properties read and write the native
 * fields directly through exported PhysX.dll accessors. A wrapper comes either from the public
 * constructor, which allocates a new native record, or from GetClass, which maps a native address
 * back to a wrapper. A static table of weak references keyed by native address lets repeated
 * GetClass calls on one address return the same live wrapper. Dispose drops that entry, so the
 * address can be wrapped afresh.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
	public class NxProfileZone : DoxyBindObject
	{
		/// <summary>
		/// Each field has a setter and getter export pair that takes the wrapped native pointer.
		/// SuppressUnmanagedCodeSecurity skips the runtime's security stack walk on every such
		/// call.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "set_NxProfileZone_name")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void set_NxProfileZone_name_INVOKE(HandleRef classPointer, string newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxProfileZone_name")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static string get_NxProfileZone_name_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxProfileZone_callCount")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void set_NxProfileZone_callCount_INVOKE(HandleRef classPointer, uint newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxProfileZone_callCount")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static uint get_NxProfileZone_callCount_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxProfileZone_hierTime")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void set_NxProfileZone_hierTime_INVOKE(HandleRef classPointer, uint newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxProfileZone_hierTime")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static uint get_NxProfileZone_hierTime_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxProfileZone_selfTime")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void set_NxProfileZone_selfTime_INVOKE(HandleRef classPointer, uint newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxProfileZone_selfTime")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static uint get_NxProfileZone_selfTime_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxProfileZone_recursionLevel")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void set_NxProfileZone_recursionLevel_INVOKE(HandleRef classPointer, uint newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxProfileZone_recursionLevel")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static uint get_NxProfileZone_recursionLevel_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxProfileZone_percent")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void set_NxProfileZone_percent_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxProfileZone_percent")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static float get_NxProfileZone_percent_INVOKE(HandleRef classPointer);
		/// <summary>
		/// This class always passes false here, and CreateFunctionPointers adds no entries, so this
		/// type installs no managed callbacks.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "new_NxProfileZone")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static IntPtr new_NxProfileZone_INVOKE(bool do_override);

		/// <summary>
		/// Wraps an existing native address without allocating; GetClass uses it when no live
		/// wrapper is listed.
		/// </summary>
		internal NxProfileZone(IntPtr ptr) : base(ptr) { }




		/// <summary>
		/// Every get and set goes straight to the native record with no managed copy, so a value
		/// changed on the native side shows up on the next read.
		/// </summary>
		public string name
		{
			set
			{

				set_NxProfileZone_name_INVOKE(ClassPointer, value);


			}
			get
			{

				string rValue = get_NxProfileZone_name_INVOKE(ClassPointer);
				return rValue;

			}
		}
		public uint callCount
		{
			set
			{

				set_NxProfileZone_callCount_INVOKE(ClassPointer, value);


			}
			get
			{

				uint rValue = get_NxProfileZone_callCount_INVOKE(ClassPointer);
				return rValue;

			}
		}
		public uint hierTime
		{
			set
			{

				set_NxProfileZone_hierTime_INVOKE(ClassPointer, value);


			}
			get
			{

				uint rValue = get_NxProfileZone_hierTime_INVOKE(ClassPointer);
				return rValue;

			}
		}
		public uint selfTime
		{
			set
			{

				set_NxProfileZone_selfTime_INVOKE(ClassPointer, value);


			}
			get
			{

				uint rValue = get_NxProfileZone_selfTime_INVOKE(ClassPointer);
				return rValue;

			}
		}
		public uint recursionLevel
		{
			set
			{

				set_NxProfileZone_recursionLevel_INVOKE(ClassPointer, value);


			}
			get
			{

				uint rValue = get_NxProfileZone_recursionLevel_INVOKE(ClassPointer);
				return rValue;

			}
		}
		public float percent
		{
			set
			{

				set_NxProfileZone_percent_INVOKE(ClassPointer, value);


			}
			get
			{

				float rValue = get_NxProfileZone_percent_INVOKE(ClassPointer);
				return rValue;

			}
		}
		/// <summary>
		/// The native record is allocated before the base constructor runs. ReRegisterForFinalize
		/// then re-enables finalization for this instance in case it was suppressed earlier.
		/// </summary>
		public NxProfileZone() : base(new_NxProfileZone_INVOKE(false))
		{
			System.GC.ReRegisterForFinalize(this);
		}
		/// <summary>
		/// Shared by all NxProfileZone instances and keyed by native address; weak references let
		/// listed wrappers still be collected.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			// The indexer overwrites any earlier entry for the same address, so the newest wrapper
			// wins instead of a duplicate-key exception.
			database[ptr] = new WeakReference(this);
		}
		public override void Dispose()
		{
			// The key is read before base.Dispose runs. Once it is removed, a later GetClass on
			// the same address builds a new wrapper instead of returning this disposed one.
			database.Remove(this.ClassPointer.Handle);
			base.Dispose();
		}

		public static NxProfileZone GetClass(IntPtr ptr)
		{
			// A zero address maps to null rather than to a wrapper around nothing.
			if (ptr == IntPtr.Zero)
			{
				return null;
			}
			WeakReference weakref;
			// A cached wrapper is reused only if it is both listed and not yet collected. For
			// example, a wrapper that was dropped and collected fails IsAlive and falls through to
			// a new wrapper.
			if ((database.TryGetValue(ptr, out weakref)) && (weakref.IsAlive))
			{
				return (NxProfileZone)weakref.Target;
			}
			return new NxProfileZone(ptr);
		}

		protected override List<IntPtr> CreateFunctionPointers()
		{
			// Nothing is appended to the base list, because this type exposes no overridable
			// methods.
			List<IntPtr> list = base.CreateFunctionPointers();
			return list;
		}
	}

}
