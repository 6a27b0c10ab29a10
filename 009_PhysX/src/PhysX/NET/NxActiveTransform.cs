namespace PhysX.NET {
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using System.Security;
    using PhysX.NET.Collections;

	/// <summary>
	/// Managed wrapper over a native active-transform record that holds an actor, user data and
	/// that actor's world pose.
	/// </summary>
	public class NxActiveTransform : DoxyBindObject {

		/// <param name="classPointer">The pointer to the class to invoke the method on</param>
		/// <param name="newvalue">Value to set to the property</param>
		/// <summary>
		/// Invokes the 'set' method of  property 'actor'
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "set_NxActiveTransform_actor")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxActiveTransform_actor_INVOKE(HandleRef classPointer, HandleRef newvalue);

		/// <param name="classPointer">The pointer to the class to invoke the method on</param>
		/// <summary>
		/// Invokes the 'get' method of property 'actor'
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "get_NxActiveTransform_actor")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_NxActiveTransform_actor_INVOKE(HandleRef classPointer);

		/// <param name="classPointer">The pointer to the class to invoke the method on</param>
		/// <param name="newvalue">Value to set to the property</param>
		/// <summary>
		/// Invokes the 'set' method of  property 'userData'
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "set_NxActiveTransform_userData")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxActiveTransform_userData_INVOKE(HandleRef classPointer, IntPtr newvalue);

		/// <param name="classPointer">The pointer to the class to invoke the method on</param>
		/// <summary>
		/// Invokes the 'get' method of property 'userData'
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "get_NxActiveTransform_userData")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_NxActiveTransform_userData_INVOKE(HandleRef classPointer);

		/// <param name="classPointer">The pointer to the class to invoke the method on</param>
		/// <param name="newvalue">Value to set to the property</param>
		/// <summary>
		/// Invokes the 'set' method of  property 'actor2World'
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "set_NxActiveTransform_actor2World")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxActiveTransform_actor2World_INVOKE(HandleRef classPointer, NxMat34 newvalue);

		/// <param name="classPointer">The pointer to the class to invoke the method on</param>
		/// <summary>
		/// Invokes the 'get' method of property 'actor2World'
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "get_NxActiveTransform_actor2World")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxMat34 get_NxActiveTransform_actor2World_INVOKE(HandleRef classPointer);

		/// <summary>
		/// Always called with false, because this type has no overridable callbacks.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "new_NxActiveTransform")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxActiveTransform_INVOKE(bool do_override);

		/// <summary>
		/// Wraps an existing native record without allocating; GetClass uses this for untracked
		/// pointers.
		/// </summary>
		internal NxActiveTransform(IntPtr ptr) : base(ptr) {
		} // constructor

		/// <summary>
		/// Property that gets/sets the value 'actor' in the native class
		/// </summary>
		public NxActor actor{
			get{
				IntPtr __ret = get_NxActiveTransform_actor_INVOKE(ClassPointer);
				// Goes through NxActor.GetClass, so a null native actor comes back as null and a
				// known actor keeps its existing wrapper.
				return NxActor.GetClass(__ret);
			}
			set{
				// A null value throws here, because ClassPointer is read before the native call.
				set_NxActiveTransform_actor_INVOKE(ClassPointer,value.ClassPointer);
			}
		}

		/// <summary>
		/// Property that gets/sets the value 'userData' in the native class
		/// </summary>
		public IntPtr userData{
			get{
				IntPtr __ret = get_NxActiveTransform_userData_INVOKE(ClassPointer);
				return __ret;
			}
			set{
				// The pointer is stored as is; nothing here keeps the memory it points to alive.
				set_NxActiveTransform_userData_INVOKE(ClassPointer,value);
			}
		}

		/// <summary>
		/// Property that gets/sets the value 'actor2World' in the native class
		/// </summary>
		public NxMat34 actor2World{
			get{
				// The matrix is returned by value, so changing the result leaves the native record
				// unchanged until the property is assigned again.
				NxMat34 __ret = get_NxActiveTransform_actor2World_INVOKE(ClassPointer);
				return __ret;
			}
			set{
				set_NxActiveTransform_actor2World_INVOKE(ClassPointer,value);
			}
		}

		/// <summary>
		/// Allocates the native record directly in the base call and then re-registers the object
		/// for finalization.
		/// </summary>
		public NxActiveTransform() : base(new_NxActiveTransform_INVOKE(false)) {
			System.GC.ReRegisterForFinalize(this);
		} // constructor

		protected override void SetPointer(IntPtr ptr) {
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}

		public override void Dispose() {
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// Returns null for a zero pointer, and otherwise the existing wrapper when one is still
		/// alive.
		/// </summary>
		public static NxActiveTransform GetClass(IntPtr ptr) {
			if (ptr == IntPtr.Zero)
				return null;
			if (database.TryGetValue(ptr, out var reference) && reference.IsAlive)
				return (NxActiveTransform) reference.Target;
			return new NxActiveTransform(ptr);
		}

        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        /// <summary>
        /// Adds no callback slots of its own.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers() {
			List<IntPtr> __fp = base.CreateFunctionPointers();
			return __fp;
		}
	} // Class NxActiveTransform
} // namespace PhysX.NET
