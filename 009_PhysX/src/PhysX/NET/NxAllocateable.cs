/*
 * Wraps a native allocatable object in a managed class. A static table maps each native pointer to
 * a weak reference on its wrapper, so GetClass can return the wrapper already created for a
 * pointer instead of building another one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET {
	using aligned_size_t = System.UInt32;
	using uint8_t = System.Byte;

	public class NxAllocateable : DoxyBindObject {
		[DllImport("PhysX.dll", EntryPoint = "new_NxAllocateable")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxAllocateable_INVOKE(Boolean do_override);

		internal NxAllocateable(IntPtr ptr) : base(ptr) {}

		/// <summary>
		/// Passes false to the native constructor, so no managed callbacks are installed.
		/// Finalization is re-enabled so this wrapper's finalizer still runs.
		/// </summary>
		public NxAllocateable() : base(new_NxAllocateable_INVOKE(false)) {
			GC.ReRegisterForFinalize(this);
		}

		#region from base class `DoxyBindObject'
		protected override void SetPointer(IntPtr ptr) {
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}

		public override void Dispose() {
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		public static new NxAllocateable GetClass(IntPtr ptr) {
			if(ptr == IntPtr.Zero) { return null; }

			WeakReference wr;
			// A dead weak reference is treated like a missing entry, and a fresh wrapper is
			// created through the internal constructor.
			if(database.TryGetValue(ptr, out wr) && wr.IsAlive) {
				return (NxAllocateable) wr.Target;
			}
			else {
				return new NxAllocateable(ptr);
			}
		}

		protected override List<IntPtr> CreateFunctionPointers() {
			List<IntPtr> fnptrs = base.CreateFunctionPointers();
			return fnptrs;
		}
		#endregion
	}
}
