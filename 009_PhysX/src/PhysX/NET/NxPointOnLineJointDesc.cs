/*
 * Wraps a native point-on-line joint descriptor and lets managed subclasses override setToDefault
 * and isValid. When the instance is a subclass, the constructor creates the native object in
 * override mode and hands it an array of function pointers. That array ends with two delegates
 * that route native calls into setToDefault_virtual and isValid_virtual, and from there into
 * whichever override the subclass supplies. A per-class weak table ties each native pointer to its
 * wrapper so GetClass can return the live one.
 */
#pragma warning disable 1591

namespace PhysX.NET
{
	
	
	/// <summary>
	///  jointDesc
	/// </summary>
	public class NxPointOnLineJointDesc : NxJointDesc
	{
		
		/// <summary>
		/// Hides the base table, so lookups here see only descriptors of this type.
		/// </summary>
		static new System.Collections.Generic.Dictionary<System.IntPtr,System.WeakReference> database = new System.Collections.Generic.Dictionary<System.IntPtr,System.WeakReference>();
		
		private delegate void setToDefault_0_delegate();
		/// <summary>
		/// The delegate is kept in a field because the native side holds only the raw function
		/// pointer; without this reference the garbage collector could reclaim the delegate and
		/// leave a dangling callback.
		/// </summary>
		private setToDefault_0_delegate setToDefault_0_delegatefield=null;
		
		private delegate bool isValid_1_delegate();
		private isValid_1_delegate isValid_1_delegatefield=null;
		
		
		/// <summary>
		/// Initializes the object from an existing pointer.
		/// This generally should not be called by user code, however in certain situations
		/// it may be useful. (Such as sub-classing internal classes).
		/// </summary>
		/// <param name='ptr'>Existing pointer.</param>
		internal NxPointOnLineJointDesc(System.IntPtr ptr) : base(ptr)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of NxPointOnLineJointDesc.
		/// </summary>
		public NxPointOnLineJointDesc() : base(System.IntPtr.Zero)
		{
			// Compares the exact runtime type, so only a subclass takes the callback path and a
			// plain NxPointOnLineJointDesc skips it.
			if ((this.GetType() != typeof(@NxPointOnLineJointDesc)))
			{
				doSetFunctionPointers = true;
				SetPointer(new_NxPointOnLineJointDesc(doSetFunctionPointers));
				System.IntPtr[] o = CreateFunctionPointers().ToArray();
				// The native object must exist first, because the pointers are attached to
				// ClassPointer, which SetPointer has just assigned.
				DoxyBindObject.set_pointers(@ClassPointer,o,o.Length);
			}
			else
			{
				// Passes doSetFunctionPointers at its current value, which this branch never sets.
				SetPointer(new_NxPointOnLineJointDesc(doSetFunctionPointers));
			}
			System.GC.ReRegisterForFinalize(this);
		}

		#region Marshalling

        [System.Runtime.InteropServices.DllImportAttribute("PhysX.dll", EntryPoint = "new_NxPointOnLineJointDesc")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static System.IntPtr new_NxPointOnLineJointDesc(bool do_override);
        [System.Runtime.InteropServices.DllImportAttribute("PhysX.dll", EntryPoint = "NxPointOnLineJointDesc_setToDefault")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static void NxPointOnLineJointDesc_setToDefault(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
        [System.Runtime.InteropServices.DllImportAttribute("PhysX.dll", EntryPoint = "NxPointOnLineJointDesc_isValid")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static bool NxPointOnLineJointDesc_isValid(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

		#endregion
		public override void setToDefault()
		{
			// The flag passed as call_explicit is true exactly for instances whose constructor
			// installed callback pointers.
			NxPointOnLineJointDesc_setToDefault(ClassPointer, doSetFunctionPointers);
		}
		
		private void setToDefault_virtual()
		{
			// Native calls through the installed pointer land here; the virtual call reaches a
			// subclass override when one exists, otherwise setToDefault above.
			setToDefault();
		}
		public override bool isValid()
		{
			bool __ret = NxPointOnLineJointDesc_isValid(ClassPointer, doSetFunctionPointers);
			return __ret;
		}
		
		private bool isValid_virtual()
		{
			return isValid();
		}

        protected override void SetPointer(System.IntPtr ptr)
        {
            base.SetPointer(ptr);
            database[ptr] = new System.WeakReference(this);
        }

        public override void Dispose()
        {
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }
		
		/// <summary>
		/// Used internally to return a class that wraps the pointer.
		/// </summary>
		public static new NxPointOnLineJointDesc GetClass(System.IntPtr ptr)
		{
			if (ptr == System.IntPtr.Zero) 
				return null;
			System.WeakReference r;
			if (database.TryGetValue(ptr, out r) && r.IsAlive)
				return ((NxPointOnLineJointDesc)r.Target);
			// The internal constructor used here has an empty body, so the callback setup done by
			// the public constructor does not run for wrappers created this way.
			return new NxPointOnLineJointDesc(ptr);
		}
		
		protected override System.Collections.Generic.List<System.IntPtr> CreateFunctionPointers()
		{
			System.Collections.Generic.List<System.IntPtr> value = base.CreateFunctionPointers();
            // The order of appends fixes the array layout given to set_pointers: base entries
            // first, then setToDefault, then isValid.
            this.setToDefault_0_delegatefield = new setToDefault_0_delegate(this.setToDefault_virtual);
            value.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.setToDefault_0_delegatefield));
            this.isValid_1_delegatefield = new isValid_1_delegate(this.isValid_virtual);
            value.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.isValid_1_delegatefield));
			return value;
		}
		
	}
}
#pragma warning restore 1591
