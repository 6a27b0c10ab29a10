/*
 * Wraps a native soft body notify object that has no members of its own. The public constructor
 * creates the native object through PhysX.dll. A static weak-reference table, filled by SetPointer
 * and cleared by Dispose, maps native pointers back to live wrappers for GetClass.
 */
namespace PhysX.NET
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	
	public class NxSoftBodyUserNotify : DoxyBindObject
	{
		[DllImport("PhysX.dll", EntryPoint = "new_NxSoftBodyUserNotify")][System.Security.SuppressUnmanagedCodeSecurity]private static extern IntPtr new_NxSoftBodyUserNotify_INVOKE(bool do_override);

		internal NxSoftBodyUserNotify(IntPtr ptr) : base(ptr) { }

		public NxSoftBodyUserNotify() : base(new_NxSoftBodyUserNotify_INVOKE(false))
		{
			GC.ReRegisterForFinalize(this);
		}

		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}
		public override void Dispose()
		{
			database.Remove(this.ClassPointer.Handle);
			base.Dispose();
		}
		/// <summary>
		/// A zero pointer gives null, and a dead or missing entry gives a new wrapper.
		/// </summary>
		public static NxSoftBodyUserNotify GetClass(IntPtr ptr) {WeakReference wr;if(ptr==IntPtr.Zero){return null;}; if(database.TryGetValue(ptr, out wr) && wr.IsAlive) {return (NxSoftBodyUserNotify)wr.Target;}	
			return new NxSoftBodyUserNotify(ptr);
		}

		/// <summary>
		/// Contributes no function pointers beyond those from the base class.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers()
		{
			List<IntPtr> funcList = base.CreateFunctionPointers();
			return funcList;
		}
	}
}
