/*
 * Wraps a native fixed joint descriptor and maps each native pointer to a weak reference to its
 * wrapper, so GetClass reuses a live wrapper. For subclasses, the constructor creates the native
 * object with overrides on and then hands it managed thunks for setToDefault and isValid, so
 * native calls dispatch to the subclass's overrides.
 */
namespace PhysX.NET
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections.Generic;
	using System.Security;
	public class NxFixedJointDesc : NxJointDesc
	{
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		[DllImport("PhysX.dll", EntryPoint = "new_NxFixedJointDesc")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxFixedJointDesc_INVOKE(bool do_override);
		[DllImport("PhysX.dll", EntryPoint = "NxFixedJointDesc_setToDefault")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxFixedJointDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit );
		[DllImport("PhysX.dll", EntryPoint = "NxFixedJointDesc_isValid")]
		[SuppressUnmanagedCodeSecurity]
		private static extern bool NxFixedJointDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit );
		internal NxFixedJointDesc( IntPtr ptr ) : base( ptr )
		{
		}

		// Constructors
		public NxFixedJointDesc()
			: base(IntPtr.Zero)
		{
			// This is true only when a subclass is being constructed; a plain NxFixedJointDesc
			// gets no function pointers.
			bool isDerived = (GetType() != typeof(NxFixedJointDesc));
			if (isDerived)
			{
				doSetFunctionPointers = true;
				SetPointer(new_NxFixedJointDesc_INVOKE(doSetFunctionPointers));
				IntPtr[] delegate_array = CreateFunctionPointers().ToArray();
				// This must follow SetPointer, since it reads ClassPointer. The array length tells
				// the native side how many slots the base class and this class together filled.
				set_pointers_INVOKE(ClassPointer, delegate_array, delegate_array.Length);
			}
			else
			{
				SetPointer(new_NxFixedJointDesc_INVOKE(doSetFunctionPointers));
			}
			GC.ReRegisterForFinalize(this);

		}
		// Member Functions
		public override void setToDefault()
		{
			NxFixedJointDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);;
		}
		private delegate void setToDefault_0_delegate();
		private setToDefault_0_delegate setToDefault_0_delegatefield;
		private void setToDefault_virtual()
		{
			setToDefault();
		}
		public override bool isValid()
		{
			return NxFixedJointDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);;
		}
		private delegate bool isValid_1_delegate();
		/// <summary>
		/// The field holds the delegate so it stays reachable for as long as this wrapper does,
		/// while native code keeps only its function pointer.
		/// </summary>
		private isValid_1_delegate isValid_1_delegatefield;
		private bool isValid_virtual()
		{
			return isValid();
		}
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer( ptr );
			// The indexer overwrites an existing entry for the same address rather than throwing.
			database[ptr] = new WeakReference(this);
		}
		public override void Dispose()
		{
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		public static NxFixedJointDesc GetClass(IntPtr ptr)
		{
			if(ptr == IntPtr.Zero)
				return null;
			WeakReference reference;
			if (database.TryGetValue(ptr, out reference))
			{
				if(reference.IsAlive)
					return (NxFixedJointDesc)reference.Target;
			}
			return new NxFixedJointDesc(ptr);
		}

		// Callback management
			protected override List<IntPtr> CreateFunctionPointers()
			{
				// The base class's entries come first, then setToDefault, then isValid. Reordering
				// these lines changes which slot each thunk lands in.
				List<IntPtr> list = base.CreateFunctionPointers();
				setToDefault_0_delegatefield = setToDefault_virtual;
				list.Add(Marshal.GetFunctionPointerForDelegate(setToDefault_0_delegatefield));
				isValid_1_delegatefield = isValid_virtual;
				list.Add(Marshal.GetFunctionPointerForDelegate(isValid_1_delegatefield));
				return list;
			}
	}
}
