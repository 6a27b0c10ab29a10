/*
 * Wraps a native body descriptor held by PhysX.dll as a managed object whose properties read and
 * write the native fields through P/Invoke accessors. An instance comes either from the public
 * constructor, which asks the native library to allocate a fresh descriptor, or from GetClass,
 * which wraps a pointer that already exists. A static registry of weak references maps each native
 * pointer to its wrapper, so GetClass returns the same managed object for a pointer while that
 * object is alive. SetPointer adds registry entries and Dispose removes them. No field value is
 * cached on the managed side, so every read reflects the current native state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET
{
	/// <summary>
	/// a body descriptor used to create a new body.
	/// Used to create a PhysX.NET.NxBody.
	/// </summary>
	public class NxBodyDesc : DoxyBindObject
	{
		/// <summary>
		/// Registry from native pointer to managed wrapper, shared by all NxBodyDesc instances.
		/// Weak references keep the registry from holding wrappers alive on their own, so an entry
		/// can outlive its wrapper and must be checked with IsAlive before use.
		/// </summary>
		static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

		/// <summary>
		/// Each field has a native setter and getter pair that takes the descriptor's HandleRef.
		/// SuppressUnmanagedCodeSecurity skips the runtime's per-call security stack walk on these
		/// imports.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "set_NxBodyDesc_massLocalPose")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxBodyDesc_massLocalPose_INVOKE(HandleRef classPointer, NxMat34 newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxBodyDesc_massLocalPose")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxMat34 get_NxBodyDesc_massLocalPose_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxBodyDesc_massSpaceInertia")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxBodyDesc_massSpaceInertia_INVOKE(HandleRef classPointer, NxVec3 newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxBodyDesc_massSpaceInertia")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxVec3 get_NxBodyDesc_massSpaceInertia_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxBodyDesc_mass")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxBodyDesc_mass_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxBodyDesc_mass")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxBodyDesc_mass_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxBodyDesc_linearVelocity")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxBodyDesc_linearVelocity_INVOKE(HandleRef classPointer, NxVec3 newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxBodyDesc_linearVelocity")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxVec3 get_NxBodyDesc_linearVelocity_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxBodyDesc_angularVelocity")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxBodyDesc_angularVelocity_INVOKE(HandleRef classPointer, NxVec3 newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxBodyDesc_angularVelocity")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxVec3 get_NxBodyDesc_angularVelocity_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxBodyDesc_wakeUpCounter")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxBodyDesc_wakeUpCounter_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxBodyDesc_wakeUpCounter")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxBodyDesc_wakeUpCounter_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxBodyDesc_linearDamping")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxBodyDesc_linearDamping_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxBodyDesc_linearDamping")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxBodyDesc_linearDamping_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxBodyDesc_angularDamping")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxBodyDesc_angularDamping_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxBodyDesc_angularDamping")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxBodyDesc_angularDamping_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxBodyDesc_maxAngularVelocity")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxBodyDesc_maxAngularVelocity_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxBodyDesc_maxAngularVelocity")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxBodyDesc_maxAngularVelocity_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxBodyDesc_CCDMotionThreshold")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxBodyDesc_CCDMotionThreshold_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxBodyDesc_CCDMotionThreshold")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxBodyDesc_CCDMotionThreshold_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxBodyDesc_flags")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxBodyDesc_flags_INVOKE(HandleRef classPointer, uint newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxBodyDesc_flags")]
		[SuppressUnmanagedCodeSecurity]
		private static extern uint get_NxBodyDesc_flags_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxBodyDesc_sleepLinearVelocity")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxBodyDesc_sleepLinearVelocity_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxBodyDesc_sleepLinearVelocity")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxBodyDesc_sleepLinearVelocity_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxBodyDesc_sleepAngularVelocity")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxBodyDesc_sleepAngularVelocity_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxBodyDesc_sleepAngularVelocity")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxBodyDesc_sleepAngularVelocity_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxBodyDesc_solverIterationCount")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxBodyDesc_solverIterationCount_INVOKE(HandleRef classPointer, uint newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxBodyDesc_solverIterationCount")]
		[SuppressUnmanagedCodeSecurity]
		private static extern uint get_NxBodyDesc_solverIterationCount_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxBodyDesc_sleepEnergyThreshold")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxBodyDesc_sleepEnergyThreshold_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxBodyDesc_sleepEnergyThreshold")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxBodyDesc_sleepEnergyThreshold_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxBodyDesc_sleepDamping")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxBodyDesc_sleepDamping_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxBodyDesc_sleepDamping")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxBodyDesc_sleepDamping_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxBodyDesc_contactReportThreshold")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxBodyDesc_contactReportThreshold_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxBodyDesc_contactReportThreshold")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxBodyDesc_contactReportThreshold_INVOKE(HandleRef classPointer);
		/// <summary>
		/// Allocates a new native descriptor and returns its address, which the public constructor
		/// passes straight to the base class.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "new_NxBodyDesc")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxBodyDesc_INVOKE(bool do_override);
		/// <summary>
		/// The second argument receives the base class's doSetFunctionPointers value in both
		/// setToDefault and isValid.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxBodyDesc_setToDefault")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxBodyDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint = "NxBodyDesc_isValid")]
		[SuppressUnmanagedCodeSecurity]
		private static extern bool NxBodyDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Getter and setter each make one native call per access, so changing part of the returned
		/// value and not assigning it back leaves the native descriptor unchanged; the same holds
		/// for the vector properties below.
		/// </summary>
		public NxMat34 massLocalPose
		{
			get
			{
				NxMat34 _return_val_;
				_return_val_ = get_NxBodyDesc_massLocalPose_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxBodyDesc_massLocalPose_INVOKE(ClassPointer, value);
			}
		}

		public NxVec3 massSpaceInertia
		{
			get
			{
				NxVec3 _return_val_;
				_return_val_ = get_NxBodyDesc_massSpaceInertia_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxBodyDesc_massSpaceInertia_INVOKE(ClassPointer, value);
			}
		}

		public float mass
		{
			get
			{
				float _return_val_;
				_return_val_ = get_NxBodyDesc_mass_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxBodyDesc_mass_INVOKE(ClassPointer, value);
			}
		}

		public NxVec3 linearVelocity
		{
			get
			{
				NxVec3 _return_val_;
				_return_val_ = get_NxBodyDesc_linearVelocity_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxBodyDesc_linearVelocity_INVOKE(ClassPointer, value);
			}
		}

		public NxVec3 angularVelocity
		{
			get
			{
				NxVec3 _return_val_;
				_return_val_ = get_NxBodyDesc_angularVelocity_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxBodyDesc_angularVelocity_INVOKE(ClassPointer, value);
			}
		}

		public float wakeUpCounter
		{
			get
			{
				float _return_val_;
				_return_val_ = get_NxBodyDesc_wakeUpCounter_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxBodyDesc_wakeUpCounter_INVOKE(ClassPointer, value);
			}
		}

		public float linearDamping
		{
			get
			{
				float _return_val_;
				_return_val_ = get_NxBodyDesc_linearDamping_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxBodyDesc_linearDamping_INVOKE(ClassPointer, value);
			}
		}

		public float angularDamping
		{
			get
			{
				float _return_val_;
				_return_val_ = get_NxBodyDesc_angularDamping_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxBodyDesc_angularDamping_INVOKE(ClassPointer, value);
			}
		}

		public float maxAngularVelocity
		{
			get
			{
				float _return_val_;
				_return_val_ = get_NxBodyDesc_maxAngularVelocity_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxBodyDesc_maxAngularVelocity_INVOKE(ClassPointer, value);
			}
		}

		public float CCDMotionThreshold
		{
			get
			{
				float _return_val_;
				_return_val_ = get_NxBodyDesc_CCDMotionThreshold_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxBodyDesc_CCDMotionThreshold_INVOKE(ClassPointer, value);
			}
		}

		/// <summary>
		/// Carries the native flag word as a raw uint with no managed enum, so callers combine bits
		/// themselves.
		/// </summary>
		public uint flags
		{
			get
			{
				uint _return_val_;
				_return_val_ = get_NxBodyDesc_flags_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxBodyDesc_flags_INVOKE(ClassPointer, value);
			}
		}

		public float sleepLinearVelocity
		{
			get
			{
				float _return_val_;
				_return_val_ = get_NxBodyDesc_sleepLinearVelocity_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxBodyDesc_sleepLinearVelocity_INVOKE(ClassPointer, value);
			}
		}

		public float sleepAngularVelocity
		{
			get
			{
				float _return_val_;
				_return_val_ = get_NxBodyDesc_sleepAngularVelocity_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxBodyDesc_sleepAngularVelocity_INVOKE(ClassPointer, value);
			}
		}

		/// <summary>
		/// Unsigned, so a negative count cannot be expressed from the managed side.
		/// </summary>
		public uint solverIterationCount
		{
			get
			{
				uint _return_val_;
				_return_val_ = get_NxBodyDesc_solverIterationCount_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxBodyDesc_solverIterationCount_INVOKE(ClassPointer, value);
			}
		}

		public float sleepEnergyThreshold
		{
			get
			{
				float _return_val_;
				_return_val_ = get_NxBodyDesc_sleepEnergyThreshold_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxBodyDesc_sleepEnergyThreshold_INVOKE(ClassPointer, value);
			}
		}

		public float sleepDamping
		{
			get
			{
				float _return_val_;
				_return_val_ = get_NxBodyDesc_sleepDamping_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxBodyDesc_sleepDamping_INVOKE(ClassPointer, value);
			}
		}

		public float contactReportThreshold
		{
			get
			{
				float _return_val_;
				_return_val_ = get_NxBodyDesc_contactReportThreshold_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxBodyDesc_contactReportThreshold_INVOKE(ClassPointer, value);
			}
		}

		/// <summary>
		/// Wraps an existing native pointer without allocating anything; GetClass uses this path.
		/// Unlike the public constructor, it does not re-register the instance for finalization.
		/// </summary>
		internal NxBodyDesc(IntPtr ptr)
			: base(ptr)
		{
		}

		
		/// <summary>
		/// (default constructor)
		/// </summary>
		public NxBodyDesc()
			: base(new_NxBodyDesc_INVOKE(false))
		{
			// Re-registers this instance for finalization, so its finalizer runs even if
			// finalization was suppressed earlier for this object.
			GC.ReRegisterForFinalize(this);
		}
		

		/// <summary>
		/// Sets structure to default values.
		/// </summary>
		public void setToDefault()
		{
			// Resets the native structure in place; wrappers that GetClass returns for the same
			// pointer see the reset values on their next read.
			NxBodyDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
		}

		/// <summary>
		/// (checker) Returns true if the current data is valid.
		/// </summary>
		public bool isValid()
		{
			// Validity is decided entirely by the native check, so managed-side property values
			// are never validated before they reach the native library.
			return NxBodyDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
		}

		/// <summary>
		/// Records this wrapper under the pointer after the base has stored it. The indexer
		/// overwrites any older entry for the same address instead of throwing on a duplicate key.
		/// </summary>
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}

		/// <summary>
		/// Removes the registry entry first, keyed by the handle this wrapper points to, and then
		/// runs the base disposal.
		/// </summary>
		public override void Dispose()
		{
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// Maps a native pointer to a managed wrapper, reusing a live registered one where
		/// possible. For example, if a wrapper registered for a pointer is still reachable, that
		/// same object comes back. If it has been collected, IsAlive is false and a second wrapper
		/// for that pointer is built. A zero pointer yields null and creates nothing.
		/// </summary>
		public static NxBodyDesc GetClass(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}
			WeakReference value;
			// Both conditions are needed, because the dictionary can still hold an entry whose
			// wrapper has been collected.
			if (database.TryGetValue(ptr, out value) == true && value.IsAlive == true)
			{
				return (NxBodyDesc)value.Target;
			}
			else
			{
				// The fresh wrapper is returned without being added to the registry here.
				return new NxBodyDesc(ptr);
			}
		}

		
		/// <summary>
		/// Returns the base list unchanged; this class adds no function pointers of its own.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers()
		{
			var funcPtrs = base.CreateFunctionPointers();
			return funcPtrs;
		}
		
	}
}
