/*
 * Wraps a native wheel-shape descriptor held by PhysX.dll. Each property reads or writes one
 * native field through a P/Invoke getter or setter on ClassPointer, and object-valued fields are
 * turned back into managed wrappers through the target type's GetClass. A static map from native
 * address to weak reference lets GetClass return the existing wrapper for a pointer while it is
 * alive; SetPointer adds entries to that map and Dispose removes them. When a subclass is
 * constructed, the native object is created with overriding enabled and handed a table of function
 * pointers for setToDefault and isValid, so native code can call back into the managed overrides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
using DWORD = System.UInt32;
using PhysX.NET.Math;
namespace PhysX.NET
{
	public class NxWheelShapeDesc : NxShapeDesc
	{
		/// <summary>
		/// Wraps an already existing native descriptor without allocating a new one; GetClass uses
		/// it when no live wrapper is known for the pointer.
		/// </summary>
		internal NxWheelShapeDesc (IntPtr ptr) : base(ptr)
		{
		}
		#region Public Properties
		
		public Single radius
		{
			get { return NxWheelShapeDesc.get_NxWheelShapeDesc_radius_INVOKE(this.ClassPointer); }
			set { NxWheelShapeDesc.set_NxWheelShapeDesc_radius_INVOKE(this.ClassPointer, value); }
		}
		
		
		public Single suspensionTravel
		{
			get { return NxWheelShapeDesc.get_NxWheelShapeDesc_suspensionTravel_INVOKE(this.ClassPointer); }
			set { NxWheelShapeDesc.set_NxWheelShapeDesc_suspensionTravel_INVOKE(this.ClassPointer, value); }
		}
		
		
		public NxSpringDesc suspension
		{
			// The returned native address is resolved through NxSpringDesc.GetClass rather than
			// wrapped directly, so an existing wrapper for that address can be reused.
			get { return NxSpringDesc.GetClass(NxWheelShapeDesc.get_NxWheelShapeDesc_suspension_INVOKE(this.ClassPointer)); }
			// Reads value.ClassPointer, so assigning null throws NullReferenceException before any
			// native call is made.
			set { NxWheelShapeDesc.set_NxWheelShapeDesc_suspension_INVOKE(this.ClassPointer, value.ClassPointer); }
		}
		
		
		public NxTireFunctionDesc longitudalTireForceFunction
		{
			// Same pattern as suspension: the getter goes through GetClass, and the setter needs a
			// non-null value because it reads its ClassPointer.
			get { return NxTireFunctionDesc.GetClass(NxWheelShapeDesc.get_NxWheelShapeDesc_longitudalTireForceFunction_INVOKE(this.ClassPointer)); }
			set { NxWheelShapeDesc.set_NxWheelShapeDesc_longitudalTireForceFunction_INVOKE(this.ClassPointer, value.ClassPointer); }
		}
		
		
		public NxTireFunctionDesc lateralTireForceFunction
		{
			get { return NxTireFunctionDesc.GetClass(NxWheelShapeDesc.get_NxWheelShapeDesc_lateralTireForceFunction_INVOKE(this.ClassPointer)); }
			set { NxWheelShapeDesc.set_NxWheelShapeDesc_lateralTireForceFunction_INVOKE(this.ClassPointer, value.ClassPointer); }
		}
		
		
		/// <summary>
		/// Passed through unchanged; no range check is done on the managed side.
		/// </summary>
		public Single inverseWheelMass
		{
			get { return NxWheelShapeDesc.get_NxWheelShapeDesc_inverseWheelMass_INVOKE(this.ClassPointer); }
			set { NxWheelShapeDesc.set_NxWheelShapeDesc_inverseWheelMass_INVOKE(this.ClassPointer, value); }
		}
		
		// Flags which make up the public parts of NxWheelFlags, see #NxWheelFlags
		
		public DWORD wheelFlags
		{
			// The raw bit pattern is passed both ways without any masking or conversion.
			get { return NxWheelShapeDesc.get_NxWheelShapeDesc_wheelFlags_INVOKE(this.ClassPointer); }
			set { NxWheelShapeDesc.set_NxWheelShapeDesc_wheelFlags_INVOKE(this.ClassPointer, value); }
		}
		
		// Torque available in the wheel for wheel axis rotation.
		
		public Single motorTorque
		{
			get { return NxWheelShapeDesc.get_NxWheelShapeDesc_motorTorque_INVOKE(this.ClassPointer); }
			set { NxWheelShapeDesc.set_NxWheelShapeDesc_motorTorque_INVOKE(this.ClassPointer, value); }
		}
		
		// Brake torque which the wheel is braked with around the wheel axis.
		
		public Single brakeTorque
		{
			get { return NxWheelShapeDesc.get_NxWheelShapeDesc_brakeTorque_INVOKE(this.ClassPointer); }
			set { NxWheelShapeDesc.set_NxWheelShapeDesc_brakeTorque_INVOKE(this.ClassPointer, value); }
		}
		
		
		public Single steerAngle
		{
			get { return NxWheelShapeDesc.get_NxWheelShapeDesc_steerAngle_INVOKE(this.ClassPointer); }
			set { NxWheelShapeDesc.set_NxWheelShapeDesc_steerAngle_INVOKE(this.ClassPointer, value); }
		}
		
		
		public NxUserWheelContactModify wheelContactModify
		{
			// Resolved through NxUserWheelContactModify.GetClass, like the other object-valued
			// properties; the setter likewise rejects null by dereferencing it.
			get { return NxUserWheelContactModify.GetClass(NxWheelShapeDesc.get_NxWheelShapeDesc_wheelContactModify_INVOKE(this.ClassPointer)); }
			set { NxWheelShapeDesc.set_NxWheelShapeDesc_wheelContactModify_INVOKE(this.ClassPointer, value.ClassPointer); }
		}
		
		#endregion
		/// <summary>
		/// These fields hold the callback delegates for as long as this wrapper lives, because
		/// native code keeps only the raw function pointers made from them, and a delegate
		/// reachable only through such a pointer could be collected.
		/// </summary>
		private NxWheelShapeDesc.setToDefault_0_delegate setToDefault_0_delegatefield;
		private NxWheelShapeDesc.isValid_1_delegate isValid_1_delegatefield;
		/// <summary>
		/// Shared by every instance and keyed by native address. WeakReference lets wrappers be
		/// collected even while they are listed here.
		/// </summary>
		static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		#region DLLImports
		
		[DllImport("PhysX.dll", EntryPoint = "set_NxWheelShapeDesc_radius")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelShapeDesc_radius_INVOKE(HandleRef classPointer, Single newvalue);
		
		[DllImport("PhysX.dll", EntryPoint = "get_NxWheelShapeDesc_radius")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Single get_NxWheelShapeDesc_radius_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint = "set_NxWheelShapeDesc_suspensionTravel")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelShapeDesc_suspensionTravel_INVOKE(HandleRef classPointer, Single newvalue);
		
		[DllImport("PhysX.dll", EntryPoint = "get_NxWheelShapeDesc_suspensionTravel")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Single get_NxWheelShapeDesc_suspensionTravel_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint = "set_NxWheelShapeDesc_suspension")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelShapeDesc_suspension_INVOKE(HandleRef classPointer, HandleRef newvalue);
		
		[DllImport("PhysX.dll", EntryPoint = "get_NxWheelShapeDesc_suspension")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_NxWheelShapeDesc_suspension_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint = "set_NxWheelShapeDesc_longitudalTireForceFunction")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelShapeDesc_longitudalTireForceFunction_INVOKE(HandleRef classPointer, HandleRef newvalue);
		
		[DllImport("PhysX.dll", EntryPoint = "get_NxWheelShapeDesc_longitudalTireForceFunction")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_NxWheelShapeDesc_longitudalTireForceFunction_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint = "set_NxWheelShapeDesc_lateralTireForceFunction")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelShapeDesc_lateralTireForceFunction_INVOKE(HandleRef classPointer, HandleRef newvalue);
		
		[DllImport("PhysX.dll", EntryPoint = "get_NxWheelShapeDesc_lateralTireForceFunction")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_NxWheelShapeDesc_lateralTireForceFunction_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint = "set_NxWheelShapeDesc_inverseWheelMass")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelShapeDesc_inverseWheelMass_INVOKE(HandleRef classPointer, Single newvalue);
		
		[DllImport("PhysX.dll", EntryPoint = "get_NxWheelShapeDesc_inverseWheelMass")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Single get_NxWheelShapeDesc_inverseWheelMass_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint = "set_NxWheelShapeDesc_wheelFlags")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelShapeDesc_wheelFlags_INVOKE(HandleRef classPointer, UInt32 newvalue);
		
		[DllImport("PhysX.dll", EntryPoint = "get_NxWheelShapeDesc_wheelFlags")]
		[SuppressUnmanagedCodeSecurity]
		private static extern UInt32 get_NxWheelShapeDesc_wheelFlags_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint = "set_NxWheelShapeDesc_motorTorque")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelShapeDesc_motorTorque_INVOKE(HandleRef classPointer, Single newvalue);
		
		[DllImport("PhysX.dll", EntryPoint = "get_NxWheelShapeDesc_motorTorque")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Single get_NxWheelShapeDesc_motorTorque_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint = "set_NxWheelShapeDesc_brakeTorque")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelShapeDesc_brakeTorque_INVOKE(HandleRef classPointer, Single newvalue);
		
		[DllImport("PhysX.dll", EntryPoint = "get_NxWheelShapeDesc_brakeTorque")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Single get_NxWheelShapeDesc_brakeTorque_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint = "set_NxWheelShapeDesc_steerAngle")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelShapeDesc_steerAngle_INVOKE(HandleRef classPointer, Single newvalue);
		
		[DllImport("PhysX.dll", EntryPoint = "get_NxWheelShapeDesc_steerAngle")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Single get_NxWheelShapeDesc_steerAngle_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint = "set_NxWheelShapeDesc_wheelContactModify")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelShapeDesc_wheelContactModify_INVOKE(HandleRef classPointer, HandleRef newvalue);
		
		[DllImport("PhysX.dll", EntryPoint = "get_NxWheelShapeDesc_wheelContactModify")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_NxWheelShapeDesc_wheelContactModify_INVOKE(HandleRef classPointer);
		
		/// <summary>
		/// do_override tells the native side whether a managed function-pointer table will follow.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "new_NxWheelShapeDesc")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxWheelShapeDesc_INVOKE(bool do_override);
		
		/// <summary>
		/// call_explicit receives doSetFunctionPointers, and fromCtor is forwarded as given.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxWheelShapeDesc_setToDefault")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxWheelShapeDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit, bool fromCtor);
		
		[DllImport("PhysX.dll", EntryPoint = "NxWheelShapeDesc_isValid")]
		[SuppressUnmanagedCodeSecurity]
		private static extern bool NxWheelShapeDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);
		
		#endregion
		
		public NxWheelShapeDesc () : base(IntPtr.Zero)
		{
			// Only subclasses take the override path. An exact NxWheelShapeDesc skips building
			// callbacks, since nothing overrides setToDefault or isValid.
			if (this.GetType () != typeof(NxWheelShapeDesc))
			{
				doSetFunctionPointers = true;
				// The native object must exist and be stored before the table is built and sent,
				// because set_pointers_INVOKE takes ClassPointer.
				this.SetPointer(NxWheelShapeDesc.new_NxWheelShapeDesc_INVOKE(doSetFunctionPointers));
				// The table lists the base class's pointers first, then this class's, in the order
				// CreateFunctionPointers adds them.
				var buffer = CreateFunctionPointers().ToArray();
				DoxyBindObject.set_pointers_INVOKE(ClassPointer, buffer, buffer.Length);
			}
			else
			{
				// Here doSetFunctionPointers keeps whatever value it already had; this branch does
				// not set it.
				this.SetPointer(NxWheelShapeDesc.new_NxWheelShapeDesc_INVOKE(doSetFunctionPointers));
			}
			// Puts the object back in the finalization queue, so its finalizer can run even if it
			// was suppressed earlier.
			GC.ReRegisterForFinalize (this);
		}
		public void setToDefault (bool fromCtor)
		{
			// Both this method and the native callback path end in this call;
			// doSetFunctionPointers is sent as call_explicit.
			NxWheelShapeDesc.NxWheelShapeDesc_setToDefault_INVOKE(ClassPointer, this.doSetFunctionPointers, fromCtor);
		}
		/// <summary>
		/// Callback target bound into setToDefault_0_delegatefield. It forwards to the public
		/// method, so native callers and managed callers share one path.
		/// </summary>
		private void setToDefault_virtual (bool fromCtor)
		{
			this.setToDefault(fromCtor);
		}
		public override bool isValid ()
		{
			// Like setToDefault, this sends doSetFunctionPointers as call_explicit so the native
			// side knows whether it came from an overriding wrapper.
			return NxWheelShapeDesc.NxWheelShapeDesc_isValid_INVOKE(ClassPointer, this.doSetFunctionPointers);
		}
		/// <summary>
		/// Callback target for isValid_1_delegatefield, returning the result of the public isValid.
		/// </summary>
		private bool isValid_virtual ()
		{
			return this.isValid();
		}
		protected override void SetPointer (IntPtr ptr)
		{
			base.SetPointer(ptr);
			// Overwrites any earlier entry for the same address, so the most recently bound
			// wrapper is the one GetClass returns.
			database[ptr] = new WeakReference(this);
		}
		public override void Dispose ()
		{
			// Removes the map entry before base.Dispose, reading ClassPointer.Handle while it
			// still holds this object's address.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		public  static NxWheelShapeDesc  GetClass (IntPtr ptr)
		{
			// A zero address maps to null, so an unset native object field reads as null.
			if (ptr == IntPtr.Zero)
			{
				return null;
			}
			WeakReference a;
	// Reuses the wrapper only if its entry exists and its target has not been collected. For
	// example, two reads of the same address return the same object while the first is referenced;
	// otherwise a new wrapper is built.
	if (database.TryGetValue(ptr,out a) && a.IsAlive)
	{
	    return (NxWheelShapeDesc)a.Target;
	}
	return new NxWheelShapeDesc(ptr);
		}
		private delegate  bool  isValid_1_delegate  ();
		private delegate  void  setToDefault_0_delegate  (Boolean fromCtor);
	
	/// <summary>
	/// Extends the base class's callback table with this class's two callbacks, keeping the
	/// delegates in fields so their pointers stay valid.
	/// </summary>
	protected override List<IntPtr> CreateFunctionPointers ()
			{
				// Base entries come first, so the native side finds this class's callbacks after
				// those of NxShapeDesc.
				var list = base.CreateFunctionPointers();
				setToDefault_0_delegatefield = new NxWheelShapeDesc.setToDefault_0_delegate(this.setToDefault_virtual);
				list.Add(Marshal.GetFunctionPointerForDelegate(setToDefault_0_delegatefield));
				// isValid is added after setToDefault; the table entries follow the order of these
				// Add calls.
				isValid_1_delegatefield = new NxWheelShapeDesc.isValid_1_delegate(this.isValid_virtual);
				list.Add(Marshal.GetFunctionPointerForDelegate(isValid_1_delegatefield));
				return list;
			}
	}
}
