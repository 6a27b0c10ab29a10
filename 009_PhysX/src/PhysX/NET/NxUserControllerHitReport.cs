/*
 * Connects a native controller hit report to managed code in both directions. A wrapper built
 * around an existing pointer sends onShapeHit and onControllerHit straight to the native exports.
 * A subclass made through the protected constructor instead gets a native object created for
 * overriding, and is handed function pointers to two private delegates. Native hit events then
 * flow through onShapeHit_virtual and onControllerHit_virtual into the subclass overrides. A
 * static table maps native pointers to weak references of their wrappers; SetPointer fills it,
 * Dispose removes from it and GetClass reads it.
 */
#pragma warning disable 1591

namespace PhysX.NET {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

	
	public class NxUserControllerHitReport :DoxyBindObject {
		/// <summary>
		/// The delegate fields hold the only managed references to the callbacks given to native
		/// code. A pointer from Marshal.GetFunctionPointerForDelegate does not keep its delegate
		/// alive, so these fields must stay set for as long as native code can call back.
		/// </summary>
		private delegate PhysX.NET.NxControllerAction onShapeHit_0_delegate(IntPtr hit);
		private onShapeHit_0_delegate onShapeHit_0_delegatefield;
		private delegate PhysX.NET.NxControllerAction onControllerHit_1_delegate(IntPtr hit);
		private onControllerHit_1_delegate onControllerHit_1_delegatefield;
		
		[DllImport("PhysX.dll", EntryPoint="NxUserControllerHitReport_onShapeHit"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern PhysX.NET.NxControllerAction NxUserControllerHitReport_onShapeHit_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef hit);
		
		[DllImport("PhysX.dll", EntryPoint="NxUserControllerHitReport_onControllerHit"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern PhysX.NET.NxControllerAction NxUserControllerHitReport_onControllerHit_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef hit);
		
		[DllImport("PhysX.dll", EntryPoint="new_NxUserControllerHitReport"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxUserControllerHitReport_INVOKE(bool do_override);
		internal NxUserControllerHitReport(IntPtr ptr) : base(ptr) { }
		/// <summary>
		/// In a subclass doSetFunctionPointers is true, so reaching this base body means the
		/// subclass did not override onShapeHit, and it throws. Otherwise it calls the export with
		/// call_explicit false and passes NullRef for a null hit.
		/// </summary>
		public virtual PhysX.NET.NxControllerAction onShapeHit(PhysX.NET.NxControllerShapeHit hit) {
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxControllerAction ret_value = (NxUserControllerHitReport_onShapeHit_INVOKE((ClassPointer), doSetFunctionPointers, (hit != null ? hit.ClassPointer : DoxyBindObject.NullRef)));
			return ret_value;
		}
		/// <summary>
		/// Native code reaches this method through the delegate. GetClass turns the raw pointer
		/// into a wrapper, so a zero pointer arrives as null, and the virtual call lets the
		/// subclass override choose the returned action.
		/// </summary>
		private PhysX.NET.NxControllerAction onShapeHit_virtual(System.IntPtr hit) {
			PhysX.NET.NxControllerAction __result = onShapeHit(PhysX.NET.NxControllerShapeHit.GetClass(hit));
			return (PhysX.NET.NxControllerAction)__result;
		}
		
		/// <summary>
		/// Follows the same rule as onShapeHit: it throws in a subclass with no override and
		/// forwards to the export otherwise.
		/// </summary>
		public virtual PhysX.NET.NxControllerAction onControllerHit(PhysX.NET.NxControllersHit hit) {
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxControllerAction ret_value = (NxUserControllerHitReport_onControllerHit_INVOKE((ClassPointer), doSetFunctionPointers, (hit != null ? hit.ClassPointer : DoxyBindObject.NullRef)));
			return ret_value;
		}
		/// <summary>
		/// The callback path for controller hits, built the same way as onShapeHit_virtual.
		/// </summary>
		private PhysX.NET.NxControllerAction onControllerHit_virtual(System.IntPtr hit) {
			PhysX.NET.NxControllerAction __result = onControllerHit(PhysX.NET.NxControllersHit.GetClass(hit));
			return (PhysX.NET.NxControllerAction)__result;
		}
		/// <summary>
		/// Only a subclass takes the override path; an instance of this exact type gets a plain
		/// native object and no callbacks.
		/// </summary>
		protected NxUserControllerHitReport() : base(IntPtr.Zero) {
			// Re-enables finalization for this object, so its finalizer runs even if finalization
			// was suppressed before.
			GC.ReRegisterForFinalize(this);
			if (GetType () != typeof (NxUserControllerHitReport)) {
				// The flag must be set before the native constructor call, because it is passed as
				// do_override, and it makes the base virtuals throw from then on.
				doSetFunctionPointers = true;
				// SetPointer must run before set_pointers_INVOKE, which reads ClassPointer.
				SetPointer(new_NxUserControllerHitReport_INVOKE(doSetFunctionPointers));
				System.IntPtr[] pointers = CreateFunctionPointers().ToArray();
				DoxyBindObject.set_pointers_INVOKE (ClassPointer, pointers, pointers.Length);
			} else {
				SetPointer(new_NxUserControllerHitReport_INVOKE(doSetFunctionPointers));
			}
		}
		
		 protected override void SetPointer(IntPtr ptr) {
			base.SetPointer (ptr);
			// Uses the indexer rather than Add, so registering the same pointer again replaces the
			// old entry instead of throwing.
			database[ptr] = new WeakReference(this);
		}
		
		#region override 
		public override void Dispose() {
			// Removes the entry before base.Dispose runs, using the pointer the object holds at
			// that moment.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		
		// End region override 
		#endregion

		
		private static System.Collections.Generic.Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		/// <summary>
		/// A zero pointer gives null. A registered wrapper that is still alive is returned as is,
		/// so every callback for one native object reaches the same subclass instance. In any other
		/// case, including one where the weak target was collected, a new plain wrapper is built.
		/// </summary>
		public static NxUserControllerHitReport GetClass(IntPtr ptr) {
			if (ptr == IntPtr.Zero) {
				return null;
			}
			if (database.ContainsKey (ptr) && database[ptr].IsAlive) {
				return (NxUserControllerHitReport)database[ptr].Target;
			} else {
				return new NxUserControllerHitReport(ptr);
			}
		}
		/// <summary>
		/// The list holds the base pointers first, then onShapeHit, then onControllerHit, and the
		/// array keeps that order. Each delegate is stored in its field before its pointer is
		/// taken.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers () {
			List<IntPtr> ptrs = base.CreateFunctionPointers();
			onShapeHit_0_delegatefield = new onShapeHit_0_delegate(onShapeHit_virtual);
			ptrs.Add(Marshal.GetFunctionPointerForDelegate(onShapeHit_0_delegatefield));
			onControllerHit_1_delegatefield = new onControllerHit_1_delegate(onControllerHit_virtual);
			ptrs.Add(Marshal.GetFunctionPointerForDelegate(onControllerHit_1_delegatefield));
			return ptrs;
		}
	}
}

#pragma warning restore 1591
