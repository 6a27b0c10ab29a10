/*
 * Wraps a native spherical joint descriptor whose properties each read or write a native field on
 * every access, through a pair of exported get_ and set_ functions. Value fields such as
 * swingAxis, projectionDistance, flags and projectionMode pass their values directly. Limit and
 * spring fields return wrappers found through the target type's GetClass and take the new value's
 * ClassPointer. A subclass gets its own native object in override mode and installs callbacks for
 * setToDefault and isValid after those of NxJointDesc. GetClass and a static weak-reference table
 * keep one live wrapper per native pointer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;


namespace PhysX.NET
{
	public class NxSphericalJointDesc : NxJointDesc
	{
		internal NxSphericalJointDesc (IntPtr ptr)
			: base(ptr)
		{

		}
/// <summary>
/// Nothing is cached on the managed side: each get calls the native getter and each set the native
/// setter, so two reads can differ if the field changes in between.
/// </summary>
public NxVec3 swingAxis {
	get {
		NxVec3 __ret = get_NxSphericalJointDesc_swingAxis_INVOKE (ClassPointer);
		return __ret;
	}
	set {
		set_NxSphericalJointDesc_swingAxis_INVOKE (ClassPointer, value);
	}
}

public float projectionDistance {
	get {
		float __ret = get_NxSphericalJointDesc_projectionDistance_INVOKE (ClassPointer);
		return __ret;
	}
	set {
		set_NxSphericalJointDesc_projectionDistance_INVOKE (ClassPointer, value);
	}
}

/// <summary>
/// The getter returns the wrapper that NxJointLimitPairDesc.GetClass gives for the native pointer.
/// Assigning null throws NullReferenceException, because the setter reads value.ClassPointer.
/// </summary>
public NxJointLimitPairDesc twistLimit {
	get {
		return NxJointLimitPairDesc.GetClass (get_NxSphericalJointDesc_twistLimit_INVOKE (ClassPointer));
	}
	set {
		set_NxSphericalJointDesc_twistLimit_INVOKE (ClassPointer, value.ClassPointer);
	}
}

public NxJointLimitDesc swingLimit {
	get {
		return NxJointLimitDesc.GetClass (get_NxSphericalJointDesc_swingLimit_INVOKE (ClassPointer));
	}
	set {
		set_NxSphericalJointDesc_swingLimit_INVOKE (ClassPointer, value.ClassPointer);
	}
}

/// <summary>
/// twistSpring, swingSpring and jointSpring are three separate native fields of one type, and each
/// getter wraps its own pointer through NxSpringDesc.GetClass.
/// </summary>
public NxSpringDesc twistSpring {
	get {
		return NxSpringDesc.GetClass (get_NxSphericalJointDesc_twistSpring_INVOKE (ClassPointer));
	}
	set {
		set_NxSphericalJointDesc_twistSpring_INVOKE (ClassPointer, value.ClassPointer);
	}
}

public NxSpringDesc swingSpring {
	get {
		return NxSpringDesc.GetClass (get_NxSphericalJointDesc_swingSpring_INVOKE (ClassPointer));
	}
	set {
		set_NxSphericalJointDesc_swingSpring_INVOKE (ClassPointer, value.ClassPointer);
	}
}

public NxSpringDesc jointSpring {
	get {
		return NxSpringDesc.GetClass (get_NxSphericalJointDesc_jointSpring_INVOKE (ClassPointer));
	}
	set {
		set_NxSphericalJointDesc_jointSpring_INVOKE (ClassPointer, value.ClassPointer);
	}
}

/// <summary>
/// The raw uint is passed through unchanged, and no bit is checked or masked on the managed side.
/// </summary>
public uint flags {
	get {
		uint __ret = get_NxSphericalJointDesc_flags_INVOKE (ClassPointer);
		return __ret;
	}
	set {
		set_NxSphericalJointDesc_flags_INVOKE (ClassPointer, value);
	}
}

public NxJointProjectionMode projectionMode {
	get {
		NxJointProjectionMode __ret = get_NxSphericalJointDesc_projectionMode_INVOKE (ClassPointer);
		return __ret;
	}
	set {
		set_NxSphericalJointDesc_projectionMode_INVOKE (ClassPointer, value);
	}
}
		[DllImport ("PhysX.dll", EntryPoint = "set_NxSphericalJointDesc_swingAxis")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxSphericalJointDesc_swingAxis_INVOKE(HandleRef classPointer, NxVec3 newvalue);
		[DllImport ("PhysX.dll", EntryPoint = "get_NxSphericalJointDesc_swingAxis")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxVec3 get_NxSphericalJointDesc_swingAxis_INVOKE(HandleRef classPointer);
		[DllImport ("PhysX.dll", EntryPoint = "set_NxSphericalJointDesc_projectionDistance")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxSphericalJointDesc_projectionDistance_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport ("PhysX.dll", EntryPoint = "get_NxSphericalJointDesc_projectionDistance")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxSphericalJointDesc_projectionDistance_INVOKE(HandleRef classPointer);
		[DllImport ("PhysX.dll", EntryPoint = "set_NxSphericalJointDesc_twistLimit")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxSphericalJointDesc_twistLimit_INVOKE(HandleRef classPointer, HandleRef newvalue);
		[DllImport ("PhysX.dll", EntryPoint = "get_NxSphericalJointDesc_twistLimit")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_NxSphericalJointDesc_twistLimit_INVOKE(HandleRef classPointer);
		[DllImport ("PhysX.dll", EntryPoint = "set_NxSphericalJointDesc_swingLimit")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxSphericalJointDesc_swingLimit_INVOKE(HandleRef classPointer, HandleRef newvalue);
		[DllImport ("PhysX.dll", EntryPoint = "get_NxSphericalJointDesc_swingLimit")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_NxSphericalJointDesc_swingLimit_INVOKE(HandleRef classPointer);
		[DllImport ("PhysX.dll", EntryPoint = "set_NxSphericalJointDesc_twistSpring")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxSphericalJointDesc_twistSpring_INVOKE(HandleRef classPointer, HandleRef newvalue);
		[DllImport ("PhysX.dll", EntryPoint = "get_NxSphericalJointDesc_twistSpring")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_NxSphericalJointDesc_twistSpring_INVOKE(HandleRef classPointer);
		[DllImport ("PhysX.dll", EntryPoint = "set_NxSphericalJointDesc_swingSpring")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxSphericalJointDesc_swingSpring_INVOKE(HandleRef classPointer, HandleRef newvalue);
		[DllImport ("PhysX.dll", EntryPoint = "get_NxSphericalJointDesc_swingSpring")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_NxSphericalJointDesc_swingSpring_INVOKE(HandleRef classPointer);
		[DllImport ("PhysX.dll", EntryPoint = "set_NxSphericalJointDesc_jointSpring")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxSphericalJointDesc_jointSpring_INVOKE(HandleRef classPointer, HandleRef newvalue);
		[DllImport ("PhysX.dll", EntryPoint = "get_NxSphericalJointDesc_jointSpring")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_NxSphericalJointDesc_jointSpring_INVOKE(HandleRef classPointer);
		[DllImport ("PhysX.dll", EntryPoint = "set_NxSphericalJointDesc_flags")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxSphericalJointDesc_flags_INVOKE(HandleRef classPointer, uint newvalue);
		[DllImport ("PhysX.dll", EntryPoint = "get_NxSphericalJointDesc_flags")]
		[SuppressUnmanagedCodeSecurity]
		private static extern uint get_NxSphericalJointDesc_flags_INVOKE(HandleRef classPointer);
		[DllImport ("PhysX.dll", EntryPoint = "set_NxSphericalJointDesc_projectionMode")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxSphericalJointDesc_projectionMode_INVOKE(HandleRef classPointer, NxJointProjectionMode newvalue);
		[DllImport ("PhysX.dll", EntryPoint = "get_NxSphericalJointDesc_projectionMode")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxJointProjectionMode get_NxSphericalJointDesc_projectionMode_INVOKE(HandleRef classPointer);

		[DllImport ("PhysX.dll", EntryPoint = "new_NxSphericalJointDesc")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxSphericalJointDesc_INVOKE (bool do_override);
		/// <summary>
		/// A subclass sets doSetFunctionPointers, creates the native descriptor with override on
		/// and stores its pointer. Only then does it build and send the pointer array, since
		/// set_pointers_INVOKE takes ClassPointer. The exact type takes the else branch with the
		/// flag unchanged.
		/// </summary>
		public NxSphericalJointDesc ()
			: base(IntPtr.Zero)
		{
			if (GetType () != typeof (NxSphericalJointDesc)) {
				doSetFunctionPointers = true;
				SetPointer(new_NxSphericalJointDesc_INVOKE(doSetFunctionPointers));
				IntPtr[] ptrs = CreateFunctionPointers().ToArray();
				DoxyBindObject.set_pointers_INVOKE(ClassPointer, ptrs, ptrs.Length);
			} else {
				SetPointer(new_NxSphericalJointDesc_INVOKE(doSetFunctionPointers));
			}

			// Runs after the native object exists and is registered, putting this instance back on
			// the finalization queue.
			GC.ReRegisterForFinalize (this);
		}

		[DllImport ("PhysX.dll", EntryPoint = "NxSphericalJointDesc_setToDefault")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxSphericalJointDesc_setToDefault_INVOKE (HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Overrides the NxJointDesc member. For a subclass the call goes out with call_explicit
		/// true, so a subclass override that calls base.setToDefault reaches the native entry point
		/// this way.
		/// </summary>
		public override void setToDefault ()
		{
			NxSphericalJointDesc_setToDefault_INVOKE (ClassPointer, doSetFunctionPointers);
		}

		private delegate void setToDefault_0_delegate();
		private setToDefault_0_delegate setToDefault_0_delegatefield;
		/// <summary>
		/// This is the method the installed setToDefault pointer reaches, and virtual dispatch
		/// sends it on to the most-derived override.
		/// </summary>
		private void setToDefault_virtual ()
		{
			setToDefault ();
		}

		[DllImport ("PhysX.dll", EntryPoint = "NxSphericalJointDesc_isValid")]
		[SuppressUnmanagedCodeSecurity]
		private static extern bool NxSphericalJointDesc_isValid_INVOKE (HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Returns whatever the native check reports, and the managed side adds no validation of
		/// the properties above.
		/// </summary>
		public override bool isValid ()
		{
			return NxSphericalJointDesc_isValid_INVOKE (ClassPointer, doSetFunctionPointers);
		}

		private delegate bool isValid_1_delegate();
		private isValid_1_delegate isValid_1_delegatefield;
		/// <summary>
		/// Reached through the second pointer this class appends; its bool result is returned to
		/// the caller of that pointer.
		/// </summary>
		private bool isValid_virtual ()
		{
			return isValid ();
		}

		protected override void SetPointer (IntPtr ptr)
		{
			base.SetPointer (ptr);
			database[ptr] = new WeakReference (this);
		}

		/// <summary>
		/// The table entry goes first, keyed by the current handle, so a later GetClass for this
		/// pointer cannot hand back the disposed wrapper.
		/// </summary>
		public override void Dispose ()
		{
			database.Remove (ClassPointer.Handle);
			base.Dispose ();
		}

		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr,WeakReference> ();
		/// <summary>
		/// For example, two calls with the same non-zero pointer return the same object while the
		/// first wrapper is alive. Once that wrapper is collected, its entry fails IsAlive and a
		/// fresh wrapper is built.
		/// </summary>
		public static NxSphericalJointDesc GetClass(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero) {
				return null;
			}

			WeakReference item;
			if (database.TryGetValue (ptr, out item) && item.IsAlive) {
				return (NxSphericalJointDesc)item.Target;
			}
			return new NxSphericalJointDesc (ptr);
		}

		protected override List<IntPtr> CreateFunctionPointers ()
		{
			// Base entries come first, so for a subclass the array holds NxJointDesc's pointers
			// and then setToDefault and isValid, in that order. Inserting a line between them
			// shifts every later index.
			List<IntPtr> functionPointers = base.CreateFunctionPointers ();
			setToDefault_0_delegatefield = setToDefault_virtual;
			functionPointers.Add( Marshal.GetFunctionPointerForDelegate( setToDefault_0_delegatefield ));
			isValid_1_delegatefield = isValid_virtual;
			functionPointers.Add( Marshal.GetFunctionPointerForDelegate( isValid_1_delegatefield ));
			return functionPointers;
		}
	}
}
