/*
 * Wraps a native profile data object and lets a managed subclass supply getNamedZone to the native
 * side. A subclass instance creates its native object in override mode and hands over the function
 * pointers built by CreateFunctionPointers. Plain instances come from GetClass, which reuses a
 * live wrapper for a pointer through a static weak-reference table or builds a new one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;


namespace PhysX.NET
{
	public class NxProfileData : NxProfilerData
	{
		internal NxProfileData (IntPtr ptr)
			: base(ptr)
		{

		}

		[DllImport ("PhysX.dll", EntryPoint = "new_NxProfileData")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxProfileData_INVOKE (bool do_override);
		/// <summary>
		/// Only a subclass takes the first branch: it sets doSetFunctionPointers, creates the
		/// native object, and records the pointer through SetPointer so ClassPointer is valid
		/// before the pointer array is sent.
		/// </summary>
		protected NxProfileData ()
			: base(IntPtr.Zero)
		{
			if (GetType () != typeof (NxProfileData)) {
				doSetFunctionPointers = true;
				SetPointer(new_NxProfileData_INVOKE(doSetFunctionPointers));
				IntPtr[] ptrs = CreateFunctionPointers().ToArray();
				DoxyBindObject.set_pointers_INVOKE(ClassPointer, ptrs, ptrs.Length);
			} else {
				SetPointer(new_NxProfileData_INVOKE(doSetFunctionPointers));
			}

			GC.ReRegisterForFinalize (this);
		}

		[DllImport ("PhysX.dll", EntryPoint = "NxProfileData_getNamedZone")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxProfileData_getNamedZone_INVOKE (HandleRef classPointer, bool call_explicit, NxProfileZoneName unknown93);

		public virtual NxProfileZone getNamedZone (NxProfileZoneName unknown93)
		{
			// For any subclass instance this flag is true, so a subclass must override
			// getNamedZone, because falling through to this body throws.
			if (doSetFunctionPointers) {
				throw new NotSupportedException ("Cannot call abstract base member");
			}

			return NxProfileZone.GetClass (NxProfileData_getNamedZone_INVOKE (ClassPointer, doSetFunctionPointers, unknown93));
		}

		private delegate IntPtr getNamedZone_0_delegate(NxProfileZoneName unknown93);
		private getNamedZone_0_delegate getNamedZone_0_delegatefield;
		private IntPtr getNamedZone_virtual (NxProfileZoneName unknown93)
		{
			// The override must return a non-null zone, since its ClassPointer handle is what goes
			// back to the caller.
			return getNamedZone (unknown93).ClassPointer.Handle;
		}

		protected override void SetPointer (IntPtr ptr)
		{
			base.SetPointer (ptr);
			// base.SetPointer is NxProfilerData's, so the same pointer is entered in both classes'
			// tables, and Dispose likewise removes it from both.
			database[ptr] = new WeakReference (this);
		}

		public override void Dispose ()
		{
			database.Remove (ClassPointer.Handle);
			base.Dispose ();
		}

		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr,WeakReference> ();
		public static NxProfileData GetClass(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero) {
				return null;
			}

			WeakReference item;
			if (database.TryGetValue (ptr, out item) && item.IsAlive) {
				return (NxProfileData)item.Target;
			}
			return new NxProfileData (ptr);
		}

		protected override List<IntPtr> CreateFunctionPointers ()
		{
			List<IntPtr> functionPointers = base.CreateFunctionPointers ();
			getNamedZone_0_delegatefield = getNamedZone_virtual;
			functionPointers.Add( Marshal.GetFunctionPointerForDelegate( getNamedZone_0_delegatefield ));
			return functionPointers;
		}
	}
}
