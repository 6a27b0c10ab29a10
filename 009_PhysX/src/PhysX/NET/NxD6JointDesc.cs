/*
 * Wraps a native joint descriptor object held in PhysX.dll, forwarding each public property to its
 * own pair of exported native get and set functions together with this wrapper's native handle.
 * Property values are not cached on the managed side. Enum, float, uint, vector and quaternion
 * members go through the marshaller directly, while limit and drive members travel as native
 * handles and are rewrapped through their type's GetClass on read. The constructor allocates the
 * native object and, for subclasses only, hands native code a table of callbacks built by
 * CreateFunctionPointers, which dispatch into setToDefault and isValid overrides. A static table
 * of weak references keyed by native pointer lets GetClass return an existing wrapper, and
 * SetPointer and Dispose keep that table in step.
 */
using System;

namespace PhysX.NET
{
	public class NxD6JointDesc : NxJointDesc
	{
		/// <summary>
		/// Wraps an existing native descriptor pointer without allocating one or sending callbacks;
		/// GetClass uses it for pointers that have no live wrapper.
		/// </summary>
		internal NxD6JointDesc(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Each member below pairs a set_ and a get_ export named after it. A mismatched EntryPoint
		/// string throws EntryPointNotFoundException on first use, and the StdCall convention must
		/// match the exports' own. SuppressUnmanagedCodeSecurity skips the unmanaged-code
		/// permission stack walk on each call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_xMotion"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_xMotion_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, NxD6JointMotion newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_xMotion"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static NxD6JointMotion get_NxD6JointDesc_xMotion_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		/// <summary>
		/// Motion mode for x, read and written straight through with no checking on this side; the
		/// same shape repeats for y, z, swing1, swing2 and twist.
		/// </summary>
		public NxD6JointMotion xMotion
		{
			set
			{
				// Passing ClassPointer as a HandleRef keeps this wrapper reachable until the
				// native call returns, so it cannot be finalized mid-call.
				set_NxD6JointDesc_xMotion_INVOKE(ClassPointer, value);
			}
			get
			{
				NxD6JointMotion value = get_NxD6JointDesc_xMotion_INVOKE(ClassPointer);
				return value;
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_yMotion"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_yMotion_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, NxD6JointMotion newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_yMotion"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static NxD6JointMotion get_NxD6JointDesc_yMotion_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		public NxD6JointMotion yMotion
		{
			set
			{
				set_NxD6JointDesc_yMotion_INVOKE(ClassPointer, value);
			}
			get
			{
				NxD6JointMotion value = get_NxD6JointDesc_yMotion_INVOKE(ClassPointer);
				return value;
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_zMotion"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_zMotion_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, NxD6JointMotion newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_zMotion"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static NxD6JointMotion get_NxD6JointDesc_zMotion_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		public NxD6JointMotion zMotion
		{
			set
			{
				set_NxD6JointDesc_zMotion_INVOKE(ClassPointer, value);
			}
			get
			{
				NxD6JointMotion value = get_NxD6JointDesc_zMotion_INVOKE(ClassPointer);
				return value;
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_swing1Motion"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_swing1Motion_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, NxD6JointMotion newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_swing1Motion"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static NxD6JointMotion get_NxD6JointDesc_swing1Motion_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		public NxD6JointMotion swing1Motion
		{
			set
			{
				set_NxD6JointDesc_swing1Motion_INVOKE(ClassPointer, value);
			}
			get
			{
				NxD6JointMotion value = get_NxD6JointDesc_swing1Motion_INVOKE(ClassPointer);
				return value;
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_swing2Motion"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_swing2Motion_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, NxD6JointMotion newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_swing2Motion"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static NxD6JointMotion get_NxD6JointDesc_swing2Motion_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		public NxD6JointMotion swing2Motion
		{
			set
			{
				set_NxD6JointDesc_swing2Motion_INVOKE(ClassPointer, value);
			}
			get
			{
				NxD6JointMotion value = get_NxD6JointDesc_swing2Motion_INVOKE(ClassPointer);
				return value;
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_twistMotion"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_twistMotion_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, NxD6JointMotion newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_twistMotion"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static NxD6JointMotion get_NxD6JointDesc_twistMotion_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		public NxD6JointMotion twistMotion
		{
			set
			{
				set_NxD6JointDesc_twistMotion_INVOKE(ClassPointer, value);
			}
			get
			{
				NxD6JointMotion value = get_NxD6JointDesc_twistMotion_INVOKE(ClassPointer);
				return value;
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_linearLimit"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_linearLimit_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_linearLimit"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static IntPtr get_NxD6JointDesc_linearLimit_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		/// <summary>
		/// Limits are native objects, so the setter sends the value's own handle rather than its
		/// fields, and the getter wraps the pointer native code returns. A null value throws
		/// NullReferenceException at value.ClassPointer before any native call is made.
		/// </summary>
		public NxJointLimitSoftDesc linearLimit
		{
			set
			{
				set_NxD6JointDesc_linearLimit_INVOKE(ClassPointer, value.ClassPointer);
			}
			get
			{
				// Each read asks the native getter afresh and leaves the choice of wrapper
				// instance to NxJointLimitSoftDesc.GetClass.
				return NxJointLimitSoftDesc.GetClass(get_NxD6JointDesc_linearLimit_INVOKE(ClassPointer));
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_swing1Limit"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_swing1Limit_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_swing1Limit"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static IntPtr get_NxD6JointDesc_swing1Limit_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		public NxJointLimitSoftDesc swing1Limit
		{
			set
			{
				set_NxD6JointDesc_swing1Limit_INVOKE(ClassPointer, value.ClassPointer);
			}
			get
			{
				return NxJointLimitSoftDesc.GetClass(get_NxD6JointDesc_swing1Limit_INVOKE(ClassPointer));
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_swing2Limit"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_swing2Limit_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_swing2Limit"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static IntPtr get_NxD6JointDesc_swing2Limit_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		public NxJointLimitSoftDesc swing2Limit
		{
			set
			{
				set_NxD6JointDesc_swing2Limit_INVOKE(ClassPointer, value.ClassPointer);
			}
			get
			{
				return NxJointLimitSoftDesc.GetClass(get_NxD6JointDesc_swing2Limit_INVOKE(ClassPointer));
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_twistLimit"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_twistLimit_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_twistLimit"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static IntPtr get_NxD6JointDesc_twistLimit_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		/// <summary>
		/// Unlike the other three limits, twist uses the pair limit type, so both the handle passed
		/// in and the wrapper built on read are NxJointLimitSoftPairDesc.
		/// </summary>
		public NxJointLimitSoftPairDesc twistLimit
		{
			set
			{
				set_NxD6JointDesc_twistLimit_INVOKE(ClassPointer, value.ClassPointer);
			}
			get
			{
				return NxJointLimitSoftPairDesc.GetClass(get_NxD6JointDesc_twistLimit_INVOKE(ClassPointer));
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_xDrive"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_xDrive_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_xDrive"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static IntPtr get_NxD6JointDesc_xDrive_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		/// <summary>
		/// Drives follow the same handle-in, pointer-out pattern as the limits. All six drives
		/// share NxJointDriveDesc, so a handle of that type can be assigned to any of them.
		/// </summary>
		public NxJointDriveDesc xDrive
		{
			set
			{
				set_NxD6JointDesc_xDrive_INVOKE(ClassPointer, value.ClassPointer);
			}
			get
			{
				return NxJointDriveDesc.GetClass(get_NxD6JointDesc_xDrive_INVOKE(ClassPointer));
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_yDrive"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_yDrive_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_yDrive"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static IntPtr get_NxD6JointDesc_yDrive_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		public NxJointDriveDesc yDrive
		{
			set
			{
				set_NxD6JointDesc_yDrive_INVOKE(ClassPointer, value.ClassPointer);
			}
			get
			{
				return NxJointDriveDesc.GetClass(get_NxD6JointDesc_yDrive_INVOKE(ClassPointer));
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_zDrive"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_zDrive_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_zDrive"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static IntPtr get_NxD6JointDesc_zDrive_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		public NxJointDriveDesc zDrive
		{
			set
			{
				set_NxD6JointDesc_zDrive_INVOKE(ClassPointer, value.ClassPointer);
			}
			get
			{
				return NxJointDriveDesc.GetClass(get_NxD6JointDesc_zDrive_INVOKE(ClassPointer));
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_swingDrive"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_swingDrive_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_swingDrive"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static IntPtr get_NxD6JointDesc_swingDrive_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		public NxJointDriveDesc swingDrive
		{
			set
			{
				set_NxD6JointDesc_swingDrive_INVOKE(ClassPointer, value.ClassPointer);
			}
			get
			{
				return NxJointDriveDesc.GetClass(get_NxD6JointDesc_swingDrive_INVOKE(ClassPointer));
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_twistDrive"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_twistDrive_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_twistDrive"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static IntPtr get_NxD6JointDesc_twistDrive_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		public NxJointDriveDesc twistDrive
		{
			set
			{
				set_NxD6JointDesc_twistDrive_INVOKE(ClassPointer, value.ClassPointer);
			}
			get
			{
				return NxJointDriveDesc.GetClass(get_NxD6JointDesc_twistDrive_INVOKE(ClassPointer));
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_slerpDrive"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_slerpDrive_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_slerpDrive"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static IntPtr get_NxD6JointDesc_slerpDrive_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		public NxJointDriveDesc slerpDrive
		{
			set
			{
				set_NxD6JointDesc_slerpDrive_INVOKE(ClassPointer, value.ClassPointer);
			}
			get
			{
				return NxJointDriveDesc.GetClass(get_NxD6JointDesc_slerpDrive_INVOKE(ClassPointer));
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_drivePosition"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_drivePosition_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, NxVec3 newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_drivePosition"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static NxVec3 get_NxD6JointDesc_drivePosition_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		/// <summary>
		/// Target position for the drives, passed as an NxVec3 argument and return value rather
		/// than through a handle as the limits and drives are.
		/// </summary>
		public NxVec3 drivePosition
		{
			set
			{
				set_NxD6JointDesc_drivePosition_INVOKE(ClassPointer, value);
			}
			get
			{
				NxVec3 value = get_NxD6JointDesc_drivePosition_INVOKE(ClassPointer);
				return value;
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_driveOrientation"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_driveOrientation_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, NxQuat newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_driveOrientation"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static NxQuat get_NxD6JointDesc_driveOrientation_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		/// <summary>
		/// Orientation target, handed over as an NxQuat argument like drivePosition; this wrapper
		/// does no normalisation or other checking.
		/// </summary>
		public NxQuat driveOrientation
		{
			set
			{
				set_NxD6JointDesc_driveOrientation_INVOKE(ClassPointer, value);
			}
			get
			{
				NxQuat value = get_NxD6JointDesc_driveOrientation_INVOKE(ClassPointer);
				return value;
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_driveLinearVelocity"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_driveLinearVelocity_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, NxVec3 newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_driveLinearVelocity"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static NxVec3 get_NxD6JointDesc_driveLinearVelocity_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		public NxVec3 driveLinearVelocity
		{
			set
			{
				set_NxD6JointDesc_driveLinearVelocity_INVOKE(ClassPointer, value);
			}
			get
			{
				NxVec3 value = get_NxD6JointDesc_driveLinearVelocity_INVOKE(ClassPointer);
				return value;
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_driveAngularVelocity"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_driveAngularVelocity_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, NxVec3 newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_driveAngularVelocity"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static NxVec3 get_NxD6JointDesc_driveAngularVelocity_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		public NxVec3 driveAngularVelocity
		{
			set
			{
				set_NxD6JointDesc_driveAngularVelocity_INVOKE(ClassPointer, value);
			}
			get
			{
				NxVec3 value = get_NxD6JointDesc_driveAngularVelocity_INVOKE(ClassPointer);
				return value;
			}
		}
		/// <summary>
		/// Projection settings: the mode enum and the two floats after it are forwarded unchanged,
		/// and no range rule is applied in this wrapper.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_projectionMode"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_projectionMode_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, NxJointProjectionMode newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_projectionMode"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static NxJointProjectionMode get_NxD6JointDesc_projectionMode_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		public NxJointProjectionMode projectionMode
		{
			set
			{
				set_NxD6JointDesc_projectionMode_INVOKE(ClassPointer, value);
			}
			get
			{
				NxJointProjectionMode value = get_NxD6JointDesc_projectionMode_INVOKE(ClassPointer);
				return value;
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_projectionDistance"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_projectionDistance_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_projectionDistance"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static float get_NxD6JointDesc_projectionDistance_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		public float projectionDistance
		{
			set
			{
				set_NxD6JointDesc_projectionDistance_INVOKE(ClassPointer, value);
			}
			get
			{
				float value = get_NxD6JointDesc_projectionDistance_INVOKE(ClassPointer);
				return value;
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_projectionAngle"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_projectionAngle_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_projectionAngle"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static float get_NxD6JointDesc_projectionAngle_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		public float projectionAngle
		{
			set
			{
				set_NxD6JointDesc_projectionAngle_INVOKE(ClassPointer, value);
			}
			get
			{
				float value = get_NxD6JointDesc_projectionAngle_INVOKE(ClassPointer);
				return value;
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_gearRatio"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_gearRatio_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_gearRatio"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static float get_NxD6JointDesc_gearRatio_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		/// <summary>
		/// Forwarded without any check, so zero or negative ratios reach native code as given.
		/// </summary>
		public float gearRatio
		{
			set
			{
				set_NxD6JointDesc_gearRatio_INVOKE(ClassPointer, value);
			}
			get
			{
				float value = get_NxD6JointDesc_gearRatio_INVOKE(ClassPointer);
				return value;
			}
		}
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "set_NxD6JointDesc_flags"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void set_NxD6JointDesc_flags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "get_NxD6JointDesc_flags"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static uint get_NxD6JointDesc_flags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		/// <summary>
		/// Travels as a plain uint whose bits this wrapper does not name. To change one setting,
		/// read flags, adjust the bits, and write the whole value back.
		/// </summary>
		public uint flags
		{
			set
			{
				set_NxD6JointDesc_flags_INVOKE(ClassPointer, value);
			}
			get
			{
				uint value = get_NxD6JointDesc_flags_INVOKE(ClassPointer);
				return value;
			}
		}
		/// <summary>
		/// The bool passed here is the same doSetFunctionPointers value the constructor then uses
		/// to decide whether to send a callback table, so native allocation and callback setup
		/// agree.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "new_NxD6JointDesc"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static IntPtr new_NxD6JointDesc_INVOKE(bool do_override);
		/// <summary>
		/// Builds a new descriptor. The base receives IntPtr.Zero, and the real native pointer is
		/// installed afterwards through SetPointer, which also records it in the lookup table.
		/// </summary>
		public NxD6JointDesc() : base(IntPtr.Zero)
		{
			// GetType() returns the runtime type, so this branch runs only while a subclass is
			// being constructed. For example, new NxD6JointDesc() takes the else branch, while new
			// MyDesc(), where MyDesc derives from this class, enters this one.
			if (GetType() != typeof(NxD6JointDesc))
			{
				// Set before allocation, so the native object is created with the flag on and
				// later setToDefault and isValid calls pass true as call_explicit.
				doSetFunctionPointers = true;
				// SetPointer must come first, because the next two lines read ClassPointer and the
				// callback table is attached to the native object it names.
				SetPointer(new_NxD6JointDesc_INVOKE(doSetFunctionPointers));
				// CreateFunctionPointers is virtual, so a deeper subclass can append its own
				// callbacks after the ones this class adds. The list becomes an array because the
				// native call takes a raw array and its length.
				var func_ptrs = CreateFunctionPointers().ToArray();
				// Only the array and its count cross the boundary, so the callbacks are told apart
				// by slot position alone; reordering entries in CreateFunctionPointers would bind
				// the wrong managed method.
				DoxyBindObject.set_pointers_INVOKE(ClassPointer, func_ptrs, func_ptrs.Length);
			}
			else
			{
				// Here doSetFunctionPointers keeps whatever value it held before this constructor
				// body ran, and no callback table is sent.
				SetPointer(new_NxD6JointDesc_INVOKE(doSetFunctionPointers));
			}
			// Puts the object back on the finalization queue, undoing any GC.SuppressFinalize
			// applied to it earlier during construction.
			GC.ReRegisterForFinalize(this);
		}
		/// <summary>
		/// Signatures for the two callbacks. Neither takes arguments, so the target object is fixed
		/// by the instance each delegate is bound to.
		/// </summary>
		private delegate void setToDefault_0_delegate();
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "NxD6JointDesc_setToDefault"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static void NxD6JointDesc_setToDefault_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
		/// <summary>
		/// Forwards to the native setToDefault export. call_explicit carries doSetFunctionPointers,
		/// so it is true for objects built through the subclass branch of the constructor.
		/// </summary>
		public override void setToDefault()
		{
			NxD6JointDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		/// <summary>
		/// Holds the delegate whose pointer native code receives. GetFunctionPointerForDelegate
		/// does not keep a delegate alive, so without this field the collector could reclaim it
		/// while native code still holds the pointer.
		/// </summary>
		private NxD6JointDesc.setToDefault_0_delegate setToDefault_0_delegatefield;
		/// <summary>
		/// Callback target for native code. Calling the virtual setToDefault means a subclass
		/// override runs; for this class itself, the call lands back on the native export above.
		/// </summary>
		private void setToDefault_virtual()
		{
			setToDefault();
		}
		private delegate bool isValid_1_delegate();
		[System.Runtime.InteropServices.DllImport("PhysX.dll", CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint = "NxD6JointDesc_isValid"), System.Security.SuppressUnmanagedCodeSecurity]
		private extern static bool NxD6JointDesc_isValid_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
		/// <summary>
		/// Returns the native validity result. The projection values, gear ratio, limits and drives
		/// are not range-checked anywhere in this wrapper.
		/// </summary>
		public override bool isValid()
		{
			bool tmpValue = NxD6JointDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
			return tmpValue;
		}
		/// <summary>
		/// Same role as setToDefault_0_delegatefield, but for the isValid callback.
		/// </summary>
		private NxD6JointDesc.isValid_1_delegate isValid_1_delegatefield;
		/// <summary>
		/// Virtual dispatch lets a subclass override of isValid answer native calls, and its bool
		/// result is marshalled back to the native caller.
		/// </summary>
		private bool isValid_virtual()
		{
			return isValid();
		}
		/// <summary>
		/// Every pointer installed on this object is also registered in the weak table, so GetClass
		/// can find this wrapper from the raw pointer.
		/// </summary>
		protected override void SetPointer(System.IntPtr ptr)
		{
			base.SetPointer(ptr);
			// The indexer overwrites any earlier entry for the same pointer, including a dead one,
			// so the latest wrapper wins. Storing a WeakReference means the table alone does not
			// keep wrappers alive.
			database[ptr] = new WeakReference(this);
		}
		/// <summary>
		/// Unregisters the wrapper before the base class disposes it.
		/// </summary>
		public override void Dispose()
		{
			// The key is read from ClassPointer before base.Dispose runs. Removing a pointer that
			// is not in the table is a no-op, so this line does not throw on a second Dispose.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		/// <summary>
		/// Shared by this class and all its subclasses and keyed by native address. Entries whose
		/// targets were collected are cleared only when SetPointer overwrites them or Dispose
		/// removes them.
		/// </summary>
		private static System.Collections.Generic.Dictionary<IntPtr, WeakReference> database = new System.Collections.Generic.Dictionary<IntPtr, WeakReference>();
		/// <summary>
		/// Maps a native pointer back to a managed wrapper. Example: after var d = new
		/// NxD6JointDesc(), GetClass(d.ClassPointer.Handle) returns d itself while d is reachable.
		/// IntPtr.Zero gives null, and a pointer with no entry, or whose wrapper was collected,
		/// gets a fresh wrapper.
		/// </summary>
		public static NxD6JointDesc GetClass(System.IntPtr ptr)
		{
			// A zero pointer means there is no native object, so no wrapper is made.
			if (ptr == IntPtr.Zero)
				return null;
			WeakReference tmp;
			// IsAlive guards against a collected target. A dead entry is left in place, and
			// control falls through to a new wrapper.
			if (database.TryGetValue(ptr, out tmp) && tmp.IsAlive)
				return (NxD6JointDesc)tmp.Target;
			// Built through the internal constructor, so no native allocation happens and no
			// callback table is sent.
			return new NxD6JointDesc(ptr);
		}
		/// <summary>
		/// Extends the base callback list. Base entries come first, then this class's two, and that
		/// order fixes each callback's slot in the array the constructor sends.
		/// </summary>
		protected override System.Collections.Generic.List<IntPtr> CreateFunctionPointers()
		{
			var list = base.CreateFunctionPointers();
			// The delegate is stored in its field before its pointer is taken, so the field keeps
			// it alive as long as this wrapper lives.
			setToDefault_0_delegatefield = setToDefault_virtual;
			list.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setToDefault_0_delegatefield));
			isValid_1_delegatefield = isValid_virtual;
			// isValid takes the slot directly after setToDefault.
			list.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(isValid_1_delegatefield));
			return list;
		}
	}
}
