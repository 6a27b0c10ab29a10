/*
 * Wraps two native PhysX structures, an extended-precision plane and an oriented box, as managed
 * objects whose properties and methods each make a P/Invoke call on the native pointer held by the
 * base class. Each class keeps its own static map from native pointer to a weak reference to its
 * wrapper. SetPointer fills the map and Dispose empties it, so GetClass can return the existing
 * wrapper for a pointer instead of building a second one. Public constructors have the native
 * library allocate a new object, while the internal constructor wraps a pointer that already
 * exists.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace PhysX.NET
{
/** \addtogroup extended
  @{
*/


/** \brief Extended plane class.

\ingroup extended

*/

/* NxExtendedPlane Class wrapper */
public class NxExtendedPlane : DoxyBindObject
{
	[DllImport("PhysX.dll", EntryPoint="set_NxExtendedPlane_normal")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void set_NxExtendedPlane_normal_INVOKE ( HandleRef classPointer, NxVec3 newvalue );

	[DllImport("PhysX.dll", EntryPoint="get_NxExtendedPlane_normal")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern NxVec3 get_NxExtendedPlane_normal_INVOKE ( HandleRef classPointer );

	/// <summary>
	/// Every get and set calls into the native library; nothing is cached on the managed side.
	/// </summary>
	public NxVec3 normal
	{
		set
		{
			set_NxExtendedPlane_normal_INVOKE(ClassPointer, value);
		}
		get
		{
			NxVec3 temp = get_NxExtendedPlane_normal_INVOKE(ClassPointer);
			return temp;
		}
	}

	[DllImport("PhysX.dll", EntryPoint="set_NxExtendedPlane_d")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void set_NxExtendedPlane_d_INVOKE ( HandleRef classPointer, double newvalue );

	[DllImport("PhysX.dll", EntryPoint="get_NxExtendedPlane_d")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern double get_NxExtendedPlane_d_INVOKE ( HandleRef classPointer );

	public double d
	{
		set
		{
			set_NxExtendedPlane_d_INVOKE(ClassPointer, value);
		}
		get
		{
			double temp = get_NxExtendedPlane_d_INVOKE(ClassPointer);
			return temp;
		}
	}

	[DllImport("PhysX.dll", EntryPoint="new_NxExtendedPlane")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern System.IntPtr new_NxExtendedPlane_INVOKE ( bool do_override );




	[DllImport("PhysX.dll", EntryPoint="NxExtendedPlane_distance")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	private static extern double NxExtendedPlane_distance_INVOKE ( HandleRef classPointer, bool call_explicit,  [In] ref NxExtendedVec3 p );


	[DllImport("PhysX.dll", EntryPoint="NxExtendedPlane_pointInPlane")]
	[System.Security.SuppressUnmanagedCodeSecurity()]
	private static extern NxExtendedVec3 NxExtendedPlane_pointInPlane_INVOKE ( HandleRef classPointer, bool call_explicit );






	internal NxExtendedPlane(IntPtr ptr) : base (ptr) 
	{
	}

	/// <summary>
	/// The default native constructor is called with do_override false. ReRegisterForFinalize puts
	/// this wrapper back on the finalization queue, so it is finalized even if the base constructor
	/// suppressed that. The internal pointer constructor does not re-register.
	/// </summary>
	public NxExtendedPlane() : base(new_NxExtendedPlane_INVOKE(false)) 
	{
		System.GC.ReRegisterForFinalize(this); 
	}



	public double distance ( ref NxExtendedVec3 p )
	{
		// The base-class flag doSetFunctionPointers is passed as call_explicit. The [In]
		// marshalling on p means the native side only reads the point, and changes to it are not
		// copied back.
		double temp = NxExtendedPlane_distance_INVOKE(ClassPointer, doSetFunctionPointers, ref p);
		return temp;
	}

	public NxExtendedVec3 pointInPlane ( )
	{
		NxExtendedVec3 temp = NxExtendedPlane_pointInPlane_INVOKE(ClassPointer, doSetFunctionPointers);
		return temp;
	}







	// Manual code section
	// Add the instance to the database
	protected override void SetPointer(IntPtr ptr)
	{
		// The base runs first so the pointer is stored. The indexer then overwrites any older
		// entry for the same address, so a reused native address maps to the newest wrapper.
		base.SetPointer(ptr);
		database[ptr] = new WeakReference(this);
	}



	// Manual code section
	// Make sure it's removed from the database
	public override void Dispose()
	{
		// The entry is removed before base.Dispose, while ClassPointer.Handle still holds the key
		// this instance was registered under.
		database.Remove(ClassPointer.Handle);
		base.Dispose();
	}

	/// <summary>
	/// The map is static, per class and unsynchronized. Weak references keep it from holding
	/// wrappers alive. An entry whose wrapper was collected without Dispose stays until SetPointer
	/// overwrites that address.
	/// </summary>
	private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

	public static new NxExtendedPlane GetClass(IntPtr ptr)
	{
		// A null native pointer maps to a null wrapper rather than a wrapper around nothing.
		if(ptr == IntPtr.Zero)
		{
			return null;
		}

		WeakReference tempRef;
		if(database.TryGetValue(ptr, out tempRef))
		{
			// If there is no entry, or the weak target is dead, the code falls through and builds
			// a fresh wrapper around the same pointer.
			if(tempRef.IsAlive)
			{
				NxExtendedPlane classRef = (NxExtendedPlane)tempRef.Target;
				return classRef;
			}
		}
		return new NxExtendedPlane(ptr);
	}


	protected override List<IntPtr> CreateFunctionPointers()
	{
		// No callbacks are added here, so the list is exactly the base class's list.
		List<IntPtr> tempFunctionPointers = base.CreateFunctionPointers();





		return tempFunctionPointers;
	}


}

/** \brief Bounding box class.

\ingroup extended


*/

/* NxExtendedBox Class wrapper */
public class NxExtendedBox : DoxyBindObject
{
	[DllImport("PhysX.dll", EntryPoint="set_NxExtendedBox_center")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void set_NxExtendedBox_center_INVOKE ( HandleRef classPointer, NxExtendedVec3 newvalue );

	[DllImport("PhysX.dll", EntryPoint="get_NxExtendedBox_center")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern NxExtendedVec3 get_NxExtendedBox_center_INVOKE ( HandleRef classPointer );

	/// <summary>
	/// The center is an NxExtendedVec3 and the extents an NxVec3, matching the types the native
	/// getters and setters use.
	/// </summary>
	public NxExtendedVec3 center
	{
		set
		{
			set_NxExtendedBox_center_INVOKE(ClassPointer, value);
		}
		get
		{
			NxExtendedVec3 temp = get_NxExtendedBox_center_INVOKE(ClassPointer);
			return temp;
		}
	}

	[DllImport("PhysX.dll", EntryPoint="set_NxExtendedBox_extents")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void set_NxExtendedBox_extents_INVOKE ( HandleRef classPointer, NxVec3 newvalue );

	[DllImport("PhysX.dll", EntryPoint="get_NxExtendedBox_extents")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern NxVec3 get_NxExtendedBox_extents_INVOKE ( HandleRef classPointer );

	public NxVec3 extents
	{
		set
		{
			set_NxExtendedBox_extents_INVOKE(ClassPointer, value);
		}
		get
		{
			NxVec3 temp = get_NxExtendedBox_extents_INVOKE(ClassPointer);
			return temp;
		}
	}

	[DllImport("PhysX.dll", EntryPoint="set_NxExtendedBox_rot")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern void set_NxExtendedBox_rot_INVOKE ( HandleRef classPointer, NxMat33 newvalue );

	[DllImport("PhysX.dll", EntryPoint="get_NxExtendedBox_rot")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern NxMat33 get_NxExtendedBox_rot_INVOKE ( HandleRef classPointer );

	public NxMat33 rot
	{
		set
		{
			set_NxExtendedBox_rot_INVOKE(ClassPointer, value);
		}
		get
		{
			NxMat33 temp = get_NxExtendedBox_rot_INVOKE(ClassPointer);
			return temp;
		}
	}

	[DllImport("PhysX.dll", EntryPoint="new_NxExtendedBox")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern System.IntPtr new_NxExtendedBox_INVOKE ( bool do_override );

	[DllImport("PhysX.dll", EntryPoint="new_NxExtendedBox_1")]
	[System.Security.SuppressUnmanagedCodeSecurity]
	private static extern System.IntPtr new_NxExtendedBox_1_INVOKE ( bool do_override,  NxExtendedVec3 _center,  NxVec3 _extents,  NxMat33 _rot );




	internal NxExtendedBox(IntPtr ptr) : base (ptr) 
	{
	}

	public NxExtendedBox() : base(new_NxExtendedBox_INVOKE(false)) 
	{
		System.GC.ReRegisterForFinalize(this); 
	}

	/// <summary>
	/// The three arguments are taken by ref but passed by value to the native constructor, which is
	/// the only use of them; the caller's variables are not written to.
	/// </summary>
	public NxExtendedBox ( ref NxExtendedVec3 _center,  ref NxVec3 _extents,  ref NxMat33 _rot ) : base(new_NxExtendedBox_1_INVOKE(false,  _center, _extents, _rot))
	{
		System.GC.ReRegisterForFinalize(this); 
	}





	// Manual code section
	// Add the instance to the database
	protected override void SetPointer(IntPtr ptr)
	{
		base.SetPointer(ptr);
		database[ptr] = new WeakReference(this);
	}



	// Manual code section
	// Make sure it's removed from the database
	public override void Dispose()
	{
		database.Remove(ClassPointer.Handle);
		base.Dispose();
	}

	/// <summary>
	/// This map is separate from the plane's, so GetClass here only finds wrappers created as
	/// NxExtendedBox.
	/// </summary>
	private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

	/// <summary>
	/// This works like the plane's GetClass: Zero gives null, a live entry gives the existing box,
	/// and anything else gives a new wrapper.
	/// </summary>
	public static new NxExtendedBox GetClass(IntPtr ptr)
	{
		if(ptr == IntPtr.Zero)
		{
			return null;
		}

		WeakReference tempRef;
		if(database.TryGetValue(ptr, out tempRef))
		{
			if(tempRef.IsAlive)
			{
				NxExtendedBox classRef = (NxExtendedBox)tempRef.Target;
				return classRef;
			}
		}
		return new NxExtendedBox(ptr);
	}


	protected override List<IntPtr> CreateFunctionPointers()
	{
		// The box adds no function pointers of its own to the base list.
		List<IntPtr> tempFunctionPointers = base.CreateFunctionPointers();


		return tempFunctionPointers;
	}


}

/** @} */

}
