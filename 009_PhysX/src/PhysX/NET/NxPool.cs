/*
 * Wraps a native pool object created through new_NxPool and keeps a static map from native pointer
 * to a weak reference to its managed wrapper. GetClass uses that map to hand back the existing
 * wrapper for a pointer while it is still alive. SetPointer adds entries and Dispose removes them.
 * The class adds no callbacks of its own to the base list.
 */
# pragma warning disable 1591

namespace PhysX.NET {
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;


	public class NxPool : DoxyBindObject {

		[DllImport("PhysX.dll", EntryPoint = "new_NxPool"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr new_NxPool_INVOKE(bool do_override);

		internal NxPool(System.IntPtr ptr)
			: base(ptr) {
		}

		public NxPool()
			: base(new_NxPool_INVOKE(false)) {
			GC.ReRegisterForFinalize(this);
		}

		protected override void SetPointer(System.IntPtr ptr) {
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}

		public override void Dispose() {
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// A zero pointer gives null; a missing or collected entry gets a fresh wrapper from the
		/// internal constructor.
		/// </summary>
		public static NxPool GetClass(IntPtr ptr) {
			if(ptr == IntPtr.Zero) {
				return null;
			}
			WeakReference cachedValue;
			if(database.TryGetValue(ptr, out cachedValue) && cachedValue.IsAlive) {
				return (NxPool)cachedValue.Target;
			}
			return new NxPool(ptr);
		}

		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

		protected override List<IntPtr> CreateFunctionPointers() {
			List<IntPtr> ret = base.CreateFunctionPointers();
			return ret;
		}
	}

}
