/*
 * Wraps a native user-notification object so that managed code can receive joint-break, wake and
 * sleep callbacks. When a subclass is constructed, each override is exposed to native code through
 * a delegate whose function pointer is handed over in a fixed order. A static table maps native
 * addresses to weak references, so GetClass returns the existing wrapper for a pointer while that
 * wrapper is still alive.
 */
namespace PhysX.NET {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System.Security;
    using PhysX.NET.Collections;

	public class NxUserNotify : DoxyBindObject {
		/// <param name="classPointer">Pointer to the native class</param>
		[DllImport("PhysX.dll", EntryPoint = "NxUserNotify_onJointBreak")]
		[SuppressUnmanagedCodeSecurity]
		private static extern bool NxUserNotify_onJointBreak_INVOKE(HandleRef classPointer, bool call_explicit, Single breakingImpulse, HandleRef brokenJoint);

		/// <param name="classPointer">Pointer to the native class</param>
		[DllImport("PhysX.dll", EntryPoint = "NxUserNotify_onWake")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxUserNotify_onWake_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr[] actors, UInt32 count);

		/// <param name="classPointer">Pointer to the native class</param>
		[DllImport("PhysX.dll", EntryPoint = "NxUserNotify_onSleep")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxUserNotify_onSleep_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr[] actors, UInt32 count);

		[DllImport("PhysX.dll", EntryPoint = "new_NxUserNotify")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxUserNotify_INVOKE(bool do_override);

		internal NxUserNotify(IntPtr ptr) : base(ptr) {
		} // constructor

		private delegate bool onJointBreak_0_delegate(Single breakingImpulse, IntPtr brokenJoint);
		/// <summary>
		/// Delegates are kept in instance fields so they live as long as the wrapper, because a
		/// pointer from GetFunctionPointerForDelegate is valid only while its delegate has not been
		/// collected.
		/// </summary>
		private onJointBreak_0_delegate onJointBreak_0_delegatefield;

        /// <summary>
        /// Function that invokes the native method 'onJointBreak'
		/// Native Signature: <code>
		/// virtual bool NxUserNotify::onJointBreak(NxReal breakingImpulse, NxJoint&amp;  brokenJoint)
		/// </code>
        /// </summary>
        public virtual bool onJointBreak(Single breakingImpulse, NxJoint brokenJoint) {
            // In a subclass the base member throws rather than calling native code, so an override
            // must not call base.onJointBreak.
            if (doSetFunctionPointers) {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
			// A null joint is sent as NullRef, so callers may pass null without a null
			// dereference.
			return NxUserNotify_onJointBreak_INVOKE(ClassPointer,doSetFunctionPointers,breakingImpulse,brokenJoint != null ? brokenJoint.ClassPointer : NullRef);
		} // onJointBreak

		private bool onJointBreak_virtual(Single breakingImpulse, IntPtr brokenJoint) {
			// The native side passes a raw address; GetClass maps it to the live wrapper, a new
			// wrapper, or null for a zero address.
			return onJointBreak(breakingImpulse,NxJoint.GetClass(brokenJoint));
		} // onJointBreak_0

		private delegate void onWake_1_delegate(IntPtr[] actors, UInt32 count);
		private onWake_1_delegate onWake_1_delegatefield;

        /// <summary>
        /// Function that invokes the native method 'onWake'
		/// Native Signature: <code>
		/// virtual void NxUserNotify::onWake(NxActor**  actors, NxU32 count);
		/// </code>
        /// </summary>
        public virtual void onWake(DoxyBindArray<NxActor> actors, UInt32 count) {
            if (doSetFunctionPointers) {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
			// The explicit cast turns the wrapper array into raw pointers, and count is passed
			// separately, unchanged.
			NxUserNotify_onWake_INVOKE(ClassPointer,doSetFunctionPointers,(IntPtr[])actors,count);
		} // onWake

		private void onWake_virtual(IntPtr[] actors, UInt32 count) {
			// Mirrors onWake in the other direction: the raw pointer array from native code is
			// wrapped before the override sees it.
			onWake((DoxyBindArray<NxActor>)actors,count);
		} // onWake_1

		private delegate void onSleep_2_delegate(IntPtr[] actors, UInt32 count);
		private onSleep_2_delegate onSleep_2_delegatefield;

        /// <summary>
        /// Function that invokes the native method 'onSleep'
		/// Native Signature: <code>
		/// virtual void NxUserNotify::onSleep(NxActor**  actors, NxU32 count);
		/// </code>
        /// </summary>
        public virtual void onSleep(DoxyBindArray<NxActor> actors, UInt32 count) {
            if (doSetFunctionPointers) {
                throw new System.NotSupportedException("Cannot call abstract base member");
            }
			NxUserNotify_onSleep_INVOKE(ClassPointer,doSetFunctionPointers,(IntPtr[])actors,count);
		} // onSleep

		private void onSleep_virtual(IntPtr[] actors, UInt32 count) {
			onSleep((DoxyBindArray<NxActor>)actors,count);
		} // onSleep_2

		protected NxUserNotify() : base(IntPtr.Zero) {
			System.GC.ReRegisterForFinalize(this);
			// Only a derived type registers callbacks: the native object is created with the
			// override flag set, then the pointers are passed as a plain array with its length.
			if (GetType() != typeof(NxUserNotify)) {
				doSetFunctionPointers = true;
				SetPointer(new_NxUserNotify_INVOKE(doSetFunctionPointers));
				IntPtr[] __ptrs = CreateFunctionPointers().ToArray();
				DoxyBindObject.set_pointers_INVOKE(ClassPointer,__ptrs,__ptrs.Length);
			} else {
				SetPointer(new_NxUserNotify_INVOKE(doSetFunctionPointers));
			}
		} // constructor

		/// <summary>
		/// Registering here means any later GetClass on the same address returns this instance
		/// rather than a second wrapper.
		/// </summary>
		protected override void SetPointer(IntPtr ptr) {
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}

		public override void Dispose() {
			// The entry is removed before base.Dispose, while ClassPointer still holds the address
			// used as the key.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		public static NxUserNotify GetClass(IntPtr ptr) {
			if (ptr == IntPtr.Zero)
				return null;
			// A dead reference fails the IsAlive test and falls through, so a fresh wrapper
			// replaces a collected one.
			if (database.TryGetValue(ptr, out var reference) && reference.IsAlive)
				return (NxUserNotify) reference.Target;
			return new NxUserNotify(ptr);
		}

        /// <summary>
        /// Values are weak references, so this table does not keep wrappers alive by itself.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        /// <summary>
        /// The base class's pointers come first, then onJointBreak, onWake and onSleep; changing
        /// this order changes each pointer's position in the array.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers() {
			var __fp = base.CreateFunctionPointers();
			onJointBreak_0_delegatefield = onJointBreak_virtual;
			__fp.Add(Marshal.GetFunctionPointerForDelegate(onJointBreak_0_delegatefield));
			onWake_1_delegatefield = onWake_virtual;
			__fp.Add(Marshal.GetFunctionPointerForDelegate(onWake_1_delegatefield));
			onSleep_2_delegatefield = onSleep_virtual;
			__fp.Add(Marshal.GetFunctionPointerForDelegate(onSleep_2_delegatefield));
			return __fp;
		}
	} // Class NxUserNotify
} // namespace PhysX.NET
