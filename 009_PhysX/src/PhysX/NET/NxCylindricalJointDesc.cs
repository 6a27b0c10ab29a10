/*
 * Wraps a native cylindrical joint descriptor and keeps a static table from native pointer to a
 * weak reference to its wrapper, so GetClass returns the live wrapper for a pointer instead of
 * creating a second one. When a subclass is constructed, the native object is created with
 * overrides enabled and then receives function pointers to managed thunks for setToDefault and
 * isValid, so native calls reach the subclass's overrides.
 */
namespace PhysX.NET
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections.Generic;
	using System.Security;
	public class NxCylindricalJointDesc : NxJointDesc
	{
		/// <summary>
		/// Shared by all instances of this class: SetPointer adds entries and Dispose removes them.
		/// The references are weak, so the table alone does not keep a wrapper alive.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		[DllImport("PhysX.dll", EntryPoint = "new_NxCylindricalJointDesc")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxCylindricalJointDesc_INVOKE(bool do_override);
		[DllImport("PhysX.dll", EntryPoint = "NxCylindricalJointDesc_setToDefault")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxCylindricalJointDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit );
		[DllImport("PhysX.dll", EntryPoint = "NxCylindricalJointDesc_isValid")]
		[SuppressUnmanagedCodeSecurity]
		private static extern bool NxCylindricalJointDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit );
		internal NxCylindricalJointDesc( IntPtr ptr ) : base( ptr )
		{
		}

		// Constructors
		public NxCylindricalJointDesc()
			: base(IntPtr.Zero)
		{
			bool isDerived = (GetType() != typeof(NxCylindricalJointDesc));
			if (isDerived)
			{
				// This flag must be set before the native constructor runs, because the same value
				// is the override switch and the call_explicit argument of later setToDefault and
				// isValid calls.
				doSetFunctionPointers = true;
				SetPointer(new_NxCylindricalJointDesc_INVOKE(doSetFunctionPointers));
				IntPtr[] delegate_array = CreateFunctionPointers().ToArray();
				// This runs after SetPointer because it needs ClassPointer. The array holds the
				// base class's pointers first, then setToDefault, then isValid, in that slot
				// order.
				set_pointers_INVOKE(ClassPointer, delegate_array, delegate_array.Length);
			}
			else
			{
				SetPointer(new_NxCylindricalJointDesc_INVOKE(doSetFunctionPointers));
			}
			GC.ReRegisterForFinalize(this);

		}
		// Member Functions
		public override void setToDefault()
		{
			NxCylindricalJointDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);;
		}
		private delegate void setToDefault_0_delegate();
		/// <summary>
		/// Keeping the delegate in a field keeps it reachable; a pointer from
		/// GetFunctionPointerForDelegate does not by itself stop the delegate from being collected.
		/// </summary>
		private setToDefault_0_delegate setToDefault_0_delegatefield;
		private void setToDefault_virtual()
		{
			setToDefault();
		}
		public override bool isValid()
		{
			return NxCylindricalJointDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);;
		}
		private delegate bool isValid_1_delegate();
		private isValid_1_delegate isValid_1_delegatefield;
		private bool isValid_virtual()
		{
			return isValid();
		}
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer( ptr );
			database[ptr] = new WeakReference(this);
		}
		public override void Dispose()
		{
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		public static NxCylindricalJointDesc GetClass(IntPtr ptr)
		{
			if(ptr == IntPtr.Zero)
				return null;
			WeakReference reference;
			if (database.TryGetValue(ptr, out reference))
			{
				if(reference.IsAlive)
					return (NxCylindricalJointDesc)reference.Target;
			}
			// This is reached for an unknown pointer or one whose wrapper has been collected. The
			// new wrapper comes from the internal constructor.
			return new NxCylindricalJointDesc(ptr);
		}

		// Callback management
			protected override List<IntPtr> CreateFunctionPointers()
			{
				List<IntPtr> list = base.CreateFunctionPointers();
				setToDefault_0_delegatefield = setToDefault_virtual;
				list.Add(Marshal.GetFunctionPointerForDelegate(setToDefault_0_delegatefield));
				isValid_1_delegatefield = isValid_virtual;
				list.Add(Marshal.GetFunctionPointerForDelegate(isValid_1_delegatefield));
				return list;
			}
	}
}
