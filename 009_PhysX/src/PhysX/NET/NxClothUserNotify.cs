/*
 * Wraps a native cloth notify object and keeps a static map from native pointers to weak
 * references to their wrappers. GetClass can then return the same live wrapper for a pointer.
 * SetPointer records the entry and Dispose removes it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET
{
	public class NxClothUserNotify : DoxyBindObject
	{
		[DllImport("PhysX.dll", EntryPoint = "new_NxClothUserNotify")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxClothUserNotify_INVOKE(bool do_override);

		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

		internal NxClothUserNotify(IntPtr ptr) : base(ptr)
		{
		}

		public NxClothUserNotify() : base(new_NxClothUserNotify_INVOKE(false))
		{
			GC.ReRegisterForFinalize(this);
		}

		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}

		public override void Dispose()
		{
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		public static NxClothUserNotify GetClass(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
				return null;

			WeakReference reference;
			// A collected wrapper counts as a miss, so a new wrapper is built.
			if (database.TryGetValue(ptr, out reference) && reference.IsAlive)
				return (NxClothUserNotify)reference.Target;

			// Any nonzero pointer with no live wrapper gets a new one here.
			return new NxClothUserNotify(ptr);
		}

		protected override List<IntPtr> CreateFunctionPointers()
		{
			return base.CreateFunctionPointers();
		}
	}
}
