/*
 * Wraps a native distance-joint descriptor in PhysX.dll, forwarding each property get and set and
 * each method to an exported native function on ClassPointer. A static table maps native addresses
 * to weak references of their wrappers, so GetClass can return the managed object already wrapping
 * an address. When a subclass is constructed, the constructor asks for an overridable native
 * object and hands it callback pointers, so native calls to isValid reach the managed override.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Security;

namespace PhysX.NET
{
/// <summary>
/// C# representation of NxDistanceJointDesc
/// </summary>
public class NxDistanceJointDesc : NxJointDesc
{
	#region ---- DllImports ----
	[DllImport("PhysX.dll", EntryPoint = "set_NxDistanceJointDesc_maxDistance")]
	[SuppressUnmanagedCodeSecurity]
	private static extern void set_NxDistanceJointDesc_maxDistance_INVOKE (HandleRef classPointer, float newvalue);

	[DllImport("PhysX.dll", EntryPoint = "get_NxDistanceJointDesc_maxDistance")]
	[SuppressUnmanagedCodeSecurity]
	private static extern float get_NxDistanceJointDesc_maxDistance_INVOKE (HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint = "set_NxDistanceJointDesc_minDistance")]
	[SuppressUnmanagedCodeSecurity]
	private static extern void set_NxDistanceJointDesc_minDistance_INVOKE (HandleRef classPointer, float newvalue);

	[DllImport("PhysX.dll", EntryPoint = "get_NxDistanceJointDesc_minDistance")]
	[SuppressUnmanagedCodeSecurity]
	private static extern float get_NxDistanceJointDesc_minDistance_INVOKE (HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint = "set_NxDistanceJointDesc_spring")]
	[SuppressUnmanagedCodeSecurity]
	private static extern void set_NxDistanceJointDesc_spring_INVOKE (HandleRef classPointer, HandleRef newvalue);

	[DllImport("PhysX.dll", EntryPoint = "get_NxDistanceJointDesc_spring")]
	[SuppressUnmanagedCodeSecurity]
	private static extern IntPtr get_NxDistanceJointDesc_spring_INVOKE (HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint = "set_NxDistanceJointDesc_flags")]
	[SuppressUnmanagedCodeSecurity]
	private static extern void set_NxDistanceJointDesc_flags_INVOKE (HandleRef classPointer,  uint newvalue);

	[DllImport("PhysX.dll", EntryPoint = "get_NxDistanceJointDesc_flags")]
	[SuppressUnmanagedCodeSecurity]
	private static extern uint get_NxDistanceJointDesc_flags_INVOKE (HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint = "new_NxDistanceJointDesc")]
	[SuppressUnmanagedCodeSecurity]
	private static extern IntPtr new_NxDistanceJointDesc_INVOKE (bool do_override);

	[DllImport("PhysX.dll", EntryPoint = "NxDistanceJointDesc_setToDefault")]
	[SuppressUnmanagedCodeSecurity]
	private static extern void NxDistanceJointDesc_setToDefault_INVOKE (HandleRef classPointer,  bool call_explicit,  bool fromCtor);

	[DllImport("PhysX.dll", EntryPoint = "NxDistanceJointDesc_isValid")]
	[SuppressUnmanagedCodeSecurity]
	private static extern bool NxDistanceJointDesc_isValid_INVOKE (HandleRef classPointer,  bool call_explicit);

	#endregion

	#region --- Database ---

	/// <summary>
	/// Keyed by native address. It holds weak references so that an entry does not keep its wrapper
	/// alive; SetPointer adds entries and Dispose removes them.
	/// </summary>
	private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

	#endregion

	internal NxDistanceJointDesc(IntPtr ptr) : base(ptr)
	{
	}


	public float maxDistance
	{
		get
		{
			float ret_val = get_NxDistanceJointDesc_maxDistance_INVOKE(ClassPointer);
			return ret_val;
		}
		set
		{
			set_NxDistanceJointDesc_maxDistance_INVOKE(ClassPointer,  value);
		}
	}

	public float minDistance
	{
		get
		{
			float ret_val = get_NxDistanceJointDesc_minDistance_INVOKE(ClassPointer);
			return ret_val;
		}
		set
		{
			set_NxDistanceJointDesc_minDistance_INVOKE(ClassPointer,  value);
		}
	}

	public NxSpringDesc spring
	{
		get
		{
			// Native returns the address of the embedded spring descriptor; GetClass returns null
			// for a zero address, a live cached wrapper if one exists, or a new wrapper.
			var x1 = get_NxDistanceJointDesc_spring_INVOKE(ClassPointer);
			var ret_val = NxSpringDesc.GetClass(x1);
			return ret_val;
		}
		set
		{
			// value must not be null, because its ClassPointer is read before the native call.
			set_NxDistanceJointDesc_spring_INVOKE(ClassPointer, value.ClassPointer);
		}
	}

	public uint flags
	{
		get
		{
			uint ret_val = get_NxDistanceJointDesc_flags_INVOKE(ClassPointer);
			return ret_val;
		}
		set
		{
			set_NxDistanceJointDesc_flags_INVOKE(ClassPointer,  value);
		}
	}

	public  NxDistanceJointDesc() : base(IntPtr.Zero)
	{
		// True only for subclasses. An exact NxDistanceJointDesc skips callback setup and passes
		// doSetFunctionPointers to native as it already stands.
		if (GetType() != typeof(NxDistanceJointDesc))
		{
			// Set before SetPointer so that the native object is created in override mode and
			// later calls pass true as call_explicit.
			doSetFunctionPointers = true;
			SetPointer(new_NxDistanceJointDesc_INVOKE(doSetFunctionPointers));
			// Base entries come first and the isValid entry follows; the array and its length are
			// then sent to native.
			var function_pointers = CreateFunctionPointers().ToArray();
			set_pointers_INVOKE(ClassPointer, function_pointers, function_pointers.Length);
		}
		else
		{
			SetPointer(new_NxDistanceJointDesc_INVOKE(doSetFunctionPointers));
		}
		// Re-registers the wrapper for finalization once the native object has been created.
		GC.ReRegisterForFinalize(this);
	}

	public void setToDefault ( bool fromCtor )	
	{
		// doSetFunctionPointers is passed as call_explicit, so native knows whether this wrapper
		// runs in override mode.
		NxDistanceJointDesc_setToDefault_INVOKE (ClassPointer, doSetFunctionPointers,  fromCtor);
	}
	public override bool isValid ( )	
	{
		return NxDistanceJointDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
	}
	private delegate bool isValid_0_delegate();
	/// <summary>
	/// Kept in a field so the delegate behind the function pointer stays reachable while native
	/// code may call it. A collected delegate would leave native holding a dangling pointer.
	/// </summary>
	private isValid_0_delegate isValid_0_delegatefield;
	private bool isValid_virtual ()
	{
		// Native callback target; dispatching through the virtual isValid lets a subclass override
		// supply the result.
		return isValid ();
	}
	protected override void SetPointer (IntPtr ptr)
	{
		base.SetPointer (ptr);
		// Overwrites any earlier entry for the same address.
		database[ptr] = new WeakReference(this);
	}
	public override void Dispose ()
	{
		// Reads the address before base.Dispose runs.
		database.Remove(this.ClassPointer.Handle);
		base.Dispose ();
	}
	public static NxDistanceJointDesc GetClass(IntPtr ptr)
	{
		if( ptr == IntPtr.Zero) return null;
		WeakReference result;
		// A dead weak reference falls through, and a fresh wrapper is built for the same address.
		if (database.TryGetValue (ptr, out result) && result.IsAlive)
			return (NxDistanceJointDesc)result.Target;
		return new NxDistanceJointDesc(ptr);
	}


	protected override List<IntPtr> CreateFunctionPointers ()
	{
		// The isValid pointer is appended after the base class entries, so its position in the
		// array follows the base count.
		var function_pointers = base.CreateFunctionPointers ();
		isValid_0_delegatefield = new isValid_0_delegate(isValid_virtual);
		function_pointers.Add(Marshal.GetFunctionPointerForDelegate(isValid_0_delegatefield));
		return function_pointers;
	}

}
}
