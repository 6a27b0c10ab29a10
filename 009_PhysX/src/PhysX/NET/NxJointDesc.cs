/*
 * Wraps a native joint descriptor held in PhysX.dll and exposes its fields as properties. Each
 * property getter or setter goes straight to a native entry point, and no value is cached on the
 * managed side. Subclasses create their native object with an override flag and register managed
 * callbacks for setToDefault and isValid, so native code can reach their overrides. A static table
 * of weak references maps each native address to its live wrapper, which lets GetClass return the
 * same managed instance for a pointer it has seen before.
 */
namespace PhysX.NET
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections.Generic;
	using System.Security;

	/// <remarks>
	/// <para>Descriptor class for #NxJoint.
	/// @see NxJoint</para>
	/// 
	/// <para><h3>Subclasses</h3>
	/// <br>#NxPrismaticJointDesc
	/// <br>#NxRevoluteJointDesc
	/// <br>#NxCylindricalJointDesc
	/// <br>#NxFixedJointDesc
	/// <br>#NxDistanceJointDesc
	/// <br>#NxPointInPlaneJointDesc
	/// <br>#NxPointOnLineJointDesc
	/// <br>#NxSphericalJointDesc</para>
	/// 
	/// <para>Platform:
	/// <b>Windows</b>: \ref NX32, \ref NX64<br>
	/// <b>Windows CE</b>: \ref NX_SH4, \ref NX_ARM<br>
	/// <b>Linux</b>: \ref NX32, \ref NX64<br>
	/// <b>PlayStation 3</b>: \ref NX_CELL<br>
	/// <b>PlayStation 2</b>: \ref NX_EE<br>
	/// <b>Xbox 360</b>: \ref NX_XENON<br>
	/// <b>Macintosh</b>: \ref NX32, \ref NX64</para>
	/// 
	/// <para>@see NxJoint</para>
	/// </remarks>
	public unsafe class NxJointDesc : DoxyBindObject
	{		// Properties
		/// <summary>
		/// The getter fills a new two-element pointer array from native code and converts it to
		/// DoxyBindArray&lt;NxActor&gt;. Each read makes a fresh call and a fresh array.
		/// </summary>
		public DoxyBindArray<NxActor> actor
		{		get
		{		IntPtr[] ret = new IntPtr[2];
		// The native side writes two handles into ret, as the [Out] SizeConst=2 declaration on the
		// getter entry point requires.
		get_NxJointDesc_actor_INVOKE(ClassPointer, ret);
		return (DoxyBindArray<NxActor>)ret;		} // Pointer Array
		// The setter converts value back to IntPtr[] and passes it to native code in a single
		// call.
		set
		{		set_NxJointDesc_actor_INVOKE(ClassPointer, (IntPtr[])value);		} // Pointer Array
		}
		/// <summary>
		/// Each read returns a new managed array that native code has filled. Changing its elements
		/// does not reach the descriptor until the whole array is assigned back through the setter.
		/// </summary>
		public NxVec3[] localNormal
		{		get
		{		NxVec3[] ret = new NxVec3[2];
		// ret must hold two elements, because the entry point is declared with SizeConst=2.
		get_NxJointDesc_localNormal_INVOKE(ClassPointer, ret);
		return ret;		} // array
		// value is passed as it is, and it should have two elements to match the array the getter
		// returns.
		set
		{		set_NxJointDesc_localNormal_INVOKE(ClassPointer, value);		} // array
		}
		/// <summary>
		/// Follows the same copy-in and copy-out rules as localNormal: a read gives a detached
		/// two-element array, and a write replaces both native entries.
		/// </summary>
		public NxVec3[] localAxis
		{		get
		{		NxVec3[] ret = new NxVec3[2];
		get_NxJointDesc_localAxis_INVOKE(ClassPointer, ret);
		return ret;		} // array
		set
		{		set_NxJointDesc_localAxis_INVOKE(ClassPointer, value);		} // array
		}
		/// <summary>
		/// Also holds two vectors; setGlobalAnchor changes the native values seen here, so read
		/// them again after calling it.
		/// </summary>
		public NxVec3[] localAnchor
		{		get
		{		NxVec3[] ret = new NxVec3[2];
		get_NxJointDesc_localAnchor_INVOKE(ClassPointer, ret);
		return ret;		} // array
		set
		{		set_NxJointDesc_localAnchor_INVOKE(ClassPointer, value);		} // array
		}
		/// <summary>
		/// Plain float pass-through to the native field; nothing checks the range on the managed
		/// side.
		/// </summary>
		public float maxForce
		{		get
		{		float ret = get_NxJointDesc_maxForce_INVOKE(ClassPointer);
		return ret;		}		set
		{		set_NxJointDesc_maxForce_INVOKE(ClassPointer, value);		}		}
		public float maxTorque
		{		get
		{		float ret = get_NxJointDesc_maxTorque_INVOKE(ClassPointer);
		return ret;		}		set
		{		set_NxJointDesc_maxTorque_INVOKE(ClassPointer, value);		}		}
		public float solverExtrapolationFactor
		{		get
		{		float ret = get_NxJointDesc_solverExtrapolationFactor_INVOKE(ClassPointer);
		return ret;		}		set
		{		set_NxJointDesc_solverExtrapolationFactor_INVOKE(ClassPointer, value);		}		}
		/// <summary>
		/// Exposed as a raw uint and not a bool, so whatever integer is assigned reaches native
		/// code unchanged.
		/// </summary>
		public uint useAccelerationSpring
		{		get
		{		uint ret = get_NxJointDesc_useAccelerationSpring_INVOKE(ClassPointer);
		return ret;		}		set
		{		set_NxJointDesc_useAccelerationSpring_INVOKE(ClassPointer, value);		}		}
		/// <summary>
		/// The address is opaque to managed code: it is stored and returned but never dereferenced
		/// here.
		/// </summary>
		public IntPtr userData
		{		get
		{		IntPtr ret = get_NxJointDesc_userData_INVOKE(ClassPointer);
		return ret;		}		set
		{		set_NxJointDesc_userData_INVOKE(ClassPointer, value);		}		}
		public string name
		{		get
		{		string ret = get_NxJointDesc_name_INVOKE(ClassPointer);
		return ret;		}		set
		{		set_NxJointDesc_name_INVOKE(ClassPointer, value);		}		}
		/// <summary>
		/// A raw bit mask passed through unchanged; the managed side does no flag validation.
		/// </summary>
		public uint jointFlags
		{		get
		{		uint ret = get_NxJointDesc_jointFlags_INVOKE(ClassPointer);
		return ret;		}		set
		{		set_NxJointDesc_jointFlags_INVOKE(ClassPointer, value);		}		}
		/// <summary>
		/// Every entry point takes the wrapper's handle as a HandleRef, which keeps the wrapper
		/// reachable for the length of the native call. SuppressUnmanagedCodeSecurity skips the
		/// runtime security stack walk on each call.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint="set_NxJointDesc_actor")][SuppressUnmanagedCodeSecurity] private static extern void set_NxJointDesc_actor_INVOKE(HandleRef classPointer, [MarshalAs(UnmanagedType.LPArray, SizeConst=2)]IntPtr[] newvalue);
		/// <summary>
		/// With [Out] and SizeConst=2, the marshaller copies two elements back into the
		/// caller-supplied array after the call.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint="get_NxJointDesc_actor")][SuppressUnmanagedCodeSecurity] private static extern void get_NxJointDesc_actor_INVOKE(HandleRef classPointer, [Out, MarshalAs(UnmanagedType.LPArray, SizeConst=2)]IntPtr[] value); // Pointer Array
		[DllImport("PhysX.dll", EntryPoint="set_NxJointDesc_localNormal")][SuppressUnmanagedCodeSecurity] private static extern void set_NxJointDesc_localNormal_INVOKE(HandleRef classPointer, [MarshalAs(UnmanagedType.LPArray, SizeConst=2)]NxVec3[] newvalue);
		[DllImport("PhysX.dll", EntryPoint="get_NxJointDesc_localNormal")][SuppressUnmanagedCodeSecurity] private static extern void get_NxJointDesc_localNormal_INVOKE(HandleRef classPointer, [Out, MarshalAs(UnmanagedType.LPArray, SizeConst=2)]NxVec3[] value); // array
		[DllImport("PhysX.dll", EntryPoint="set_NxJointDesc_localAxis")][SuppressUnmanagedCodeSecurity] private static extern void set_NxJointDesc_localAxis_INVOKE(HandleRef classPointer, [MarshalAs(UnmanagedType.LPArray, SizeConst=2)]NxVec3[] newvalue);
		[DllImport("PhysX.dll", EntryPoint="get_NxJointDesc_localAxis")][SuppressUnmanagedCodeSecurity] private static extern void get_NxJointDesc_localAxis_INVOKE(HandleRef classPointer, [Out, MarshalAs(UnmanagedType.LPArray, SizeConst=2)]NxVec3[] value); // array
		[DllImport("PhysX.dll", EntryPoint="set_NxJointDesc_localAnchor")][SuppressUnmanagedCodeSecurity] private static extern void set_NxJointDesc_localAnchor_INVOKE(HandleRef classPointer, [MarshalAs(UnmanagedType.LPArray, SizeConst=2)]NxVec3[] newvalue);
		[DllImport("PhysX.dll", EntryPoint="get_NxJointDesc_localAnchor")][SuppressUnmanagedCodeSecurity] private static extern void get_NxJointDesc_localAnchor_INVOKE(HandleRef classPointer, [Out, MarshalAs(UnmanagedType.LPArray, SizeConst=2)]NxVec3[] value); // array
		[DllImport("PhysX.dll", EntryPoint="set_NxJointDesc_maxForce")][SuppressUnmanagedCodeSecurity] private static extern void set_NxJointDesc_maxForce_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint="get_NxJointDesc_maxForce")][SuppressUnmanagedCodeSecurity] private static extern float get_NxJointDesc_maxForce_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint="set_NxJointDesc_maxTorque")][SuppressUnmanagedCodeSecurity] private static extern void set_NxJointDesc_maxTorque_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint="get_NxJointDesc_maxTorque")][SuppressUnmanagedCodeSecurity] private static extern float get_NxJointDesc_maxTorque_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint="set_NxJointDesc_solverExtrapolationFactor")][SuppressUnmanagedCodeSecurity] private static extern void set_NxJointDesc_solverExtrapolationFactor_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint="get_NxJointDesc_solverExtrapolationFactor")][SuppressUnmanagedCodeSecurity] private static extern float get_NxJointDesc_solverExtrapolationFactor_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint="set_NxJointDesc_useAccelerationSpring")][SuppressUnmanagedCodeSecurity] private static extern void set_NxJointDesc_useAccelerationSpring_INVOKE(HandleRef classPointer, uint newvalue);
		[DllImport("PhysX.dll", EntryPoint="get_NxJointDesc_useAccelerationSpring")][SuppressUnmanagedCodeSecurity] private static extern uint get_NxJointDesc_useAccelerationSpring_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint="set_NxJointDesc_userData")][SuppressUnmanagedCodeSecurity] private static extern void set_NxJointDesc_userData_INVOKE(HandleRef classPointer, IntPtr newvalue);
		[DllImport("PhysX.dll", EntryPoint="get_NxJointDesc_userData")][SuppressUnmanagedCodeSecurity] private static extern IntPtr get_NxJointDesc_userData_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint="set_NxJointDesc_name")][SuppressUnmanagedCodeSecurity] private static extern void set_NxJointDesc_name_INVOKE(HandleRef classPointer, string newvalue);
		[DllImport("PhysX.dll", EntryPoint="get_NxJointDesc_name")][SuppressUnmanagedCodeSecurity] private static extern string get_NxJointDesc_name_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint="set_NxJointDesc_jointFlags")][SuppressUnmanagedCodeSecurity] private static extern void set_NxJointDesc_jointFlags_INVOKE(HandleRef classPointer, uint newvalue);
		[DllImport("PhysX.dll", EntryPoint="get_NxJointDesc_jointFlags")][SuppressUnmanagedCodeSecurity] private static extern uint get_NxJointDesc_jointFlags_INVOKE(HandleRef classPointer);
		/// <summary>
		/// The signatures of the managed callbacks that native code can invoke, in the order
		/// CreateFunctionPointers registers them.
		/// </summary>
		private delegate void setToDefault_0_delegate();
		private delegate bool isValid_1_delegate();

		/// <summary>
		/// call_explicit receives doSetFunctionPointers, so the native side can tell a
		/// subclass-backed object from a plain one.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint="NxJointDesc_setToDefault")][SuppressUnmanagedCodeSecurity] private static extern void NxJointDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint="NxJointDesc_isValid")][SuppressUnmanagedCodeSecurity] private static extern bool NxJointDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);
		/// <summary>
		/// wsAnchor is passed by reference and marked [In], so no values are marshalled back to the
		/// caller.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint="NxJointDesc_setGlobalAnchor")][SuppressUnmanagedCodeSecurity] private static extern void NxJointDesc_setGlobalAnchor_INVOKE(HandleRef classPointer, bool call_explicit, [In]ref NxVec3 wsAnchor);
		[DllImport("PhysX.dll", EntryPoint="NxJointDesc_setGlobalAxis")][SuppressUnmanagedCodeSecurity] private static extern void NxJointDesc_setGlobalAxis_INVOKE(HandleRef classPointer, bool call_explicit, [In]ref NxVec3 wsAxis);
		[DllImport("PhysX.dll", EntryPoint="NxJointDesc_getType")][SuppressUnmanagedCodeSecurity] private static extern NxJointType NxJointDesc_getType_INVOKE(HandleRef classPointer, bool call_explicit);
		// Constructors
		[DllImport("PhysX.dll", EntryPoint="new_NxJointDesc")][SuppressUnmanagedCodeSecurity] private static extern IntPtr new_NxJointDesc_INVOKE(bool do_override, NxJointType t);
		/// <summary>
		/// Wraps an existing native pointer without creating a native object. GetClass uses this
		/// when no live wrapper exists.
		/// </summary>
		internal NxJointDesc(IntPtr ptr) : base(ptr) {}

		/// <summary>
		/// <para>(Re)sets the structure to the default.
		/// @see NxJoint</para>
		/// </summary>
		public virtual void setToDefault()
		{		NxJointDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);		} // 1 : call= setToDefault_virtual   call_explicit = doSetFunctionPointers invoke= NxJointDesc_setToDefault
		// 1 : event= setToDefault_virtual
		private void setToDefault_virtual()
		{		setToDefault();		}
		/// <summary>
		/// <para>Returns true if the current settings are valid</para>
		/// </summary>
		/// <returns></returns>
		public virtual bool isValid()
		{		return NxJointDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);		} // 1 : call= isValid_virtual   call_explicit = doSetFunctionPointers invoke= NxJointDesc_isValid
		// 1 : event= isValid_virtual
		private bool isValid_virtual()
		{		return isValid();		}
		/// <summary>
		/// <para>Sets the #localAnchor members from a world space anchor position.
		/// @see NxJoint.setGlobalAxis() NxJoint.setGlobalAnchor() NxJoint.localAnchor</para>
		/// </summary>
		/// <param name="wsAnchor"></param>
		public void setGlobalAnchor(ref NxVec3 wsAnchor)
		{		NxJointDesc_setGlobalAnchor_INVOKE(ClassPointer, doSetFunctionPointers, ref wsAnchor);		}

		/// <summary>
		/// <para>Sets the #localAxis and #localNormal members from a world space axis.
		/// @see NxJoint.setGlobalAnchor() NxJoint.setGlobalAxis() NxJoint::localAxis NxJoint.localNormal</para>
		/// </summary>
		/// <param name="wsAxis"></param>
		public void setGlobalAxis(ref NxVec3 wsAxis)
		{		NxJointDesc_setGlobalAxis_INVOKE(ClassPointer, doSetFunctionPointers, ref wsAxis);		}

		/// <summary>
		/// <para>Retrieves the type of joint.
		/// @see NxJointType</para>
		/// </summary>
		/// <returns></returns>
		public NxJointType getType()
		{		return NxJointDesc_getType_INVOKE(ClassPointer, doSetFunctionPointers);		}
		/// <summary>
		/// When the runtime type is a subclass, the native object is created with the override flag
		/// and then handed the managed callbacks. Otherwise it is created plainly. In both cases t
		/// is forwarded to native creation.
		/// </summary>
		protected NxJointDesc(NxJointType t) : base(IntPtr.Zero)
		{		if( this.GetType() != typeof(NxJointDesc) )
		{		doSetFunctionPointers = true;
		// SetPointer has to run first, because set_pointers_INVOKE needs ClassPointer, and
		// registration in the table happens inside SetPointer.
		SetPointer(new_NxJointDesc_INVOKE(doSetFunctionPointers, t));
		// CreateFunctionPointers is virtual, so the most-derived override supplies the full list,
		// with base entries first and this class's two appended.
		IntPtr[] funcptrs = CreateFunctionPointers().ToArray();
		set_pointers_INVOKE(ClassPointer, funcptrs, funcptrs.Length);
		}
		else
		{		SetPointer(new_NxJointDesc_INVOKE(doSetFunctionPointers, t));
		}
		// Returns the object to the finalization queue, undoing any earlier SuppressFinalize on
		// it, so its finalizer runs once it becomes unreachable.
		System.GC.ReRegisterForFinalize(this);
		}
		/// <summary>
		/// Stores the wrapper under its native address after the base class records the pointer. If
		/// that address already has an entry, the entry is overwritten.
		/// </summary>
		protected override void SetPointer(IntPtr ptr)
		{		base.SetPointer(ptr);
		// A weak reference is used so that the table does not keep wrappers alive on its own.
		database[ptr] = new WeakReference(this);
		}
		/// <summary>
		/// The entry is removed before base.Dispose, while ClassPointer still holds the address
		/// used as the key.
		/// </summary>
		public override void Dispose()
		{		database.Remove(ClassPointer.Handle);
		base.Dispose();
		}
		/// <summary>
		/// A zero pointer returns null. A live registered wrapper is returned as the same instance,
		/// overrides included. Otherwise a new plain NxJointDesc is built, even if the native
		/// object was created for a subclass.
		/// </summary>
		public static NxJointDesc GetClass(IntPtr ptr)
		{		if( ptr == IntPtr.Zero )
		return null;
		WeakReference weakref;
		// An entry whose target has been collected fails the IsAlive check. It stays in the table
		// and falls through to creating a new wrapper.
		if( database.TryGetValue(ptr, out weakref) && weakref.IsAlive )
		return (NxJointDesc)weakref.Target;
		return new NxJointDesc(ptr);
		}
		/// <summary>
		/// This table is static and shared by every NxJointDesc wrapper, including subclass
		/// instances, since they all register through this SetPointer.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

		/// <summary>
		/// Appends two entries after the base list: setToDefault_virtual first, then
		/// isValid_virtual. The array built from this list is passed by position to
		/// set_pointers_INVOKE.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers()
		{		List<IntPtr> ret = base.CreateFunctionPointers();
		// The delegate is kept in a field because Marshal.GetFunctionPointerForDelegate does not
		// keep it alive. Without the field it could be collected while native code still holds the
		// pointer.
		setToDefault_0_delegatefield = new setToDefault_0_delegate(setToDefault_virtual);
		ret.Add(Marshal.GetFunctionPointerForDelegate(setToDefault_0_delegatefield));
		isValid_1_delegatefield = new isValid_1_delegate(isValid_virtual);
		ret.Add(Marshal.GetFunctionPointerForDelegate(isValid_1_delegatefield));
		return ret;
		}

		/// <summary>
		/// These fields keep both callback delegates alive for as long as the wrapper itself is
		/// reachable.
		/// </summary>
		private setToDefault_0_delegate setToDefault_0_delegatefield;
		private isValid_1_delegate isValid_1_delegatefield;

	}
}
