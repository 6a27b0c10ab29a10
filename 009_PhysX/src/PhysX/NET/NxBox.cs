/*
 * Wraps a native box, made of a center vector, an extents vector and a rotation matrix, that lives
 * in memory owned by PhysX.dll. Each property access and method call is forwarded through P/Invoke
 * with the object's ClassPointer handle. Instances come either from the public constructors, which
 * allocate a native box, or from GetClass, which maps an existing native pointer back to a managed
 * wrapper. A static dictionary of weak references keyed by native address is filled in SetPointer
 * and emptied in Dispose. It lets GetClass return the same live wrapper for the same pointer, and
 * CreateFunctionPointers adds no callbacks of its own.
 */
namespace PhysX.NET
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Collections.Generic;


	public class NxBox : DoxyBindObject
	{
		[DllImport("PhysX.dll", EntryPoint = "set_NxBox_center")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern void set_NxBox_center_INVOKE (HandleRef  classPointer, NxVec3 newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxBox_center")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern NxVec3 get_NxBox_center_INVOKE (HandleRef  classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxBox_extents")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern void set_NxBox_extents_INVOKE (HandleRef  classPointer, NxVec3 newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxBox_extents")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern NxVec3 get_NxBox_extents_INVOKE (HandleRef  classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxBox_rot")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern void set_NxBox_rot_INVOKE (HandleRef  classPointer, NxMat33 newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxBox_rot")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern NxMat33 get_NxBox_rot_INVOKE (HandleRef  classPointer);

		internal NxBox (IntPtr ptr) : base(ptr)
		{

		}

		/// <summary>
		/// Every get and set crosses into native code, and nothing is cached on the managed side,
		/// so values always reflect the native box.
		/// </summary>
		public NxVec3 center
		{
			get
			{
				var ret_ = get_NxBox_center_INVOKE(ClassPointer);
				return ret_;
			}
			set
			{
				set_NxBox_center_INVOKE(ClassPointer, value);
			}
		}

		public NxVec3 extents
		{
			get
			{
				var ret_ = get_NxBox_extents_INVOKE(ClassPointer);
				return ret_;
			}
			set
			{
				set_NxBox_extents_INVOKE(ClassPointer, value);
			}
		}

		public NxMat33 rot
		{
			get
			{
				var ret_ = get_NxBox_rot_INVOKE(ClassPointer);
				return ret_;
			}
			set
			{
				set_NxBox_rot_INVOKE(ClassPointer, value);
			}
		}

		[DllImport("PhysX.dll", EntryPoint = "new_NxBox")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern IntPtr new_NxBox_INVOKE (bool do_override);
		/// <summary>
		/// Allocates a default native box with do_override false, because NxBox registers no
		/// callbacks, then re-registers the object for finalization.
		/// </summary>
		public NxBox () : base(new_NxBox_INVOKE(false))
		{
			System.GC.ReRegisterForFinalize(this);

		}

		[DllImport("PhysX.dll", EntryPoint = "new_NxBox_1")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern IntPtr new_NxBox_1_INVOKE (bool do_override, NxVec3 _center, NxVec3 _extents, NxMat33 _rot);
		/// <summary>
		/// The ref arguments are only read and are handed to the native constructor by value, so
		/// the caller's variables are not changed.
		/// </summary>
		public NxBox (ref NxVec3 _center, ref NxVec3 _extents, ref NxMat33 _rot) : base(new_NxBox_1_INVOKE(false, _center, _extents, _rot))
		{
			System.GC.ReRegisterForFinalize(this);

		}

		[DllImport("PhysX.dll", EntryPoint = "NxBox_setEmpty")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern void NxBox_setEmpty_INVOKE (HandleRef  classPointer, bool call_explicit);
		public void setEmpty ()
		{

			NxBox_setEmpty_INVOKE(ClassPointer, doSetFunctionPointers);
		}

		[DllImport("PhysX.dll", EntryPoint = "NxBox_rotate")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern void NxBox_rotate_INVOKE (HandleRef  classPointer, bool call_explicit, [In] ref NxMat34 mtx, HandleRef  obb);
		public void rotate (ref NxMat34 mtx, NxBox obb)
		{

			// A null obb is sent as DoxyBindObject.NullRef instead of a handle, and mtx is marked
			// [In], so native changes to it are not copied back to the caller.
			NxBox_rotate_INVOKE(ClassPointer, doSetFunctionPointers, ref mtx, (obb != null) ? obb.ClassPointer : DoxyBindObject.NullRef);
		}

		[DllImport("PhysX.dll", EntryPoint = "NxBox_isValid")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern bool NxBox_isValid_INVOKE (HandleRef  classPointer, bool call_explicit);
		public bool isValid ()
		{

			return NxBox_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
		}

		[DllImport("PhysX.dll", EntryPoint = "NxBox_GetCenter")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern IntPtr NxBox_GetCenter_INVOKE (HandleRef  classPointer, bool call_explicit);
		public NxVec3[] GetCenter ()
		{
			// Copies the struct at the native pointer into a one-element array; the array is a
			// snapshot, so writing to it leaves the native box unchanged.
			return new NxVec3[] { (NxVec3)Marshal.PtrToStructure(NxBox_GetCenter_INVOKE(ClassPointer, doSetFunctionPointers), typeof(NxVec3)) };
		}

		[DllImport("PhysX.dll", EntryPoint = "NxBox_GetExtents")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern IntPtr NxBox_GetExtents_INVOKE (HandleRef  classPointer, bool call_explicit);
		public NxVec3[] GetExtents ()
		{
			return new NxVec3[] { (NxVec3)Marshal.PtrToStructure(NxBox_GetExtents_INVOKE(ClassPointer, doSetFunctionPointers), typeof(NxVec3)) };
		}

		[DllImport("PhysX.dll", EntryPoint = "NxBox_GetRot")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern IntPtr NxBox_GetRot_INVOKE (HandleRef  classPointer, bool call_explicit);
		public NxMat33[] GetRot ()
		{
			return new NxMat33[] { (NxMat33)Marshal.PtrToStructure(NxBox_GetRot_INVOKE(ClassPointer, doSetFunctionPointers), typeof(NxMat33)) };
		}
		protected override void SetPointer (IntPtr ptr)
		{
			base.SetPointer(ptr);
			// Records each pointer this wrapper takes on in the shared map, overwriting any older
			// entry for the same address, so GetClass can find this wrapper later.
			database[ptr] = new WeakReference(this);
		}

		/// <summary>
		///	<para>
		/// Dispose of the memory allocated by the constructor.
		/// You can use this to force the de-allocation of the memory.
		/// DO NOT USE THIS OBJECT AFTER CALLING THIS METHOD.
		///				</para>
		/// </summary>
		public override void Dispose ()
		{
			// The entry is removed before the base disposal, so a later GetClass for this address
			// builds a new wrapper instead of returning this one.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// Returns null for a zero pointer, and the registered wrapper if its weak reference is
		/// still alive; otherwise it returns a new wrapper built with the internal constructor,
		/// which calls no native constructor.
		/// </summary>
		public static NxBox GetClass (IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}
			WeakReference weakReference;
			if (database.TryGetValue(ptr, out weakReference))
			{
				if (weakReference.IsAlive)
				{
					return (NxBox)weakReference.Target;
				}
			}
			return new NxBox(ptr);
		}

		protected override System.Collections.Generic.List<IntPtr> CreateFunctionPointers()
		{
			System.Collections.Generic.List<IntPtr> list = base.CreateFunctionPointers();
			return list;
		}

		/// <summary>
		/// Weak references let wrappers be collected even while they are listed here.
		/// </summary>
		static System.Collections.Generic.Dictionary<IntPtr, WeakReference> database  = new Dictionary<IntPtr, WeakReference>();
	}
}
