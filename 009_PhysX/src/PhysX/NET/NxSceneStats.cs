/*
 * Wraps a native scene statistics record in PhysX.dll as a .NET object whose uint properties map
 * one to one onto native fields through exported get/set functions. Most fields come as num/max
 * pairs, and each one is read or written with its own native call, with no managed copy. reset
 * forwards to a native reset function on the same pointer. A static table of weak references,
 * filled by SetPointer, emptied by Dispose and searched by GetClass, lets a native pointer that
 * already has a live wrapper map back to that same object.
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
/// Every property here is an unsigned 32-bit counter. The native record is the only storage for
/// them.
/// </summary>
public class NxSceneStats : DoxyBindObject {

#region DLL_INVOKE
	/// <summary>
	/// Each field has a set_ and a get_ export that take the wrapper's HandleRef, which keeps this
	/// object reachable for the length of the call. SuppressUnmanagedCodeSecurity drops the
	/// per-call unmanaged-code permission stack walk.
	/// </summary>
	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_numContacts")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_numContacts_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_numContacts")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_numContacts_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_maxContacts")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_maxContacts_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_maxContacts")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_maxContacts_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_numPairs")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_numPairs_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_numPairs")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_numPairs_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_maxPairs")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_maxPairs_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_maxPairs")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_maxPairs_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_numDynamicActorsInAwakeGroups")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_numDynamicActorsInAwakeGroups_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_numDynamicActorsInAwakeGroups")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_numDynamicActorsInAwakeGroups_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_maxDynamicActorsInAwakeGroups")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_maxDynamicActorsInAwakeGroups_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_maxDynamicActorsInAwakeGroups")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_maxDynamicActorsInAwakeGroups_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_numAxisConstraints")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_numAxisConstraints_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_numAxisConstraints")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_numAxisConstraints_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_maxAxisConstraints")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_maxAxisConstraints_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_maxAxisConstraints")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_maxAxisConstraints_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_numSolverBodies")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_numSolverBodies_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_numSolverBodies")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_numSolverBodies_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_maxSolverBodies")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_maxSolverBodies_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_maxSolverBodies")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_maxSolverBodies_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_numActors")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_numActors_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_numActors")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_numActors_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_maxActors")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_maxActors_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_maxActors")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_maxActors_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_numDynamicActors")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_numDynamicActors_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_numDynamicActors")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_numDynamicActors_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_maxDynamicActors")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_maxDynamicActors_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_maxDynamicActors")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_maxDynamicActors_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_numStaticShapes")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_numStaticShapes_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_numStaticShapes")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_numStaticShapes_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_maxStaticShapes")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_maxStaticShapes_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_maxStaticShapes")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_maxStaticShapes_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_numDynamicShapes")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_numDynamicShapes_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_numDynamicShapes")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_numDynamicShapes_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_maxDynamicShapes")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_maxDynamicShapes_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_maxDynamicShapes")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_maxDynamicShapes_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_numJoints")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_numJoints_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_numJoints")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_numJoints_INVOKE(HandleRef classPointer);

	[DllImport("PhysX.dll", EntryPoint="set_NxSceneStats_maxJoints")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void set_NxSceneStats_maxJoints_INVOKE(HandleRef classPointer, uint newvalue);

	[DllImport("PhysX.dll", EntryPoint="get_NxSceneStats_maxJoints")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern uint get_NxSceneStats_maxJoints_INVOKE(HandleRef classPointer);

	/// <summary>
	/// Creates a new native record and returns its address. The public constructor always passes
	/// false.
	/// </summary>
	[DllImport("PhysX.dll", EntryPoint="new_NxSceneStats")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern IntPtr new_NxSceneStats_INVOKE(bool do_override);

	/// <summary>
	/// Takes the wrapped pointer plus a flag. reset passes the base class's doSetFunctionPointers
	/// value as that flag.
	/// </summary>
	[DllImport("PhysX.dll", EntryPoint="NxSceneStats_reset")]
	[SuppressUnmanagedCodeSecurity()]
	private static extern void NxSceneStats_reset_INVOKE(HandleRef classPointer, bool call_explicit);

#endregion

	/// <summary>
	/// Wraps an existing native record without allocating. GetClass relies on it when no live
	/// wrapper is registered for the pointer.
	/// </summary>
	internal NxSceneStats(System.IntPtr ptr) : base(ptr)
	{ }

	public uint numContacts {
		get {
			// Each read is a fresh native call, so a value fetched twice can differ if native code
			// updates the record in between.
			uint __ret = get_NxSceneStats_numContacts_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			// Writes go straight to the native field. Any uint value is accepted and stored as
			// given.
			set_NxSceneStats_numContacts_INVOKE(this.ClassPointer, value);
		}
	}

	/// <summary>
	/// Stored as its own native field. Nothing in this class ties a num field to its max partner,
	/// so setting one leaves the other unchanged.
	/// </summary>
	public uint maxContacts {
		get {
			uint __ret = get_NxSceneStats_maxContacts_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_maxContacts_INVOKE(this.ClassPointer, value);
		}
	}

	public uint numPairs {
		get {
			uint __ret = get_NxSceneStats_numPairs_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_numPairs_INVOKE(this.ClassPointer, value);
		}
	}

	public uint maxPairs {
		get {
			uint __ret = get_NxSceneStats_maxPairs_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_maxPairs_INVOKE(this.ClassPointer, value);
		}
	}

	/// <summary>
	/// Follows the same pattern as the other pairs: one native getter and one native setter, with
	/// no managed state between them.
	/// </summary>
	public uint numDynamicActorsInAwakeGroups {
		get {
			uint __ret = get_NxSceneStats_numDynamicActorsInAwakeGroups_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_numDynamicActorsInAwakeGroups_INVOKE(this.ClassPointer, value);
		}
	}

	public uint maxDynamicActorsInAwakeGroups {
		get {
			uint __ret = get_NxSceneStats_maxDynamicActorsInAwakeGroups_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_maxDynamicActorsInAwakeGroups_INVOKE(this.ClassPointer, value);
		}
	}

	/// <summary>
	/// Each access costs one native call. A caller that needs several fields pays one call per
	/// field.
	/// </summary>
	public uint numAxisConstraints {
		get {
			uint __ret = get_NxSceneStats_numAxisConstraints_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_numAxisConstraints_INVOKE(this.ClassPointer, value);
		}
	}

	public uint maxAxisConstraints {
		get {
			uint __ret = get_NxSceneStats_maxAxisConstraints_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_maxAxisConstraints_INVOKE(this.ClassPointer, value);
		}
	}

	/// <summary>
	/// Stored and returned unchanged. The wrapper adds no conversion or clamping to the native
	/// value.
	/// </summary>
	public uint numSolverBodies {
		get {
			uint __ret = get_NxSceneStats_numSolverBodies_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_numSolverBodies_INVOKE(this.ClassPointer, value);
		}
	}

	public uint maxSolverBodies {
		get {
			uint __ret = get_NxSceneStats_maxSolverBodies_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_maxSolverBodies_INVOKE(this.ClassPointer, value);
		}
	}

	/// <summary>
	/// Like every property here, it needs ClassPointer to still refer to a live native record at
	/// the time of access.
	/// </summary>
	public uint numActors {
		get {
			uint __ret = get_NxSceneStats_numActors_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_numActors_INVOKE(this.ClassPointer, value);
		}
	}

	public uint maxActors {
		get {
			uint __ret = get_NxSceneStats_maxActors_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_maxActors_INVOKE(this.ClassPointer, value);
		}
	}

	/// <summary>
	/// Read and written separately from numActors. No relation between the two is enforced on this
	/// side.
	/// </summary>
	public uint numDynamicActors {
		get {
			uint __ret = get_NxSceneStats_numDynamicActors_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_numDynamicActors_INVOKE(this.ClassPointer, value);
		}
	}

	public uint maxDynamicActors {
		get {
			uint __ret = get_NxSceneStats_maxDynamicActors_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_maxDynamicActors_INVOKE(this.ClassPointer, value);
		}
	}

	/// <summary>
	/// Values come back exactly as native code left them. The wrapper never zeroes or recomputes
	/// them.
	/// </summary>
	public uint numStaticShapes {
		get {
			uint __ret = get_NxSceneStats_numStaticShapes_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_numStaticShapes_INVOKE(this.ClassPointer, value);
		}
	}

	public uint maxStaticShapes {
		get {
			uint __ret = get_NxSceneStats_maxStaticShapes_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_maxStaticShapes_INVOKE(this.ClassPointer, value);
		}
	}

	/// <summary>
	/// Another independent native field with a get/set pair and no local copy.
	/// </summary>
	public uint numDynamicShapes {
		get {
			uint __ret = get_NxSceneStats_numDynamicShapes_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_numDynamicShapes_INVOKE(this.ClassPointer, value);
		}
	}

	public uint maxDynamicShapes {
		get {
			uint __ret = get_NxSceneStats_maxDynamicShapes_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_maxDynamicShapes_INVOKE(this.ClassPointer, value);
		}
	}

	/// <summary>
	/// One of the final pair of fields. maxJoints below completes it.
	/// </summary>
	public uint numJoints {
		get {
			uint __ret = get_NxSceneStats_numJoints_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_numJoints_INVOKE(this.ClassPointer, value);
		}
	}

	/// <summary>
	/// Like all setters in this class, it performs no check against the matching num field.
	/// </summary>
	public uint maxJoints {
		get {
			uint __ret = get_NxSceneStats_maxJoints_INVOKE(this.ClassPointer);
			return __ret;
		}
		set {
			set_NxSceneStats_maxJoints_INVOKE(this.ClassPointer, value);
		}
	}

	/// <summary>
	/// Allocates a new native record through new_NxSceneStats and hands the address to the base
	/// constructor.
	/// </summary>
	public NxSceneStats() : 
			base(new_NxSceneStats_INVOKE(false))
	{
		// Re-queues this object for finalization, so a finalizer still runs for it even if
		// finalization was suppressed during construction.
		GC.ReRegisterForFinalize(this);
	}

	public void reset()
	{
		// The whole reset happens in native code. Afterwards, the properties show whatever the
		// native function left in the record.
		NxSceneStats_reset_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
	}

	protected override void SetPointer(System.IntPtr ptr) {
		base.SetPointer(ptr);
		// Records this wrapper under its pointer after the base stores the pointer. Setting the
		// same address again replaces the earlier entry.
		database[ptr] = new WeakReference(this);
	}

	public override void Dispose() {
		// Removes the entry while ClassPointer still holds the address, because base.Dispose runs
		// after this line.
		database.Remove(ClassPointer.Handle);
		base.Dispose();
	}

	public static NxSceneStats GetClass(System.IntPtr ptr) {
		// A zero pointer maps to null, with no lookup and no new wrapper.
		if (ptr == System.IntPtr.Zero) return null;
		WeakReference tmpWeak;
		// Reuses the registered wrapper only while its weak reference is alive. Otherwise a second
		// wrapper is built around the same native record.
		if (database.TryGetValue(ptr, out tmpWeak) && tmpWeak.IsAlive) return (NxSceneStats) tmpWeak.Target;
		return new NxSceneStats(ptr);
	}
	protected override List<System.IntPtr> CreateFunctionPointers()
	{
		// Adds no function pointers of its own and returns the base class's list as is.
		List<System.IntPtr> ptrs = base.CreateFunctionPointers();
    	return ptrs;
	}

	/// <summary>
	/// Shared by all instances of this class. Weak references let wrappers be collected while they
	/// are still listed here, and GetClass treats dead entries as missing.
	/// </summary>
	private static Dictionary<IntPtr /*ptr*/, WeakReference /* class */> database =
		new Dictionary<IntPtr, WeakReference>();
} // class NxSceneStats


} // namespace PhysX.NET
