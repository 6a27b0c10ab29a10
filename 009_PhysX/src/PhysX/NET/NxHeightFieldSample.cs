/*
 * Wraps one native height field sample held in PhysX.dll as a .NET object whose properties read
 * and write the native fields directly through exported get/set functions. Values are never cached
 * on the managed side, so each property access is a separate native call on the wrapped pointer. A
 * static table maps each native pointer to a weak reference to its wrapper. SetPointer adds
 * entries to it, Dispose removes them, and GetClass looks them up, so a pointer that already has a
 * live wrapper returns that same object instead of a duplicate.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using core;

namespace PhysX.NET
{
/// <summary>
/// The height field is a signed 16-bit value. The other four fields are single bytes, passed
/// through as the native side stores them.
/// </summary>
public class NxHeightFieldSample : DoxyBindObject {

#region DLL_INVOKE
	/// <summary>
	/// Every field has a set_ and a get_ export that take the wrapper's HandleRef, which keeps this
	/// object reachable until the call returns. SuppressUnmanagedCodeSecurity skips the runtime's
	/// unmanaged-code permission stack walk on each call.
	/// </summary>
	[DllImport("PhysX.dll", EntryPoint="set_NxHeightFieldSample_height")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxHeightFieldSample_height_INVOKE(HandleRef classPointer, short newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxHeightFieldSample_height")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern short get_NxHeightFieldSample_height_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxHeightFieldSample_materialIndex0")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxHeightFieldSample_materialIndex0_INVOKE(HandleRef classPointer, byte newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxHeightFieldSample_materialIndex0")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern byte get_NxHeightFieldSample_materialIndex0_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxHeightFieldSample_tessFlag")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxHeightFieldSample_tessFlag_INVOKE(HandleRef classPointer, byte newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxHeightFieldSample_tessFlag")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern byte get_NxHeightFieldSample_tessFlag_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxHeightFieldSample_materialIndex1")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxHeightFieldSample_materialIndex1_INVOKE(HandleRef classPointer, byte newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxHeightFieldSample_materialIndex1")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern byte get_NxHeightFieldSample_materialIndex1_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxHeightFieldSample_unused")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxHeightFieldSample_unused_INVOKE(HandleRef classPointer, byte newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxHeightFieldSample_unused")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern byte get_NxHeightFieldSample_unused_INVOKE(HandleRef classPointer);

	/// <summary>
	/// Allocates a fresh native sample and returns its address. The public constructor always
	/// passes false for do_override.
	/// </summary>
	[DllImport("PhysX.dll", EntryPoint="new_NxHeightFieldSample")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern IntPtr new_NxHeightFieldSample_INVOKE(bool do_override);

#endregion

	/// <summary>
	/// Wraps a pointer that already exists on the native side. GetClass uses it when the table has
	/// no live wrapper for that pointer.
	/// </summary>
	internal NxHeightFieldSample(System.IntPtr ptr) : base(ptr)
	{ }

	public short height {
		get {
			// The value is read from native memory on every access, so changes made by native code
			// show up on the next read.
			short __ret = get_NxHeightFieldSample_height_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			// The setter does no range check. Any short is stored as given.
			set_NxHeightFieldSample_height_INVOKE(this.ClassPointer, value);
		}
	}

	public byte materialIndex0 {
		get {
			byte __ret = get_NxHeightFieldSample_materialIndex0_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxHeightFieldSample_materialIndex0_INVOKE(this.ClassPointer, value);
		}
	}

	public byte tessFlag {
		get {
			byte __ret = get_NxHeightFieldSample_tessFlag_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxHeightFieldSample_tessFlag_INVOKE(this.ClassPointer, value);
		}
	}

	public byte materialIndex1 {
		get {
			byte __ret = get_NxHeightFieldSample_materialIndex1_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxHeightFieldSample_materialIndex1_INVOKE(this.ClassPointer, value);
		}
	}

	public byte unused {
		get {
			byte __ret = get_NxHeightFieldSample_unused_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxHeightFieldSample_unused_INVOKE(this.ClassPointer, value);
		}
	}

	public NxHeightFieldSample() : 
			base(new_NxHeightFieldSample_INVOKE(false))
	{
		// Puts this object back on the finalization queue, so a finalizer runs for it even if
		// finalization was suppressed earlier during construction.
		GC.ReRegisterForFinalize(this);
	}

	protected override void SetPointer(System.IntPtr ptr) {
		base.SetPointer(ptr);
		// Registers this wrapper under its pointer after the base has stored it. A later wrapper
		// for the same address overwrites the entry.
		database[ptr] = new WeakReference(this);
	}

	public override void Dispose() {
		// Removes the entry while ClassPointer still holds the address, before base.Dispose runs.
		database.Remove(ClassPointer.Handle);
		base.Dispose();
	}

	public static NxHeightFieldSample GetClass(System.IntPtr ptr) {
		if (ptr == System.IntPtr.Zero) return null;
		WeakReference tmpWeak;
		// Only a live weak reference is reused. A stale entry falls through and gets a new
		// wrapper.
		if (database.TryGetValue(ptr, out tmpWeak) && tmpWeak.IsAlive) return (NxHeightFieldSample) tmpWeak.Target;
		return new NxHeightFieldSample(ptr);
	}
	protected override List<System.IntPtr> CreateFunctionPointers()
	{
		// Adds no function pointers of its own and returns the base list unchanged.
		List<System.IntPtr> ptrs = base.CreateFunctionPointers();
    	return ptrs;
	}

	/// <summary>
	/// Shared by all instances of this class. Weak references let unused wrappers be collected even
	/// while they are still listed here.
	/// </summary>
	private static Dictionary<IntPtr /*ptr*/, WeakReference /* class */> database =
		new Dictionary<IntPtr, WeakReference>();
} // class NxHeightFieldSample


} // namespace PhysX.NET
