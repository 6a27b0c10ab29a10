/*
 * Wraps a native NxPMap object from PhysX.dll, whose dataSize count and raw data pointer are read
 * and written through P/Invoke on ClassPointer. A static table maps each pointer passed to
 * SetPointer to a weak reference to its wrapper. GetClass checks that table so repeated lookups of
 * one pointer reuse a live wrapper, and Dispose drops the entry.
 */
using System;
using System.Collections.Generic;
using System.Security;
using PhysX.NET.Math;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
	public class NxPMap : DoxyBindObject
	{
		#region Dll imports
		[DllImport("PhysX.dll", EntryPoint = "set_NxPMap_dataSize"),SuppressUnmanagedCodeSecurity]
		private static extern void set_NxPMap_dataSize_INVOKE(HandleRef classPointer, global::System.UInt32 newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxPMap_dataSize"),SuppressUnmanagedCodeSecurity]
		private static extern global::System.UInt32 get_NxPMap_dataSize_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxPMap_data"),SuppressUnmanagedCodeSecurity]
		private static extern void set_NxPMap_data_INVOKE(HandleRef classPointer, global::System.IntPtr newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxPMap_data"),SuppressUnmanagedCodeSecurity]
		private static extern global::System.IntPtr get_NxPMap_data_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "new_NxPMap"),SuppressUnmanagedCodeSecurity]
		private static extern global::System.IntPtr new_NxPMap_INVOKE(bool do_override);
		#endregion
		#region Constructors
		/// <summary>
		/// Internal constructor.
		/// </summary>
		internal NxPMap(IntPtr ptr):base(ptr)
		{
		}
		#endregion

		#region Methods
		public UInt32 dataSize
		{
			get
			{
				UInt32 _ret = get_NxPMap_dataSize_INVOKE(ClassPointer);
				return _ret;
			}
			set
			{
				set_NxPMap_dataSize_INVOKE(ClassPointer,value);
			}
		}
		public IntPtr data
		{
			get
			{
				IntPtr _ret = get_NxPMap_data_INVOKE(ClassPointer);
				return _ret;
			}
			set
			{
				set_NxPMap_data_INVOKE(ClassPointer,value);
			}
		}
		public NxPMap() : base(new_NxPMap_INVOKE(false))
		{
			GC.ReRegisterForFinalize(this);
		}

		/// <summary>
		/// Weak references let a listed wrapper still be collected; a later SetPointer with the
		/// same pointer overwrites its entry.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr,WeakReference>();
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}
		public override void Dispose()
		{
			// With the entry gone, a later GetClass for this pointer builds a new wrapper instead
			// of returning this disposed one.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		public static NxPMap GetClass(IntPtr ptr)
		{
			if(ptr == IntPtr.Zero)
				return null;

			WeakReference weakreference;
			if(database.TryGetValue(ptr, out weakreference))
			{
				// A collected wrapper leaves a dead entry, which stays in the table; the lookup
				// falls through and a new wrapper is created.
				if(weakreference.IsAlive)
					return (NxPMap)weakreference.Target;
			}
			return new NxPMap(ptr);
		}

		protected override System.Collections.Generic.List<IntPtr> CreateFunctionPointers()
		{
			// No entries are added here; the base list is returned unchanged.
			var list = base.CreateFunctionPointers();
			return list;
		}
		#endregion
	}
}
