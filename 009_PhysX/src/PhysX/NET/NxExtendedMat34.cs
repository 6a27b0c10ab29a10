/*
 * Wraps a native matrix object made of an NxMat33 part M and an NxExtendedVec3 part t, forwarding
 * field access and each operation to PhysX.dll exports on ClassPointer. Every constructor passes
 * false as do_override and registers no callbacks, and CreateFunctionPointers adds none of its
 * own. The vector overloads return their result through the caller's dst reference. The matrix
 * overloads have no output parameter and act on the native object at ClassPointer together with
 * left and right. A static weak-reference table lets GetClass reuse a live wrapper for a native
 * address.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Security;

namespace PhysX.NET
{
/// <summary>
/// C# representation of NxExtendedMat34
/// </summary>
public class NxExtendedMat34 : DoxyBindObject
{
	#region ---- DllImports ----
	[DllImport("PhysX.dll", EntryPoint = "set_NxExtendedMat34_M")]
	[SuppressUnmanagedCodeSecurity]
	private static extern void set_NxExtendedMat34_M_INVOKE (HandleRef classPointer, NxMat33 newvalue);

	[DllImport("PhysX.dll", EntryPoint = "get_NxExtendedMat34_M")]
	[SuppressUnmanagedCodeSecurity]
	private static extern NxMat33 get_NxExtendedMat34_M_INVOKE (HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint = "set_NxExtendedMat34_t")]
	[SuppressUnmanagedCodeSecurity]
	private static extern void set_NxExtendedMat34_t_INVOKE (HandleRef classPointer, NxExtendedVec3 newvalue);

	[DllImport("PhysX.dll", EntryPoint = "get_NxExtendedMat34_t")]
	[SuppressUnmanagedCodeSecurity]
	private static extern NxExtendedVec3 get_NxExtendedMat34_t_INVOKE (HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint = "new_NxExtendedMat34")]
	[SuppressUnmanagedCodeSecurity]
	private static extern IntPtr new_NxExtendedMat34_INVOKE (bool do_override);

	[DllImport("PhysX.dll", EntryPoint = "new_NxExtendedMat34_1")]
	[SuppressUnmanagedCodeSecurity]
	private static extern IntPtr new_NxExtendedMat34_1_INVOKE (bool do_override,  NxMat33 M_,  NxExtendedVec3 t_);

	[DllImport("PhysX.dll", EntryPoint = "new_NxExtendedMat34_2")]
	[SuppressUnmanagedCodeSecurity]
	private static extern IntPtr new_NxExtendedMat34_2_INVOKE (bool do_override,  bool init);

	[DllImport("PhysX.dll", EntryPoint = "NxExtendedMat34_isFinite")]
	[SuppressUnmanagedCodeSecurity]
	private static extern bool NxExtendedMat34_isFinite_INVOKE (HandleRef classPointer,  bool call_explicit);

	[DllImport("PhysX.dll", EntryPoint = "NxExtendedMat34_multiply")]
	[SuppressUnmanagedCodeSecurity]
	private static extern void NxExtendedMat34_multiply_INVOKE (HandleRef classPointer,  bool call_explicit, [In] ref NxVec3 src, [In, Out]  ref NxExtendedVec3 dst);

	[DllImport("PhysX.dll", EntryPoint = "NxExtendedMat34_multiply_1")]
	[SuppressUnmanagedCodeSecurity]
	private static extern void NxExtendedMat34_multiply_1_INVOKE (HandleRef classPointer,  bool call_explicit, [In] ref NxExtendedVec3 src, [In, Out]  ref NxExtendedVec3 dst);

	[DllImport("PhysX.dll", EntryPoint = "NxExtendedMat34_multiply_2")]
	[SuppressUnmanagedCodeSecurity]
	private static extern void NxExtendedMat34_multiply_2_INVOKE (HandleRef classPointer,  bool call_explicit, HandleRef left, HandleRef right);

	[DllImport("PhysX.dll", EntryPoint = "NxExtendedMat34_multiply_3")]
	[SuppressUnmanagedCodeSecurity]
	private static extern void NxExtendedMat34_multiply_3_INVOKE (HandleRef classPointer,  bool call_explicit, HandleRef left, [In] ref NxMat34 right);

	[DllImport("PhysX.dll", EntryPoint = "NxExtendedMat34_multiplyByInverseRT")]
	[SuppressUnmanagedCodeSecurity]
	private static extern void NxExtendedMat34_multiplyByInverseRT_INVOKE (HandleRef classPointer,  bool call_explicit, [In] ref NxExtendedVec3 src, [In, Out]  ref NxVec3 dst);

	[DllImport("PhysX.dll", EntryPoint = "NxExtendedMat34_multiplyByInverseRT_1")]
	[SuppressUnmanagedCodeSecurity]
	private static extern void NxExtendedMat34_multiplyByInverseRT_1_INVOKE (HandleRef classPointer,  bool call_explicit, [In] ref NxExtendedVec3 src, [In, Out]  ref NxExtendedVec3 dst);

	[DllImport("PhysX.dll", EntryPoint = "NxExtendedMat34_multiplyInverseRTRight")]
	[SuppressUnmanagedCodeSecurity]
	private static extern void NxExtendedMat34_multiplyInverseRTRight_INVOKE (HandleRef classPointer,  bool call_explicit, HandleRef left, [In] ref NxMat34 right);

	[DllImport("PhysX.dll", EntryPoint = "NxExtendedMat34_multiplyInverseRTLeft")]
	[SuppressUnmanagedCodeSecurity]
	private static extern void NxExtendedMat34_multiplyInverseRTLeft_INVOKE (HandleRef classPointer,  bool call_explicit, HandleRef left, HandleRef right);

	[DllImport("PhysX.dll", EntryPoint = "NxExtendedMat34_id")]
	[SuppressUnmanagedCodeSecurity]
	private static extern void NxExtendedMat34_id_INVOKE (HandleRef classPointer,  bool call_explicit);

	#endregion

	#region --- Database ---

	/// <summary>
	/// Native address to weak wrapper reference; SetPointer registers entries and Dispose removes
	/// them.
	/// </summary>
	private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

	#endregion

	internal NxExtendedMat34(IntPtr ptr) : base(ptr)
	{
	}


	public NxMat33 M
	{
		get
		{
			// Read from native on every access. The wrapper stores nothing, so any earlier write
			// to this native object is what comes back.
			NxMat33 ret_val = get_NxExtendedMat34_M_INVOKE(ClassPointer);
			return ret_val;
		}
		set
		{
			set_NxExtendedMat34_M_INVOKE(ClassPointer,  value);
		}
	}

	public NxExtendedVec3 t
	{
		get
		{
			// Like M, fetched fresh from native each time.
			NxExtendedVec3 ret_val = get_NxExtendedMat34_t_INVOKE(ClassPointer);
			return ret_val;
		}
		set
		{
			set_NxExtendedMat34_t_INVOKE(ClassPointer,  value);
		}
	}

	/// <summary>
	/// The native object is created before the base constructor runs, and its address goes straight
	/// to base instead of IntPtr.Zero.
	/// </summary>
	public  NxExtendedMat34() : base(new_NxExtendedMat34_INVOKE(false))
	{
		GC.ReRegisterForFinalize(this);
	}

	/// <summary>
	/// M_ and t_ are ref parameters in the signature, but they reach the native constructor by
	/// value.
	/// </summary>
	public  NxExtendedMat34(ref  NxMat33 M_, ref  NxExtendedVec3 t_) : base(new_NxExtendedMat34_1_INVOKE(false,  M_,  t_))
	{
		GC.ReRegisterForFinalize(this);
	}

	/// <summary>
	/// init is forwarded unchanged to the native constructor.
	/// </summary>
	public  NxExtendedMat34(bool init) : base(new_NxExtendedMat34_2_INVOKE(false, init))
	{
		GC.ReRegisterForFinalize(this);
	}

	public bool isFinite ( )	
	{
		return NxExtendedMat34_isFinite_INVOKE(ClassPointer, doSetFunctionPointers);
	}
	public void multiply ( [In] ref NxVec3 src, [Out]  ref NxExtendedVec3 dst )	
	{
		// src is read by native, and the transformed result is written into the caller's dst.
		NxExtendedMat34_multiply_INVOKE (ClassPointer, doSetFunctionPointers, ref src, ref  dst);
	}
	public void multiply ( [In] ref NxExtendedVec3 src, [Out]  ref NxExtendedVec3 dst )	
	{
		// Same as the NxVec3 overload, except the source is an NxExtendedVec3.
		NxExtendedMat34_multiply_1_INVOKE (ClassPointer, doSetFunctionPointers, ref src, ref  dst);
	}
	public void multiply ( NxExtendedMat34 left, NxExtendedMat34 right )	
	{
		// A null left or right is sent as NullRef instead of reading its ClassPointer, so no
		// managed exception is raised here.
		NxExtendedMat34_multiply_2_INVOKE (ClassPointer, doSetFunctionPointers, left != null ? left.ClassPointer : NullRef, right != null ? right.ClassPointer : NullRef);
	}
	public void multiply ( NxExtendedMat34 left, [In] ref NxMat34 right )	
	{
		// Only left goes through the null mapping; right is an NxMat34 passed by reference.
		NxExtendedMat34_multiply_3_INVOKE (ClassPointer, doSetFunctionPointers, left != null ? left.ClassPointer : NullRef, ref right);
	}
	public void multiplyByInverseRT ( [In] ref NxExtendedVec3 src, [Out]  ref NxVec3 dst )	
	{
		// Native reads src and writes an NxVec3 result into dst.
		NxExtendedMat34_multiplyByInverseRT_INVOKE (ClassPointer, doSetFunctionPointers, ref src, ref  dst);
	}
	public void multiplyByInverseRT ( [In] ref NxExtendedVec3 src, [Out]  ref NxExtendedVec3 dst )	
	{
		// Overload that writes an NxExtendedVec3 result into dst.
		NxExtendedMat34_multiplyByInverseRT_1_INVOKE (ClassPointer, doSetFunctionPointers, ref src, ref  dst);
	}
	public void multiplyInverseRTRight ( NxExtendedMat34 left, [In] ref NxMat34 right )	
	{
		// left is sent as NullRef when it is null; right is passed by reference.
		NxExtendedMat34_multiplyInverseRTRight_INVOKE (ClassPointer, doSetFunctionPointers, left != null ? left.ClassPointer : NullRef, ref right);
	}
	public void multiplyInverseRTLeft ( NxExtendedMat34 left, NxExtendedMat34 right )	
	{
		// Both matrix arguments go through the NullRef mapping when null.
		NxExtendedMat34_multiplyInverseRTLeft_INVOKE (ClassPointer, doSetFunctionPointers, left != null ? left.ClassPointer : NullRef, right != null ? right.ClassPointer : NullRef);
	}
	public void id ( )	
	{
		// Acts on the native object in place and takes no argument other than the pointer.
		NxExtendedMat34_id_INVOKE (ClassPointer, doSetFunctionPointers);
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
	public static NxExtendedMat34 GetClass(IntPtr ptr)
	{
		// A zero address gives null, a live entry gives the cached wrapper, and otherwise a new
		// wrapper is built.
		if( ptr == IntPtr.Zero) return null;
		WeakReference result;
		if (database.TryGetValue (ptr, out result) && result.IsAlive)
			return (NxExtendedMat34)result.Target;
		return new NxExtendedMat34(ptr);
	}


	protected override List<IntPtr> CreateFunctionPointers ()
	{
		// No callbacks are appended, which matches every constructor passing false for
		// do_override.
		var function_pointers = base.CreateFunctionPointers ();
		return function_pointers;
	}

}
}
