/*
 * Wraps a native record of one controller hitting another. It exposes the moving controller and
 * the other controller as properties that read and write the native fields directly. It uses the
 * same weak-reference address table as the other wrappers: SetPointer records the wrapper, Dispose
 * removes it, and GetClass reuses a live wrapper or makes a new one.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Security;
namespace PhysX.NET {

	/**
	\brief Describe a hit between a #NxController and another #NxController.
	*/
	public class NxControllersHit : DoxyBindObject {

		private static Dictionary<nint, WeakReference> database = new Dictionary<nint, WeakReference>();

		[DllImport("PhysX.dll", EntryPoint = "set_NxControllersHit_controller"), SuppressUnmanagedCodeSecurity]
			extern static void set_NxControllersHit_controller_INVOKE(HandleRef classPointer, HandleRef newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxControllersHit_controller"), SuppressUnmanagedCodeSecurity]
			extern static nint get_NxControllersHit_controller_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxControllersHit_other"), SuppressUnmanagedCodeSecurity]
			extern static void set_NxControllersHit_other_INVOKE(HandleRef classPointer, HandleRef newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxControllersHit_other"), SuppressUnmanagedCodeSecurity]
			extern static nint get_NxControllersHit_other_INVOKE(HandleRef classPointer);
		internal NxControllersHit(nint ptr) : base(ptr) { }

		[DllImport("PhysX.dll", EntryPoint = "new_NxControllersHit"), SuppressUnmanagedCodeSecurity]
			extern static nint new_NxControllersHit_INVOKE(bool do_override);
		///<summary> The controller that the NxController::move() function is called on. </summary>
		public NxController controller {
			get {
				// Both getters turn a native address into a managed controller through
				// NxController.GetClass.
				return NxController.GetClass(get_NxControllersHit_controller_INVOKE(ClassPointer));
			} set {
				set_NxControllersHit_controller_INVOKE(ClassPointer, value.ClassPointer);
			}
		}
		///<summary> The other controller. </summary>
		public NxController other {
			get {
				return NxController.GetClass(get_NxControllersHit_other_INVOKE(ClassPointer));
			} set {
				// Both setters pass only value.ClassPointer, so a null controller throws
				// NullReferenceException.
				set_NxControllersHit_other_INVOKE(ClassPointer, value.ClassPointer);
			}
		}
		public NxControllersHit() : base(new_NxControllersHit_INVOKE(false)) {
			// ReRegisterForFinalize restores finalization for this object, whose native record
			// new_NxControllersHit has just created with overriding turned off.
			System.GC.ReRegisterForFinalize(this);
		}

		protected override void SetPointer(nint ptr) {
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}

		public override void Dispose() {
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// Returns null for a zero address and the cached wrapper while it is alive. Otherwise it
		/// returns a new wrapper on the same address.
		/// </summary>
		public static NxControllersHit GetClass(nint ptr) {
			if (ptr == IntPtr.Zero) {
				return null;
			}
			WeakReference w;
			if (database.TryGetValue(ptr, out w))
				if (w.IsAlive)
					return (NxControllersHit)w.Target;
			return new NxControllersHit(ptr);
		}

		protected override List<nint> CreateFunctionPointers() {
			List<nint> list = base.CreateFunctionPointers();
			return @list;
		}
	}
}
