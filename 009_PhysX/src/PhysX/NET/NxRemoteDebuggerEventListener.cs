/*
 * Lets managed code receive connect, disconnect and mask-change events from the native remote
 * debugger listener. Constructing a subclass creates the native listener in override mode and
 * installs four function pointers. Each pointer is bound to a private wrapper that calls the
 * matching virtual method, so the subclass override runs when that pointer is invoked. Calling a
 * public method directly goes to the native entry point instead, passing doSetFunctionPointers as
 * call_explicit. GetClass and the static weak-reference table map native pointers back to one live
 * wrapper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;


namespace PhysX.NET
{
	public class NxRemoteDebuggerEventListener : DoxyBindObject
	{
		internal NxRemoteDebuggerEventListener (IntPtr ptr)
			: base(ptr)
		{

		}

		[DllImport ("PhysX.dll", EntryPoint = "NxRemoteDebuggerEventListener_onConnect")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxRemoteDebuggerEventListener_onConnect_INVOKE (HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// The flag passed here is true for a subclass and false for a plain instance; an override
		/// that calls base.onConnect reaches this native call.
		/// </summary>
		public virtual void onConnect ()
		{
			NxRemoteDebuggerEventListener_onConnect_INVOKE (ClassPointer, doSetFunctionPointers);
		}

		private delegate void onConnect_0_delegate();
		/// <summary>
		/// The delegate is kept in a field so it stays reachable as long as this object does,
		/// because a pointer from Marshal.GetFunctionPointerForDelegate does not keep its delegate
		/// alive.
		/// </summary>
		private onConnect_0_delegate onConnect_0_delegatefield;
		private void onConnect_virtual ()
		{
			onConnect ();
		}

		[DllImport ("PhysX.dll", EntryPoint = "NxRemoteDebuggerEventListener_onDisconnect")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxRemoteDebuggerEventListener_onDisconnect_INVOKE (HandleRef classPointer, bool call_explicit);

		public virtual void onDisconnect ()
		{
			NxRemoteDebuggerEventListener_onDisconnect_INVOKE (ClassPointer, doSetFunctionPointers);
		}

		private delegate void onDisconnect_1_delegate();
		private onDisconnect_1_delegate onDisconnect_1_delegatefield;
		private void onDisconnect_virtual ()
		{
			onDisconnect ();
		}

		[DllImport ("PhysX.dll", EntryPoint = "NxRemoteDebuggerEventListener_beforeMaskChange")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxRemoteDebuggerEventListener_beforeMaskChange_INVOKE (HandleRef classPointer, bool call_explicit, uint oldMask, uint newMask);

		/// <summary>
		/// oldMask and newMask travel in that order, matching the parameter order of both the
		/// native entry point and the callback delegate.
		/// </summary>
		public virtual void beforeMaskChange (uint oldMask, uint newMask)
		{
			NxRemoteDebuggerEventListener_beforeMaskChange_INVOKE (ClassPointer, doSetFunctionPointers, oldMask, newMask);
		}

		private delegate void beforeMaskChange_2_delegate(uint oldMask, uint newMask);
		private beforeMaskChange_2_delegate beforeMaskChange_2_delegatefield;
		private void beforeMaskChange_virtual (uint oldMask, uint newMask)
		{
			beforeMaskChange (oldMask, newMask);
		}

		[DllImport ("PhysX.dll", EntryPoint = "NxRemoteDebuggerEventListener_afterMaskChange")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxRemoteDebuggerEventListener_afterMaskChange_INVOKE (HandleRef classPointer, bool call_explicit, uint oldMask, uint newMask);

		public virtual void afterMaskChange (uint oldMask, uint newMask)
		{
			NxRemoteDebuggerEventListener_afterMaskChange_INVOKE (ClassPointer, doSetFunctionPointers, oldMask, newMask);
		}

		private delegate void afterMaskChange_3_delegate(uint oldMask, uint newMask);
		private afterMaskChange_3_delegate afterMaskChange_3_delegatefield;
		private void afterMaskChange_virtual (uint oldMask, uint newMask)
		{
			afterMaskChange (oldMask, newMask);
		}

		[DllImport ("PhysX.dll", EntryPoint = "new_NxRemoteDebuggerEventListener")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxRemoteDebuggerEventListener_INVOKE (bool do_override);
		public NxRemoteDebuggerEventListener ()
			: base(IntPtr.Zero)
		{
			// Unlike the other wrappers here, finalization is re-registered before the native
			// object is created rather than after.
			GC.ReRegisterForFinalize (this);
			if (GetType () != typeof (NxRemoteDebuggerEventListener)) {
				doSetFunctionPointers = true;
				SetPointer(new_NxRemoteDebuggerEventListener_INVOKE(doSetFunctionPointers));
				// CreateFunctionPointers is virtual, so a further subclass's override runs here,
				// before that subclass's own constructor body has run.
				IntPtr[] ptrs = CreateFunctionPointers().ToArray();
				DoxyBindObject.set_pointers_INVOKE(ClassPointer, ptrs, ptrs.Length);
			} else {
				SetPointer(new_NxRemoteDebuggerEventListener_INVOKE(doSetFunctionPointers));
			}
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
		public static NxRemoteDebuggerEventListener GetClass(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero) {
				return null;
			}

			WeakReference item;
			if (database.TryGetValue (ptr, out item) && item.IsAlive) {
				return (NxRemoteDebuggerEventListener)item.Target;
			}
			return new NxRemoteDebuggerEventListener (ptr);
		}

		/// <summary>
		/// The list holds the base class's pointers followed by onConnect, onDisconnect,
		/// beforeMaskChange and afterMaskChange. Position is all that tells the entries apart, so
		/// reordering these lines changes which event reaches which method.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers ()
		{
			List<IntPtr> functionPointers = base.CreateFunctionPointers ();
			onConnect_0_delegatefield = onConnect_virtual;
			functionPointers.Add( Marshal.GetFunctionPointerForDelegate( onConnect_0_delegatefield ));
			onDisconnect_1_delegatefield = onDisconnect_virtual;
			functionPointers.Add( Marshal.GetFunctionPointerForDelegate( onDisconnect_1_delegatefield ));
			beforeMaskChange_2_delegatefield = beforeMaskChange_virtual;
			functionPointers.Add( Marshal.GetFunctionPointerForDelegate( beforeMaskChange_2_delegatefield ));
			afterMaskChange_3_delegatefield = afterMaskChange_virtual;
			functionPointers.Add( Marshal.GetFunctionPointerForDelegate( afterMaskChange_3_delegatefield ));
			return functionPointers;
		}
	}
}
