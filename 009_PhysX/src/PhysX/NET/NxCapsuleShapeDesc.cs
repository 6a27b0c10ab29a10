namespace PhysX.NET {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.InteropServices;
	using System.Security;
    using PhysX.NET.Collections;

	/// <summary>
	/// Managed wrapper over a native capsule shape descriptor. Each native pointer maps to at most
	/// one live wrapper through the weak-reference table, so GetClass hands back the same object
	/// while it is still reachable.
	/// </summary>
	public class NxCapsuleShapeDesc : NxShapeDesc {
		/// <param name="classPointer">The pointer to the class to invoke the method on</param>
		/// <param name="newvalue">Value to set to the property</param>
		/// <summary>
		/// Invokes the 'set' method of  property 'radius'
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "set_NxCapsuleShapeDesc_radius")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxCapsuleShapeDesc_radius_INVOKE(HandleRef classPointer, float newvalue);

		/// <param name="classPointer">The pointer to the class to invoke the method on</param>
		/// <summary>
		/// Invokes the 'get' method of property 'radius'
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "get_NxCapsuleShapeDesc_radius")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxCapsuleShapeDesc_radius_INVOKE(HandleRef classPointer);

		/// <param name="classPointer">The pointer to the class to invoke the method on</param>
		/// <param name="newvalue">Value to set to the property</param>
		/// <summary>
		/// Invokes the 'set' method of  property 'height'
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "set_NxCapsuleShapeDesc_height")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxCapsuleShapeDesc_height_INVOKE(HandleRef classPointer, float newvalue);

		/// <param name="classPointer">The pointer to the class to invoke the method on</param>
		/// <summary>
		/// Invokes the 'get' method of property 'height'
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "get_NxCapsuleShapeDesc_height")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxCapsuleShapeDesc_height_INVOKE(HandleRef classPointer);

		/// <param name="classPointer">The pointer to the class to invoke the method on</param>
		/// <param name="newvalue">Value to set to the property</param>
		/// <summary>
		/// Invokes the 'set' method of  property 'flags'
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "set_NxCapsuleShapeDesc_flags")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxCapsuleShapeDesc_flags_INVOKE(HandleRef classPointer, UInt32 newvalue);

		/// <param name="classPointer">The pointer to the class to invoke the method on</param>
		/// <summary>
		/// Invokes the 'get' method of property 'flags'
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "get_NxCapsuleShapeDesc_flags")]
		[SuppressUnmanagedCodeSecurity]
		private static extern UInt32 get_NxCapsuleShapeDesc_flags_INVOKE(HandleRef classPointer);

		/// <summary>
		/// The flag passed here tells the native side whether to build an object whose virtual
		/// calls are routed back to managed delegates.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "new_NxCapsuleShapeDesc")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxCapsuleShapeDesc_INVOKE(bool do_override);

		/// <param name="classPointer">Pointer to the native class</param>
		[DllImport("PhysX.dll", EntryPoint = "NxCapsuleShapeDesc_setToDefault")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxCapsuleShapeDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <param name="classPointer">Pointer to the native class</param>
		[DllImport("PhysX.dll", EntryPoint = "NxCapsuleShapeDesc_isValid")]
		[SuppressUnmanagedCodeSecurity]
		private static extern bool NxCapsuleShapeDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Wraps an existing native object without allocating one; used by GetClass for pointers
		/// that have no live wrapper yet.
		/// </summary>
		internal NxCapsuleShapeDesc(IntPtr ptr) : base(ptr) {
		} // constructor

		/// <summary>
		/// Property that gets/sets the value 'radius' in the native class
		/// </summary>
		public float radius{
			get{
				float __ret = get_NxCapsuleShapeDesc_radius_INVOKE(ClassPointer);
				return __ret;
			}
			set{
				set_NxCapsuleShapeDesc_radius_INVOKE(ClassPointer,value);
			}
		}

		/// <summary>
		/// Property that gets/sets the value 'height' in the native class
		/// </summary>
		public float height{
			get{
				float __ret = get_NxCapsuleShapeDesc_height_INVOKE(ClassPointer);
				return __ret;
			}
			set{
				set_NxCapsuleShapeDesc_height_INVOKE(ClassPointer,value);
			}
		}

		/// <summary>
		/// Property that gets/sets the value 'flags' in the native class
		/// </summary>
		public UInt32 flags{
			get{
				UInt32 __ret = get_NxCapsuleShapeDesc_flags_INVOKE(ClassPointer);
				return __ret;
			}
			set{
				set_NxCapsuleShapeDesc_flags_INVOKE(ClassPointer,value);
			}
		}

		/// <summary>
		/// A subclass gets a native object that calls back into its overrides, so the function
		/// pointers must be installed right after the pointer is set and before any virtual call
		/// reaches native code. The exact type skips this and uses plain native dispatch.
		/// </summary>
		public NxCapsuleShapeDesc() : base(IntPtr.Zero) {
			if (GetType() != typeof(NxCapsuleShapeDesc)) {
				doSetFunctionPointers = true;
				SetPointer(new_NxCapsuleShapeDesc_INVOKE(doSetFunctionPointers));
				// The order of this list must match the slot order the native side expects: base
				// entries first, then setToDefault, then isValid.
				IntPtr[] __ptrs = CreateFunctionPointers().ToArray();
				DoxyBindObject.set_pointers_INVOKE(ClassPointer,__ptrs,__ptrs.Length);
			} else {
				SetPointer(new_NxCapsuleShapeDesc_INVOKE(doSetFunctionPointers));
			}
			// Puts the object back on the finalization queue, presumably to undo a
			// SuppressFinalize from the base constructor call with a zero pointer.
			System.GC.ReRegisterForFinalize(this);
		} // constructor


		private delegate void setToDefault_0_delegate();
		/// <summary>
		/// Kept in a field so the delegate stays reachable for as long as native code may call
		/// through its function pointer.
		/// </summary>
		private setToDefault_0_delegate setToDefault_0_delegatefield;

        /// <summary>
        /// Function that invokes the native method 'setToDefault'
		/// Native Signature: <code>
		/// virtual void NxCapsuleShapeDesc::setToDefault(void);
		/// </code>
        /// </summary>
        public override void setToDefault() {
			// Passing doSetFunctionPointers asks the native side to run its own implementation
			// explicitly instead of dispatching back here, which would otherwise loop through
			// setToDefault_virtual.
			NxCapsuleShapeDesc_setToDefault_INVOKE(ClassPointer,doSetFunctionPointers);
		} // setToDefault

		/// <summary>
		/// Callback target for native code; it dispatches to the most derived override.
		/// </summary>
		private void setToDefault_virtual() {
			setToDefault();
		} // setToDefault_0

		private delegate bool isValid_1_delegate();
		private isValid_1_delegate isValid_1_delegatefield;

		/// <summary>
        /// Function that invokes the native method 'isValid'
		/// Native Signature: <code>
		/// virtual bool NxCapsuleShapeDesc::isValid(void);
		/// </code>
        /// </summary>
        public override bool isValid() {
			return NxCapsuleShapeDesc_isValid_INVOKE(ClassPointer,doSetFunctionPointers);
		} // isValid

		private bool isValid_virtual() {
			return isValid();
		} // isValid_1

		/// <summary>
		/// Every pointer assignment also records this wrapper, so later lookups by pointer find it
		/// instead of creating a duplicate.
		/// </summary>
		protected override void SetPointer(IntPtr ptr) {
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}

		/// <summary>
		/// The entry is removed before the base dispose so the table never maps a released pointer
		/// to this wrapper.
		/// </summary>
		public override void Dispose() {
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		public new static NxCapsuleShapeDesc GetClass(IntPtr ptr) {
			if (ptr == IntPtr.Zero)
				return null;
			// A dead weak reference counts as absent, and a fresh wrapper is built over the same
			// pointer.
			if (database.TryGetValue(ptr, out var reference) && reference.IsAlive)
				return (NxCapsuleShapeDesc) reference.Target;
			return new NxCapsuleShapeDesc(ptr);
		}

        /// <summary>
        /// Weak references let wrappers be collected even while they are listed; entries are only
        /// removed in Dispose.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        /// <summary>
        /// Extends the base list in place, so subclasses append after these two entries.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers() {
			var __fp = base.CreateFunctionPointers();
			setToDefault_0_delegatefield = setToDefault_virtual;
			__fp.Add(Marshal.GetFunctionPointerForDelegate(setToDefault_0_delegatefield));
			isValid_1_delegatefield = isValid_virtual;
			__fp.Add(Marshal.GetFunctionPointerForDelegate(isValid_1_delegatefield));
			return __fp;
		}
	} // Class NxCapsuleShapeDesc
} // namespace PhysX.NET
