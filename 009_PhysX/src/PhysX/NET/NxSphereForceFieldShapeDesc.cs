/*
 * Wraps a native sphere force-field shape descriptor, exposing its radius as a property stored in
 * native memory and forwarding setToDefault and isValid to PhysX.dll. For a subclass, the
 * constructor allocates the native descriptor in override mode and installs callbacks for
 * setToDefault and isValid, so native calls reach the override. A per-class weak-reference table
 * lets GetClass map a native address back to its live wrapper.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
	public class NxSphereForceFieldShapeDesc : NxForceFieldShapeDesc
	{
		[DllImport("PhysX.dll", EntryPoint = "set_NxSphereForceFieldShapeDesc_radius")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void set_NxSphereForceFieldShapeDesc_radius_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxSphereForceFieldShapeDesc_radius")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static float get_NxSphereForceFieldShapeDesc_radius_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "new_NxSphereForceFieldShapeDesc")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static IntPtr new_NxSphereForceFieldShapeDesc_INVOKE(bool do_override);

		/// <summary>
		/// setToDefault and isValid fill this call_explicit flag from doSetFunctionPointers.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSphereForceFieldShapeDesc_setToDefault")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxSphereForceFieldShapeDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint = "NxSphereForceFieldShapeDesc_isValid")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static bool NxSphereForceFieldShapeDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Wraps an existing native descriptor without allocating; GetClass uses it.
		/// </summary>
		internal NxSphereForceFieldShapeDesc(IntPtr ptr) : base(ptr) { }



		/// <summary>
		/// No range check is made on radius here; the value is stored as given.
		/// </summary>
		public float radius
		{
			set
			{

				set_NxSphereForceFieldShapeDesc_radius_INVOKE(ClassPointer, value);


			}
			get
			{

				float rValue = get_NxSphereForceFieldShapeDesc_radius_INVOKE(ClassPointer);
				return rValue;

			}
		}
		/// <summary>
		/// Public, so direct instances and subclasses both come through here and the GetType test
		/// separates them. Finalization is re-enabled only after the native descriptor is attached.
		/// </summary>
		public NxSphereForceFieldShapeDesc() : base(IntPtr.Zero)
		{
			if (this.GetType() != typeof(NxSphereForceFieldShapeDesc))
			{
				doSetFunctionPointers = true;
				SetPointer(new_NxSphereForceFieldShapeDesc_INVOKE(doSetFunctionPointers));
				// Base pointers come first, then setToDefault and then isValid, in the order
				// CreateFunctionPointers appends them.
				IntPtr[] ptrs = CreateFunctionPointers().ToArray();
				DoxyBindObject.set_pointers_INVOKE(ClassPointer, ptrs, ptrs.Length);
			}
			else
			{
				SetPointer(new_NxSphereForceFieldShapeDesc_INVOKE(doSetFunctionPointers));
			}
			System.GC.ReRegisterForFinalize(this);
		}
		/// <summary>
		/// There is no guard here, so in a subclass this base version still calls native code, with
		/// call_explicit true.
		/// </summary>
		public override void setToDefault()
		{

			NxSphereForceFieldShapeDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);


		}
		private delegate void setToDefault_0_delegate();
		/// <summary>
		/// Kept in a field so the function pointer made from it stays valid while this wrapper
		/// lives.
		/// </summary>
		setToDefault_0_delegate setToDefault_0_delegatefield;

		private void setToDefault_virtual()
		{
			setToDefault();
		}
		public override bool isValid()
		{

			bool rValue = NxSphereForceFieldShapeDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
			return rValue;

		}
		private delegate bool isValid_1_delegate();
		isValid_1_delegate isValid_1_delegatefield;

		private bool isValid_virtual()
		{
			return isValid();
		}
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			// Overwrites any earlier entry for the same address.
			database[ptr] = new WeakReference(this);
		}
		public override void Dispose()
		{
			// Removed before base.Dispose, so a later GetClass for that address builds a new
			// wrapper.
			database.Remove(this.ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// Zero gives null, a live listed wrapper is reused, and any other address gets a fresh
		/// wrapper without callbacks.
		/// </summary>
		public static new NxSphereForceFieldShapeDesc GetClass(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}
			WeakReference weakref;
			if ((database.TryGetValue(ptr, out weakref)) && (weakref.IsAlive))
			{
				return (NxSphereForceFieldShapeDesc)weakref.Target;
			}
			return new NxSphereForceFieldShapeDesc(ptr);
		}

		protected override List<IntPtr> CreateFunctionPointers()
		{
			List<IntPtr> list = base.CreateFunctionPointers();
			setToDefault_0_delegatefield = new setToDefault_0_delegate(setToDefault_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(setToDefault_0_delegatefield));
			isValid_1_delegatefield = new isValid_1_delegate(isValid_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(isValid_1_delegatefield));
			return list;
		}
	}

}
