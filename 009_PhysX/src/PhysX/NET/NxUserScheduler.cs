/*
 * Connects a native task scheduler to managed code in both directions. A wrapper around an
 * existing pointer forwards addTask, addBackgroundTask and waitTasksComplete to the native
 * exports. A subclass made through the protected constructor gets a native object created for
 * overriding, and is handed three delegate function pointers. Native scheduler calls then pass
 * through the private _virtual methods into the subclass overrides. A static
 * pointer-to-weak-reference table lets GetClass find the wrapper already known for a native
 * object; SetPointer fills it and Dispose clears it.
 */
#pragma warning disable 1591

namespace PhysX.NET {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

	
	public class NxUserScheduler :DoxyBindObject {
		/// <summary>
		/// These fields keep the three callback delegates reachable. Without them the garbage
		/// collector could reclaim a delegate while native code still holds its function pointer.
		/// </summary>
		private delegate void addTask_0_delegate(IntPtr task);
		private addTask_0_delegate addTask_0_delegatefield;
		private delegate void addBackgroundTask_1_delegate(IntPtr task);
		private addBackgroundTask_1_delegate addBackgroundTask_1_delegatefield;
		private delegate void waitTasksComplete_2_delegate();
		private waitTasksComplete_2_delegate waitTasksComplete_2_delegatefield;
		
		[DllImport("PhysX.dll", EntryPoint="NxUserScheduler_addTask"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void NxUserScheduler_addTask_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef task);
		
		[DllImport("PhysX.dll", EntryPoint="NxUserScheduler_addBackgroundTask"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void NxUserScheduler_addBackgroundTask_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef task);
		
		[DllImport("PhysX.dll", EntryPoint="NxUserScheduler_waitTasksComplete"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void NxUserScheduler_waitTasksComplete_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImport("PhysX.dll", EntryPoint="new_NxUserScheduler"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxUserScheduler_INVOKE(bool do_override);
		internal NxUserScheduler(IntPtr ptr) : base(ptr) { }
		/// <summary>
		/// Suppose a subclass overrides only addTask. A native call to addBackgroundTask then
		/// reaches the base body below with doSetFunctionPointers true and throws
		/// NotSupportedException. On a plain wrapper the flag is false, so the call goes to the
		/// export, with NullRef for a null task.
		/// </summary>
		public virtual void addTask(NxTask task) {
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxUserScheduler_addTask_INVOKE((ClassPointer), doSetFunctionPointers, (task != null ? task.ClassPointer : DoxyBindObject.NullRef));
		}
		/// <summary>
		/// Wraps the incoming pointer with NxTask.GetClass before the virtual dispatch, so the
		/// override receives a managed task, or null for a zero pointer.
		/// </summary>
		private void addTask_virtual(IntPtr task) {
			addTask(NxTask.GetClass(task));
		}
		
		/// <summary>
		/// Follows the same guard as addTask: it throws in an overriding instance that lacks its
		/// own version and forwards otherwise.
		/// </summary>
		public virtual void addBackgroundTask(NxTask task) {
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxUserScheduler_addBackgroundTask_INVOKE((ClassPointer), doSetFunctionPointers, (task != null ? task.ClassPointer : DoxyBindObject.NullRef));
		}
		private void addBackgroundTask_virtual(IntPtr task) {
			addBackgroundTask(NxTask.GetClass(task));
		}
		
		/// <summary>
		/// Takes no arguments, so the native call carries only the object pointer and the
		/// call_explicit flag, which is always false once the guard has passed.
		/// </summary>
		public virtual void waitTasksComplete() {
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxUserScheduler_waitTasksComplete_INVOKE((ClassPointer), doSetFunctionPointers);
		}
		/// <summary>
		/// The callback for waitTasksComplete needs no marshalling and goes straight to the virtual
		/// method.
		/// </summary>
		private void waitTasksComplete_virtual() {
			waitTasksComplete();
		}
		/// <summary>
		/// Only a subclass takes the override path; an exact NxUserScheduler gets a plain native
		/// object and no callbacks.
		/// </summary>
		protected NxUserScheduler() : base(IntPtr.Zero) {
			// Re-enables finalization for this object, so its finalizer runs even if finalization
			// was suppressed before.
			GC.ReRegisterForFinalize(this);
			if (GetType () != typeof (NxUserScheduler)) {
				// The flag must be true before the native constructor call, because it is passed
				// as do_override.
				doSetFunctionPointers = true;
				// SetPointer must run first, because set_pointers_INVOKE reads ClassPointer.
				SetPointer(new_NxUserScheduler_INVOKE(doSetFunctionPointers));
				System.IntPtr[] pointers = CreateFunctionPointers().ToArray();
				DoxyBindObject.set_pointers_INVOKE (ClassPointer, pointers, pointers.Length);
			} else {
				SetPointer(new_NxUserScheduler_INVOKE(doSetFunctionPointers));
			}
		}
		
		 protected override void SetPointer(IntPtr ptr) {
			base.SetPointer (ptr);
			// Uses the indexer, so a second registration for the same pointer overwrites the first
			// rather than throwing.
			database[ptr] = new WeakReference(this);
		}
		
		#region override 
		public override void Dispose() {
			// Removes the entry before base.Dispose, while ClassPointer still holds the pointer
			// used as the key.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		
		// End region override 
		#endregion

		
		private static System.Collections.Generic.Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		/// <summary>
		/// A zero pointer gives null. A registered wrapper that is still alive is returned, so
		/// native callbacks reach the same subclass instance. A missing entry or a collected target
		/// yields a new plain wrapper.
		/// </summary>
		public static NxUserScheduler GetClass(IntPtr ptr) {
			if (ptr == IntPtr.Zero) {
				return null;
			}
			if (database.ContainsKey (ptr) && database[ptr].IsAlive) {
				return (NxUserScheduler)database[ptr].Target;
			} else {
				return new NxUserScheduler(ptr);
			}
		}
		/// <summary>
		/// Appends after the base pointers in a fixed order: addTask, then addBackgroundTask, then
		/// waitTasksComplete. The array passed to native code keeps this order.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers () {
			List<IntPtr> ptrs = base.CreateFunctionPointers();
			addTask_0_delegatefield = new addTask_0_delegate(addTask_virtual);
			ptrs.Add(Marshal.GetFunctionPointerForDelegate(addTask_0_delegatefield));
			addBackgroundTask_1_delegatefield = new addBackgroundTask_1_delegate(addBackgroundTask_virtual);
			ptrs.Add(Marshal.GetFunctionPointerForDelegate(addBackgroundTask_1_delegatefield));
			waitTasksComplete_2_delegatefield = new waitTasksComplete_2_delegate(waitTasksComplete_virtual);
			ptrs.Add(Marshal.GetFunctionPointerForDelegate(waitTasksComplete_2_delegatefield));
			return ptrs;
		}
	}
}

#pragma warning restore 1591
