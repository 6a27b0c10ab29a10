/*
 * Exposes a native cloth descriptor that lives in PhysX.dll as a managed object, with no field
 * values stored on the managed side. Each property getter and setter calls a pair of exported
 * native functions, passing the wrapper's ClassPointer handle, so every read or write goes
 * straight to native memory. Properties whose type is another wrapper exchange raw native pointers
 * and turn returned pointers back into wrappers through that type's GetClass. A static dictionary
 * of weak references, filled by SetPointer and emptied by Dispose, lets GetClass hand back the
 * existing live wrapper for a native pointer instead of making a second one. The public
 * constructor allocates a fresh native descriptor, while the internal one wraps a pointer that
 * already exists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET
{
	public class NxClothDesc : DoxyBindObject
	{
		/// <summary>
		/// Each field of the native descriptor has a set/get pair of imports named
		/// set_NxClothDesc_&lt;field&gt; and get_NxClothDesc_&lt;field&gt;, always taking the
		/// descriptor handle first. HandleRef arguments keep their wrapper object reachable until
		/// the native call returns, so the wrapper cannot be finalized in the middle of a call. For
		/// object-valued fields such as this one, the setter takes the other wrapper's handle and
		/// the getter returns a bare IntPtr.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_clothMesh")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_clothMesh_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_clothMesh")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr get_NxClothDesc_clothMesh_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		/// <summary>
		/// Matrix and vector fields are passed and returned as their declared managed type rather
		/// than as a handle, so the marshaller moves the value across the boundary instead of
		/// sharing a pointer.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_globalPose")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_globalPose_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, PhysX.NET.NxMat34 newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_globalPose")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern PhysX.NET.NxMat34 get_NxClothDesc_globalPose_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_thickness")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_thickness_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_thickness")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern float get_NxClothDesc_thickness_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_density")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_density_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_density")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern float get_NxClothDesc_density_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_bendingStiffness")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_bendingStiffness_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_bendingStiffness")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern float get_NxClothDesc_bendingStiffness_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_stretchingStiffness")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_stretchingStiffness_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_stretchingStiffness")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern float get_NxClothDesc_stretchingStiffness_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_dampingCoefficient")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_dampingCoefficient_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_dampingCoefficient")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern float get_NxClothDesc_dampingCoefficient_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_friction")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_friction_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_friction")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern float get_NxClothDesc_friction_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_pressure")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_pressure_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_pressure")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern float get_NxClothDesc_pressure_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_tearFactor")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_tearFactor_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_tearFactor")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern float get_NxClothDesc_tearFactor_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_collisionResponseCoefficient")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_collisionResponseCoefficient_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_collisionResponseCoefficient")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern float get_NxClothDesc_collisionResponseCoefficient_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_attachmentResponseCoefficient")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_attachmentResponseCoefficient_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_attachmentResponseCoefficient")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern float get_NxClothDesc_attachmentResponseCoefficient_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_attachmentTearFactor")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_attachmentTearFactor_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_attachmentTearFactor")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern float get_NxClothDesc_attachmentTearFactor_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_toFluidResponseCoefficient")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_toFluidResponseCoefficient_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_toFluidResponseCoefficient")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern float get_NxClothDesc_toFluidResponseCoefficient_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_fromFluidResponseCoefficient")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_fromFluidResponseCoefficient_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_fromFluidResponseCoefficient")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern float get_NxClothDesc_fromFluidResponseCoefficient_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_minAdhereVelocity")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_minAdhereVelocity_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_minAdhereVelocity")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern float get_NxClothDesc_minAdhereVelocity_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		/// <summary>
		/// Solver iterations and flags cross the boundary as 32-bit unsigned integers;
		/// collisionGroup and forceFieldMaterial use 16-bit unsigned integers, so the managed types
		/// cap their ranges at 0..4294967295 and 0..65535.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_solverIterations")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_solverIterations_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_solverIterations")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern uint get_NxClothDesc_solverIterations_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_externalAcceleration")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_externalAcceleration_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, PhysX.NET.NxVec3 newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_externalAcceleration")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern PhysX.NET.NxVec3 get_NxClothDesc_externalAcceleration_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_windAcceleration")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_windAcceleration_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, PhysX.NET.NxVec3 newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_windAcceleration")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern PhysX.NET.NxVec3 get_NxClothDesc_windAcceleration_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_wakeUpCounter")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_wakeUpCounter_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_wakeUpCounter")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern float get_NxClothDesc_wakeUpCounter_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_sleepLinearVelocity")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_sleepLinearVelocity_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_sleepLinearVelocity")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern float get_NxClothDesc_sleepLinearVelocity_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		/// <summary>
		/// The mesh data, groups mask, bounds and compartment fields follow the same pattern as
		/// clothMesh: another wrapper's handle goes in and a raw pointer comes out.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_meshData")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_meshData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_meshData")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr get_NxClothDesc_meshData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_collisionGroup")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_collisionGroup_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, ushort newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_collisionGroup")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern ushort get_NxClothDesc_collisionGroup_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_groupsMask")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_groupsMask_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_groupsMask")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr get_NxClothDesc_groupsMask_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_forceFieldMaterial")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_forceFieldMaterial_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, ushort newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_forceFieldMaterial")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern ushort get_NxClothDesc_forceFieldMaterial_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_validBounds")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_validBounds_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_validBounds")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr get_NxClothDesc_validBounds_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_relativeGridSpacing")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_relativeGridSpacing_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_relativeGridSpacing")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern float get_NxClothDesc_relativeGridSpacing_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_flags")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_flags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_flags")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern uint get_NxClothDesc_flags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		/// <summary>
		/// userData is an opaque pointer-sized value that is passed through unchanged in both
		/// directions.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_userData")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_userData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.IntPtr newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_userData")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr get_NxClothDesc_userData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		/// <summary>
		/// The setter hands the string to the marshaller with the DllImport default character set,
		/// while the getter returns a raw pointer that the name property decodes as ANSI.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_name")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_name_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, String newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_name")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr get_NxClothDesc_name_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxClothDesc_compartment")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void set_NxClothDesc_compartment_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxClothDesc_compartment")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr get_NxClothDesc_compartment_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
		/// <summary>
		/// The constructor is the only caller shown, and it always passes false for do_override.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="new_NxClothDesc")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern System.IntPtr new_NxClothDesc_INVOKE(bool do_override);
		/// <summary>
		/// Both imports take a trailing flag that the wrapper fills from doSetFunctionPointers,
		/// which is inherited state.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxClothDesc_setToDefault")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern void NxClothDesc_setToDefault_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
		[global::System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxClothDesc_isValid")]
		[global::System.Security.SuppressUnmanagedCodeSecurity]
		static extern bool NxClothDesc_isValid_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
		/// <summary>
		/// Wraps a native pointer that already exists without allocating anything; GetClass uses it
		/// for pointers that have no live wrapper. This constructor does not write to database
		/// itself, since only the SetPointer override adds entries, and unlike the public
		/// constructor it does not call GC.ReRegisterForFinalize.
		/// </summary>
		internal NxClothDesc(IntPtr ptr) : base(ptr) {}
		/// <summary>
		/// The getter returns whatever NxClothMesh.GetClass yields for the native pointer, which is
		/// null when the pointer is zero if that class follows the same pattern as GetClass here.
		/// The setter reads value.ClassPointer, so assigning null throws NullReferenceException
		/// before any native call is made.
		/// </summary>
		public PhysX.NET.NxClothMesh clothMesh
		{
			get
			{
				return PhysX.NET.NxClothMesh.GetClass(get_NxClothDesc_clothMesh_INVOKE(ClassPointer));
			}
			set
			{
				set_NxClothDesc_clothMesh_INVOKE(ClassPointer, value.ClassPointer);
			}
		}
		/// <summary>
		/// Every get is a fresh native read and every set a native write; nothing is cached between
		/// accesses.
		/// </summary>
		public PhysX.NET.NxMat34 globalPose
		{
			get
			{
				// The temporary-then-return shape used in every scalar getter behaves the same as
				// returning the call result directly.
				PhysX.NET.NxMat34 __result0;
				__result0 = get_NxClothDesc_globalPose_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_globalPose_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// Scalar float properties forward the value unchanged; this wrapper does no range checks,
		/// so values such as negative thickness reach native code as they are. Only isValid reports
		/// whether the descriptor as a whole is acceptable.
		/// </summary>
		public float thickness
		{
			get
			{
				float __result0;
				__result0 = get_NxClothDesc_thickness_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_thickness_INVOKE(ClassPointer, value);
			}
		}
		public float density
		{
			get
			{
				float __result0;
				__result0 = get_NxClothDesc_density_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_density_INVOKE(ClassPointer, value);
			}
		}
		public float bendingStiffness
		{
			get
			{
				float __result0;
				__result0 = get_NxClothDesc_bendingStiffness_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_bendingStiffness_INVOKE(ClassPointer, value);
			}
		}
		public float stretchingStiffness
		{
			get
			{
				float __result0;
				__result0 = get_NxClothDesc_stretchingStiffness_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_stretchingStiffness_INVOKE(ClassPointer, value);
			}
		}
		public float dampingCoefficient
		{
			get
			{
				float __result0;
				__result0 = get_NxClothDesc_dampingCoefficient_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_dampingCoefficient_INVOKE(ClassPointer, value);
			}
		}
		public float friction
		{
			get
			{
				float __result0;
				__result0 = get_NxClothDesc_friction_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_friction_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// Like the other float setters, this one stores the value exactly as given; any
		/// interpretation or limits come from the native side.
		/// </summary>
		public float pressure
		{
			get
			{
				float __result0;
				__result0 = get_NxClothDesc_pressure_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_pressure_INVOKE(ClassPointer, value);
			}
		}
		public float tearFactor
		{
			get
			{
				float __result0;
				__result0 = get_NxClothDesc_tearFactor_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_tearFactor_INVOKE(ClassPointer, value);
			}
		}
		public float collisionResponseCoefficient
		{
			get
			{
				float __result0;
				__result0 = get_NxClothDesc_collisionResponseCoefficient_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_collisionResponseCoefficient_INVOKE(ClassPointer, value);
			}
		}
		public float attachmentResponseCoefficient
		{
			get
			{
				float __result0;
				__result0 = get_NxClothDesc_attachmentResponseCoefficient_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_attachmentResponseCoefficient_INVOKE(ClassPointer, value);
			}
		}
		public float attachmentTearFactor
		{
			get
			{
				float __result0;
				__result0 = get_NxClothDesc_attachmentTearFactor_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_attachmentTearFactor_INVOKE(ClassPointer, value);
			}
		}
		public float toFluidResponseCoefficient
		{
			get
			{
				float __result0;
				__result0 = get_NxClothDesc_toFluidResponseCoefficient_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_toFluidResponseCoefficient_INVOKE(ClassPointer, value);
			}
		}
		public float fromFluidResponseCoefficient
		{
			get
			{
				float __result0;
				__result0 = get_NxClothDesc_fromFluidResponseCoefficient_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_fromFluidResponseCoefficient_INVOKE(ClassPointer, value);
			}
		}
		public float minAdhereVelocity
		{
			get
			{
				float __result0;
				__result0 = get_NxClothDesc_minAdhereVelocity_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_minAdhereVelocity_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// Being uint, this property cannot hold a negative count; a value computed as a negative
		/// int must be cast explicitly, and with unchecked conversion that gives a very large
		/// count, for example -1 becoming 4294967295.
		/// </summary>
		public uint solverIterations
		{
			get
			{
				uint __result0;
				__result0 = get_NxClothDesc_solverIterations_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_solverIterations_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// The two acceleration properties move a whole vector per call, so changing one component
		/// means reading the vector, editing it and assigning it back.
		/// </summary>
		public PhysX.NET.NxVec3 externalAcceleration
		{
			get
			{
				PhysX.NET.NxVec3 __result0;
				__result0 = get_NxClothDesc_externalAcceleration_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_externalAcceleration_INVOKE(ClassPointer, value);
			}
		}
		public PhysX.NET.NxVec3 windAcceleration
		{
			get
			{
				PhysX.NET.NxVec3 __result0;
				__result0 = get_NxClothDesc_windAcceleration_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_windAcceleration_INVOKE(ClassPointer, value);
			}
		}
		public float wakeUpCounter
		{
			get
			{
				float __result0;
				__result0 = get_NxClothDesc_wakeUpCounter_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_wakeUpCounter_INVOKE(ClassPointer, value);
			}
		}
		public float sleepLinearVelocity
		{
			get
			{
				float __result0;
				__result0 = get_NxClothDesc_sleepLinearVelocity_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_sleepLinearVelocity_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// Same pattern as clothMesh: the getter maps the returned pointer through
		/// NxMeshData.GetClass, and assigning null throws before the native setter runs.
		/// </summary>
		public PhysX.NET.NxMeshData meshData
		{
			get
			{
				return PhysX.NET.NxMeshData.GetClass(get_NxClothDesc_meshData_INVOKE(ClassPointer));
			}
			set
			{
				set_NxClothDesc_meshData_INVOKE(ClassPointer, value.ClassPointer);
			}
		}
		/// <summary>
		/// The 16-bit type bounds the group number; any narrower valid range is up to the native
		/// side.
		/// </summary>
		public ushort collisionGroup
		{
			get
			{
				ushort __result0;
				__result0 = get_NxClothDesc_collisionGroup_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_collisionGroup_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// The getter goes through NxGroupsMask.GetClass, so repeated reads can return the same
		/// wrapper while one for that pointer is still alive.
		/// </summary>
		public PhysX.NET.NxGroupsMask groupsMask
		{
			get
			{
				return PhysX.NET.NxGroupsMask.GetClass(get_NxClothDesc_groupsMask_INVOKE(ClassPointer));
			}
			set
			{
				set_NxClothDesc_groupsMask_INVOKE(ClassPointer, value.ClassPointer);
			}
		}
		public ushort forceFieldMaterial
		{
			get
			{
				ushort __result0;
				__result0 = get_NxClothDesc_forceFieldMaterial_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_forceFieldMaterial_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// Bounds are exchanged as a wrapper handle rather than by value, unlike the matrix and
		/// vector fields.
		/// </summary>
		public PhysX.NET.NxBounds3 validBounds
		{
			get
			{
				return PhysX.NET.NxBounds3.GetClass(get_NxClothDesc_validBounds_INVOKE(ClassPointer));
			}
			set
			{
				set_NxClothDesc_validBounds_INVOKE(ClassPointer, value.ClassPointer);
			}
		}
		public float relativeGridSpacing
		{
			get
			{
				float __result0;
				__result0 = get_NxClothDesc_relativeGridSpacing_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_relativeGridSpacing_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// flags is a raw bit field with no enum in this wrapper; to change one bit, read the
		/// value, combine it with | or &amp; ~mask, and write the result back.
		/// </summary>
		public uint flags
		{
			get
			{
				uint __result0;
				__result0 = get_NxClothDesc_flags_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_flags_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// The pointer is stored and returned as is, and no managed object is pinned or kept alive
		/// on its behalf.
		/// </summary>
		public System.IntPtr userData
		{
			get
			{
				IntPtr __result0;
				__result0 = get_NxClothDesc_userData_INVOKE(ClassPointer);
				return __result0;
			}
			set
			{
				set_NxClothDesc_userData_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// Marshal.PtrToStringAnsi returns null when the native pointer is zero, so name reads as
		/// null rather than an empty string in that case. Every read decodes a new managed string
		/// from the native bytes.
		/// </summary>
		public String name
		{
			get
			{
				String __result0;
				__result0 = Marshal.PtrToStringAnsi(get_NxClothDesc_name_INVOKE(ClassPointer));
				return __result0;
			}
			set
			{
				set_NxClothDesc_name_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// Same handle pattern: the getter maps through NxCompartment.GetClass, and a null value
		/// throws in the setter.
		/// </summary>
		public PhysX.NET.NxCompartment compartment
		{
			get
			{
				return PhysX.NET.NxCompartment.GetClass(get_NxClothDesc_compartment_INVOKE(ClassPointer));
			}
			set
			{
				set_NxClothDesc_compartment_INVOKE(ClassPointer, value.ClassPointer);
			}
		}
		/// <summary>
		/// Allocates a new native descriptor and passes its pointer to the base constructor.
		/// GC.ReRegisterForFinalize then puts this object back on the finalization queue, so any
		/// finalizer defined in the base class runs for wrappers created here.
		/// </summary>
		public NxClothDesc() :
				base(new_NxClothDesc_INVOKE(false))
		{
			GC.ReRegisterForFinalize(this);
		}
		/// <summary>
		/// Passes the inherited doSetFunctionPointers flag as call_explicit, and changes only
		/// native state; no managed fields need updating.
		/// </summary>
		public void setToDefault()
		{
			NxClothDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		/// <summary>
		/// The result comes straight from native code, so it reflects the current values of all
		/// fields at the moment of the call.
		/// </summary>
		public bool isValid()
		{
			bool __result;
			__result = NxClothDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
			return __result;
		}
		/// <summary>
		/// Runs the base logic first and then records a weak reference keyed by the raw pointer.
		/// The dictionary indexer replaces any earlier entry, so if wrappers A and then B are
		/// registered for pointer P, GetClass(P) returns B while B is alive.
		/// </summary>
		protected override void SetPointer (IntPtr ptr)
		{
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}
		/// <summary>
		/// Reads ClassPointer.Handle and removes that entry before base.Dispose runs, so the key is
		/// taken while the handle is still set. Dictionary.Remove returns false rather than
		/// throwing when the key is absent, so disposing an unregistered wrapper is harmless here.
		/// </summary>
		public override void Dispose ()
		{
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		/// <summary>
		/// Static and shared by every NxClothDesc wrapper. It holds weak references, so it never
		/// keeps a wrapper alive by itself. Entries whose target has been collected stay in the
		/// dictionary until Dispose removes them or SetPointer overwrites them with the same key.
		/// </summary>
		static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		/// <summary>
		/// Turns a native pointer into a wrapper. For example, GetClass(P) returns the object
		/// registered under P if its weak reference is still alive; if the wrapper was collected,
		/// or P was never registered, it builds a new wrapper around P instead.
		/// </summary>
		public static NxClothDesc GetClass(IntPtr ptr)
		{
			// A zero pointer means no native object, so the result is null rather than a wrapper
			// around zero.
			if (ptr == IntPtr.Zero)
				return null;
			WeakReference result;
			// IsAlive is checked so that a collected wrapper is not returned; a dead entry is left
			// in place and a new wrapper is made instead.
			if (database.TryGetValue(ptr, out result) && result.IsAlive)
				return (NxClothDesc)result.Target;
			else
				return new NxClothDesc(ptr);
		}
		/// <summary>
		/// Adds no function pointers of its own and returns the base list unchanged.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers ()
		{
			List<IntPtr> __result = base.CreateFunctionPointers();
			return __result;
		}
	}
}
