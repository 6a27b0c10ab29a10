/*
 * Wraps a native profiler data object whose zone count and zone pointer are read and written
 * straight through to native fields on every access. GetClass maps a native pointer to one managed
 * wrapper while that wrapper is alive, using a static table of weak references filled by
 * SetPointer and emptied by Dispose.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;


namespace PhysX.NET
{
	public class NxProfilerData : DoxyBindObject
	{
		internal NxProfilerData (IntPtr ptr)
			: base(ptr)
		{

		}
public uint numZones {
	get {
		uint __ret = get_NxProfilerData_numZones_INVOKE (ClassPointer);
		return __ret;
	}
	set {
		set_NxProfilerData_numZones_INVOKE (ClassPointer, value);
	}
}

/// <summary>
/// The getter wraps the native pointer through NxProfileZone.GetClass. The setter needs a non-null
/// value, because it reads value.ClassPointer.
/// </summary>
public NxProfileZone profileZones {
	get {
		return NxProfileZone.GetClass (get_NxProfilerData_profileZones_INVOKE (ClassPointer));
	}
	set {
		set_NxProfilerData_profileZones_INVOKE (ClassPointer, value.ClassPointer);
	}
}
		[DllImport ("PhysX.dll", EntryPoint = "set_NxProfilerData_numZones")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxProfilerData_numZones_INVOKE(HandleRef classPointer, uint newvalue);
		[DllImport ("PhysX.dll", EntryPoint = "get_NxProfilerData_numZones")]
		[SuppressUnmanagedCodeSecurity]
		private static extern uint get_NxProfilerData_numZones_INVOKE(HandleRef classPointer);
		[DllImport ("PhysX.dll", EntryPoint = "set_NxProfilerData_profileZones")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxProfilerData_profileZones_INVOKE(HandleRef classPointer, HandleRef newvalue);
		[DllImport ("PhysX.dll", EntryPoint = "get_NxProfilerData_profileZones")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_NxProfilerData_profileZones_INVOKE(HandleRef classPointer);

		[DllImport ("PhysX.dll", EntryPoint = "new_NxProfilerData")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxProfilerData_INVOKE (bool do_override);
		/// <summary>
		/// Always creates the native object with override off and never installs function pointers,
		/// even when a subclass calls it. CreateFunctionPointers here adds nothing of its own.
		/// </summary>
		public NxProfilerData ()
			: base(new_NxProfilerData_INVOKE(false))
		{
			GC.ReRegisterForFinalize (this);
		}

		protected override void SetPointer (IntPtr ptr)
		{
			base.SetPointer (ptr);
			database[ptr] = new WeakReference (this);
		}

		public override void Dispose ()
		{
			database.Remove (ClassPointer.Handle);
			base.Dispose ();
		}

		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr,WeakReference> ();
		/// <summary>
		/// A zero pointer gives null, and a recorded wrapper whose target is still alive is
		/// returned as is; otherwise a new wrapper is built for the pointer.
		/// </summary>
		public static NxProfilerData GetClass(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero) {
				return null;
			}

			WeakReference item;
			if (database.TryGetValue (ptr, out item) && item.IsAlive) {
				return (NxProfilerData)item.Target;
			}
			return new NxProfilerData (ptr);
		}

		protected override List<IntPtr> CreateFunctionPointers ()
		{
			List<IntPtr> functionPointers = base.CreateFunctionPointers ();
			return functionPointers;
		}
	}
}
