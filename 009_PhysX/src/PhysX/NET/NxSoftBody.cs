/*
 * Bridges a native soft body object and managed code in two directions. Forward calls run from
 * each public virtual method through a PhysX.dll export, carrying ClassPointer. Reverse calls
 * exist only for subclasses: their constructor hands the native object an array of function
 * pointers built from private delegates, each routed to a private _virtual method and from there,
 * by virtual dispatch, to the subclass override. The inherited doSetFunctionPointers flag picks
 * the mode, and all 89 forwarding methods throw while it is true. A static table of weak
 * references maps native addresses to live wrappers for GetClass.
 */
namespace PhysX.NET {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Collections.Generic;

	/// <summary>
	/// Inherits ClassPointer, NullRef, doSetFunctionPointers, SetPointer, Dispose and
	/// CreateFunctionPointers, all used below without being declared here. This type adds the soft
	/// body exports, one callback slot per forwarding method, and a wrapper table of its own.
	/// </summary>
	public class NxSoftBody : DoxyBindObject {

		/// <summary>
		/// Keeps the delegate behind callback slot 0 reachable.
		/// Marshal.GetFunctionPointerForDelegate does not keep a delegate alive, so a delegate held
		/// only in a local inside CreateFunctionPointers could be reclaimed by the collector while
		/// the native object still holds its address. Storing it here ties its lifetime to this
		/// wrapper.
		/// </summary>
		private NxSoftBody.saveToDesc_0_delegate saveToDesc_0_delegatefield;
		/// <summary>
		/// Like every field in this list, it is assigned only in CreateFunctionPointers, the one
		/// place in this class that writes these fields.
		/// </summary>
		private NxSoftBody.getSoftBodyMesh_1_delegate getSoftBodyMesh_1_delegatefield;
		/// <summary>
		/// The numeric suffix in each field name is the slot's position among this class's entries
		/// in the callback array, counting from 0 after the base entries. The suffix, the field
		/// order and the append order in CreateFunctionPointers must stay in agreement.
		/// </summary>
		private NxSoftBody.setVolumeStiffness_2_delegate setVolumeStiffness_2_delegatefield;
		private NxSoftBody.getVolumeStiffness_3_delegate getVolumeStiffness_3_delegatefield;
		private NxSoftBody.setStretchingStiffness_4_delegate setStretchingStiffness_4_delegatefield;
		private NxSoftBody.getStretchingStiffness_5_delegate getStretchingStiffness_5_delegatefield;
		private NxSoftBody.setDampingCoefficient_6_delegate setDampingCoefficient_6_delegatefield;
		private NxSoftBody.getDampingCoefficient_7_delegate getDampingCoefficient_7_delegatefield;
		private NxSoftBody.setFriction_8_delegate setFriction_8_delegatefield;
		private NxSoftBody.getFriction_9_delegate getFriction_9_delegatefield;
		private NxSoftBody.setTearFactor_10_delegate setTearFactor_10_delegatefield;
		private NxSoftBody.getTearFactor_11_delegate getTearFactor_11_delegatefield;
		private NxSoftBody.setAttachmentTearFactor_12_delegate setAttachmentTearFactor_12_delegatefield;
		private NxSoftBody.getAttachmentTearFactor_13_delegate getAttachmentTearFactor_13_delegatefield;
		private NxSoftBody.setParticleRadius_14_delegate setParticleRadius_14_delegatefield;
		private NxSoftBody.getParticleRadius_15_delegate getParticleRadius_15_delegatefield;
		private NxSoftBody.getDensity_16_delegate getDensity_16_delegatefield;
		private NxSoftBody.getRelativeGridSpacing_17_delegate getRelativeGridSpacing_17_delegatefield;
		private NxSoftBody.getSolverIterations_18_delegate getSolverIterations_18_delegatefield;
		private NxSoftBody.setSolverIterations_19_delegate setSolverIterations_19_delegatefield;
		/// <summary>
		/// Slot 20 carries getWorldBounds, whose callback receives the bounds object as a raw
		/// address rather than returning a value.
		/// </summary>
		private NxSoftBody.getWorldBounds_20_delegate getWorldBounds_20_delegatefield;
		private NxSoftBody.attachToShape_21_delegate attachToShape_21_delegatefield;
		private NxSoftBody.attachToCollidingShapes_22_delegate attachToCollidingShapes_22_delegatefield;
		private NxSoftBody.detachFromShape_23_delegate detachFromShape_23_delegatefield;
		private NxSoftBody.attachVertexToShape_24_delegate attachVertexToShape_24_delegatefield;
		private NxSoftBody.attachVertexToGlobalPosition_25_delegate attachVertexToGlobalPosition_25_delegatefield;
		private NxSoftBody.freeVertex_26_delegate freeVertex_26_delegatefield;
		private NxSoftBody.tearVertex_27_delegate tearVertex_27_delegatefield;
		/// <summary>
		/// Slot 28's delegate type marks hit and vertexId [In, Out], so values written by a
		/// subclass override travel back to the native caller.
		/// </summary>
		private NxSoftBody.raycast_28_delegate raycast_28_delegatefield;
		private NxSoftBody.setGroup_29_delegate setGroup_29_delegatefield;
		private NxSoftBody.getGroup_30_delegate getGroup_30_delegatefield;
		private NxSoftBody.setGroupsMask_31_delegate setGroupsMask_31_delegatefield;
		private NxSoftBody.getGroupsMask_32_delegate getGroupsMask_32_delegatefield;
		private NxSoftBody.setMeshData_33_delegate setMeshData_33_delegatefield;
		private NxSoftBody.getMeshData_34_delegate getMeshData_34_delegatefield;
		private NxSoftBody.setSplitPairData_35_delegate setSplitPairData_35_delegatefield;
		private NxSoftBody.getSplitPairData_36_delegate getSplitPairData_36_delegatefield;
		private NxSoftBody.setValidBounds_37_delegate setValidBounds_37_delegatefield;
		private NxSoftBody.getValidBounds_38_delegate getValidBounds_38_delegatefield;
		private NxSoftBody.setPosition_39_delegate setPosition_39_delegatefield;
		/// <summary>
		/// Slots 40 and 41 belong to the two setPositions overloads. Each overload needs its own
		/// delegate type because the parameter lists differ, and each occupies its own slot.
		/// </summary>
		private NxSoftBody.setPositions_40_delegate setPositions_40_delegatefield;
		private NxSoftBody.setPositions_41_delegate setPositions_41_delegatefield;
		private NxSoftBody.getPosition_42_delegate getPosition_42_delegatefield;
		/// <summary>
		/// Slots 43 and 44 mirror 40 and 41 for reading positions: the stride overload comes first
		/// and the buffer-only overload second.
		/// </summary>
		private NxSoftBody.getPositions_43_delegate getPositions_43_delegatefield;
		private NxSoftBody.getPositions_44_delegate getPositions_44_delegatefield;
		private NxSoftBody.setVelocity_45_delegate setVelocity_45_delegatefield;
		/// <summary>
		/// Velocity slots 46 and 47 follow the same stride-then-plain order as the position slots.
		/// </summary>
		private NxSoftBody.setVelocities_46_delegate setVelocities_46_delegatefield;
		private NxSoftBody.setVelocities_47_delegate setVelocities_47_delegatefield;
		private NxSoftBody.getVelocity_48_delegate getVelocity_48_delegatefield;
		private NxSoftBody.getVelocities_49_delegate getVelocities_49_delegatefield;
		private NxSoftBody.getVelocities_50_delegate getVelocities_50_delegatefield;
		private NxSoftBody.getNumberOfParticles_51_delegate getNumberOfParticles_51_delegatefield;
		private NxSoftBody.queryShapePointers_52_delegate queryShapePointers_52_delegatefield;
		private NxSoftBody.getStateByteSize_53_delegate getStateByteSize_53_delegatefield;
		private NxSoftBody.getShapePointers_54_delegate getShapePointers_54_delegatefield;
		private NxSoftBody.setShapePointers_55_delegate setShapePointers_55_delegatefield;
		/// <summary>
		/// Slots 56 and 57 are the two saveStateToStream overloads, with and without the permute
		/// flag.
		/// </summary>
		private NxSoftBody.saveStateToStream_56_delegate saveStateToStream_56_delegatefield;
		private NxSoftBody.saveStateToStream_57_delegate saveStateToStream_57_delegatefield;
		private NxSoftBody.loadStateFromStream_58_delegate loadStateFromStream_58_delegatefield;
		private NxSoftBody.setCollisionResponseCoefficient_59_delegate setCollisionResponseCoefficient_59_delegatefield;
		private NxSoftBody.getCollisionResponseCoefficient_60_delegate getCollisionResponseCoefficient_60_delegatefield;
		private NxSoftBody.setAttachmentResponseCoefficient_61_delegate setAttachmentResponseCoefficient_61_delegatefield;
		private NxSoftBody.getAttachmentResponseCoefficient_62_delegate getAttachmentResponseCoefficient_62_delegatefield;
		private NxSoftBody.setFromFluidResponseCoefficient_63_delegate setFromFluidResponseCoefficient_63_delegatefield;
		private NxSoftBody.getFromFluidResponseCoefficient_64_delegate getFromFluidResponseCoefficient_64_delegatefield;
		private NxSoftBody.setToFluidResponseCoefficient_65_delegate setToFluidResponseCoefficient_65_delegatefield;
		private NxSoftBody.getToFluidResponseCoefficient_66_delegate getToFluidResponseCoefficient_66_delegatefield;
		private NxSoftBody.setExternalAcceleration_67_delegate setExternalAcceleration_67_delegatefield;
		private NxSoftBody.getExternalAcceleration_68_delegate getExternalAcceleration_68_delegatefield;
		private NxSoftBody.setMinAdhereVelocity_69_delegate setMinAdhereVelocity_69_delegatefield;
		private NxSoftBody.getMinAdhereVelocity_70_delegate getMinAdhereVelocity_70_delegatefield;
		private NxSoftBody.isSleeping_71_delegate isSleeping_71_delegatefield;
		private NxSoftBody.getSleepLinearVelocity_72_delegate getSleepLinearVelocity_72_delegatefield;
		private NxSoftBody.setSleepLinearVelocity_73_delegate setSleepLinearVelocity_73_delegatefield;
		private NxSoftBody.wakeUp_74_delegate wakeUp_74_delegatefield;
		private NxSoftBody.putToSleep_75_delegate putToSleep_75_delegatefield;
		private NxSoftBody.setFlags_76_delegate setFlags_76_delegatefield;
		private NxSoftBody.getFlags_77_delegate getFlags_77_delegatefield;
		private NxSoftBody.setName_78_delegate setName_78_delegatefield;
		/// <summary>
		/// Slots 79 and 80 differ only by the trailing NxForceMode argument. The overload without
		/// it goes to a separate native export.
		/// </summary>
		private NxSoftBody.addForceAtVertex_79_delegate addForceAtVertex_79_delegatefield;
		private NxSoftBody.addForceAtVertex_80_delegate addForceAtVertex_80_delegatefield;
		/// <summary>
		/// Slots 81 and 82 follow the same pattern for addForceAtPos.
		/// </summary>
		private NxSoftBody.addForceAtPos_81_delegate addForceAtPos_81_delegatefield;
		private NxSoftBody.addForceAtPos_82_delegate addForceAtPos_82_delegatefield;
		/// <summary>
		/// Slot 83 passes nb and the indices array by reference through the callback.
		/// </summary>
		private NxSoftBody.overlapAABBTetrahedra_83_delegate overlapAABBTetrahedra_83_delegatefield;
		private NxSoftBody.getScene_84_delegate getScene_84_delegatefield;
		private NxSoftBody.getName_85_delegate getName_85_delegatefield;
		private NxSoftBody.getCompartment_86_delegate getCompartment_86_delegatefield;
		private NxSoftBody.getForceFieldMaterial_87_delegate getForceFieldMaterial_87_delegatefield;
		/// <summary>
		/// Slot 88 is the last soft body entry, so the callback array for a subclass ends with it.
		/// The array length is the base count plus 89.
		/// </summary>
		private NxSoftBody.setForceFieldMaterial_88_delegate setForceFieldMaterial_88_delegatefield;


		#region Wrapped methods

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "set_NxSoftBody_userData")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void set_NxSoftBody_userData_INVOKE(HandleRef classPointer, IntPtr newvalue);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "get_NxSoftBody_userData")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern IntPtr get_NxSoftBody_userData_INVOKE(HandleRef classPointer);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "new_NxSoftBody")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern IntPtr new_NxSoftBody_INVOKE(bool do_override);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_saveToDesc")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern bool NxSoftBody_saveToDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getSoftBodyMesh")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern IntPtr NxSoftBody_getSoftBodyMesh_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setVolumeStiffness")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setVolumeStiffness_INVOKE(HandleRef classPointer, bool call_explicit, float stiffness);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getVolumeStiffness")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern float NxSoftBody_getVolumeStiffness_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setStretchingStiffness")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setStretchingStiffness_INVOKE(HandleRef classPointer, bool call_explicit, float stiffness);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getStretchingStiffness")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern float NxSoftBody_getStretchingStiffness_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setDampingCoefficient")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setDampingCoefficient_INVOKE(HandleRef classPointer, bool call_explicit, float dampingCoefficient);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getDampingCoefficient")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern float NxSoftBody_getDampingCoefficient_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setFriction")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setFriction_INVOKE(HandleRef classPointer, bool call_explicit, float friction);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getFriction")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern float NxSoftBody_getFriction_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setTearFactor")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setTearFactor_INVOKE(HandleRef classPointer, bool call_explicit, float factor);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getTearFactor")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern float NxSoftBody_getTearFactor_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setAttachmentTearFactor")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setAttachmentTearFactor_INVOKE(HandleRef classPointer, bool call_explicit, float factor);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getAttachmentTearFactor")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern float NxSoftBody_getAttachmentTearFactor_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setParticleRadius")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setParticleRadius_INVOKE(HandleRef classPointer, bool call_explicit, float particleRadius);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getParticleRadius")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern float NxSoftBody_getParticleRadius_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getDensity")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern float NxSoftBody_getDensity_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getRelativeGridSpacing")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern float NxSoftBody_getRelativeGridSpacing_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getSolverIterations")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern uint NxSoftBody_getSolverIterations_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setSolverIterations")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setSolverIterations_INVOKE(HandleRef classPointer, bool call_explicit, uint iterations);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getWorldBounds")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_getWorldBounds_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef bounds);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_attachToShape")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_attachToShape_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef shape, uint attachmentFlags);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_attachToCollidingShapes")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_attachToCollidingShapes_INVOKE(HandleRef classPointer, bool call_explicit, uint attachmentFlags);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_detachFromShape")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_detachFromShape_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef shape);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_attachVertexToShape")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_attachVertexToShape_INVOKE(HandleRef classPointer, bool call_explicit, uint vertexId, HandleRef shape, [In] ref NxVec3 localPos, uint attachmentFlags);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_attachVertexToGlobalPosition")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_attachVertexToGlobalPosition_INVOKE(HandleRef classPointer, bool call_explicit, uint vertexId, [In] ref NxVec3 pos);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_freeVertex")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_freeVertex_INVOKE(HandleRef classPointer, bool call_explicit, uint vertexId);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_tearVertex")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern bool NxSoftBody_tearVertex_INVOKE(HandleRef classPointer, bool call_explicit, uint vertexId, [In] ref NxVec3 normal);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_raycast")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern bool NxSoftBody_raycast_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, [In, Out] ref NxVec3 hit, [In, Out] ref uint vertexId);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setGroup")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setGroup_INVOKE(HandleRef classPointer, bool call_explicit, ushort collisionGroup);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getGroup")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern ushort NxSoftBody_getGroup_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setGroupsMask")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setGroupsMask_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef groupsMask);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getGroupsMask")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern IntPtr NxSoftBody_getGroupsMask_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setMeshData")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setMeshData_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef meshData);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getMeshData")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern IntPtr NxSoftBody_getMeshData_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setSplitPairData")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setSplitPairData_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef splitPairData);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getSplitPairData")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern IntPtr NxSoftBody_getSplitPairData_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setValidBounds")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setValidBounds_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef validBounds);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getValidBounds")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_getValidBounds_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef validBounds);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setPosition")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setPosition_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 position, uint vertexId);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setPositions")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setPositions_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr buffer, uint byteStride);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setPositions_1")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setPositions_1_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr buffer);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getPosition")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern NxVec3 NxSoftBody_getPosition_INVOKE(HandleRef classPointer, bool call_explicit, uint vertexId);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getPositions")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_getPositions_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr buffer, uint byteStride);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getPositions_1")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_getPositions_1_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr buffer);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setVelocity")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setVelocity_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 velocity, uint vertexId);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setVelocities")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setVelocities_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr buffer, uint byteStride);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setVelocities_1")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setVelocities_1_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr buffer);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getVelocity")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern NxVec3 NxSoftBody_getVelocity_INVOKE(HandleRef classPointer, bool call_explicit, uint vertexId);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getVelocities")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_getVelocities_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr buffer, uint byteStride);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getVelocities_1")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_getVelocities_1_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr buffer);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getNumberOfParticles")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern uint NxSoftBody_getNumberOfParticles_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_queryShapePointers")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern uint NxSoftBody_queryShapePointers_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getStateByteSize")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern uint NxSoftBody_getStateByteSize_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getShapePointers")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_getShapePointers_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr[] shapePointers, uint[] flags);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setShapePointers")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setShapePointers_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr[] shapePointers, uint numShapes);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_saveStateToStream")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_saveStateToStream_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef stream, bool permute);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_saveStateToStream_1")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_saveStateToStream_1_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef stream);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_loadStateFromStream")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_loadStateFromStream_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef stream);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setCollisionResponseCoefficient")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setCollisionResponseCoefficient_INVOKE(HandleRef classPointer, bool call_explicit, float coefficient);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getCollisionResponseCoefficient")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern float NxSoftBody_getCollisionResponseCoefficient_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setAttachmentResponseCoefficient")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setAttachmentResponseCoefficient_INVOKE(HandleRef classPointer, bool call_explicit, float coefficient);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getAttachmentResponseCoefficient")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern float NxSoftBody_getAttachmentResponseCoefficient_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setFromFluidResponseCoefficient")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setFromFluidResponseCoefficient_INVOKE(HandleRef classPointer, bool call_explicit, float coefficient);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getFromFluidResponseCoefficient")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern float NxSoftBody_getFromFluidResponseCoefficient_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setToFluidResponseCoefficient")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setToFluidResponseCoefficient_INVOKE(HandleRef classPointer, bool call_explicit, float coefficient);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getToFluidResponseCoefficient")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern float NxSoftBody_getToFluidResponseCoefficient_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setExternalAcceleration")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setExternalAcceleration_INVOKE(HandleRef classPointer, bool call_explicit, NxVec3 acceleration);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getExternalAcceleration")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern NxVec3 NxSoftBody_getExternalAcceleration_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setMinAdhereVelocity")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setMinAdhereVelocity_INVOKE(HandleRef classPointer, bool call_explicit, float velocity);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getMinAdhereVelocity")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern float NxSoftBody_getMinAdhereVelocity_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_isSleeping")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern bool NxSoftBody_isSleeping_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getSleepLinearVelocity")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern float NxSoftBody_getSleepLinearVelocity_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setSleepLinearVelocity")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setSleepLinearVelocity_INVOKE(HandleRef classPointer, bool call_explicit, float threshold);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_wakeUp")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_wakeUp_INVOKE(HandleRef classPointer, bool call_explicit, float wakeCounterValue);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_putToSleep")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_putToSleep_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setFlags")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setFlags_INVOKE(HandleRef classPointer, bool call_explicit, uint flags);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getFlags")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern uint NxSoftBody_getFlags_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setName")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setName_INVOKE(HandleRef classPointer, bool call_explicit, string name);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_addForceAtVertex")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_addForceAtVertex_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 force, uint vertexId, NxForceMode mode);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_addForceAtVertex_1")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_addForceAtVertex_1_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 force, uint vertexId);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_addForceAtPos")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_addForceAtPos_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 position, float magnitude, float radius, NxForceMode mode);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_addForceAtPos_1")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_addForceAtPos_1_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 position, float magnitude, float radius);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_overlapAABBTetrahedra")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern bool NxSoftBody_overlapAABBTetrahedra_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef bounds, [In, Out] ref uint nb, [In, Out] ref uint[] indices);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getScene")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern IntPtr NxSoftBody_getScene_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getName")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern string NxSoftBody_getName_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getCompartment")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern IntPtr NxSoftBody_getCompartment_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_getForceFieldMaterial")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern ushort NxSoftBody_getForceFieldMaterial_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Native function bridge.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBody_setForceFieldMaterial")]
		[SuppressUnmanagedCodeSecurity]
		private unsafe static extern void NxSoftBody_setForceFieldMaterial_INVOKE(HandleRef classPointer, bool call_explicit, ushort unknown95);

		/// <summary>
		/// Wraps an existing native instance.
		/// </summary>
		internal NxSoftBody(IntPtr ptr) : 
				base(ptr) {
		}

		/// <summary>
		/// NxUserData * NxSoftBody::userData
		/// </summary>
		public unsafe IntPtr userData { 
			// Reads the native userData field on every access. Nothing is cached here, so a change
			// made from native code shows up on the next read.
			get {
				IntPtr __result0;
				// Unlike the methods below, this property has no doSetFunctionPointers guard and
				// no callback slot. It always goes to the native field, even on a subclass
				// instance.
				__result0 = NxSoftBody.get_NxSoftBody_userData_INVOKE(this.ClassPointer);
				IntPtr __result1;
				// The second local is a plain copy. The raw IntPtr is returned exactly as native
				// code stored it, with no wrapper lookup and no transfer of ownership.
				__result1 = __result0;
				return __result1;
			}
			// Writes the pointer into the native object without checking it, IntPtr.Zero included.
			// This class never frees or dereferences what the pointer refers to, so that memory
			// stays the caller's to manage.
			set {
				NxSoftBody.set_NxSoftBody_userData_INVOKE(this.ClassPointer, value);
			}
		}

		/// <summary>
		/// Initializes a new instance of the &lt;see cref="NxSoftBody"/&gt; class.
		/// </summary>
		protected unsafe NxSoftBody() : 
				base(IntPtr.Zero) {
			// Picks the mode from the runtime type. For a class MyBody : NxSoftBody, GetType() is
			// typeof(MyBody), which differs from typeof(NxSoftBody), so the callback path runs.
			// Only an object whose exact type is NxSoftBody takes the else branch.
			if ((this.GetType() != typeof(NxSoftBody))) {
				// Set before the native object exists, because the same value is passed as
				// do_override. Nothing in this class clears it afterwards, so every forwarding
				// method on this instance throws from now on.
				this.doSetFunctionPointers = true;
				// SetPointer is overridden below, so this call both stores the native address and
				// enters this wrapper in the weak table under that address. Both happen before any
				// callbacks are installed.
				this.SetPointer(NxSoftBody.new_NxSoftBody_INVOKE(this.doSetFunctionPointers));
				// Built only after the pointer is set. The list holds the base entries followed by
				// the 89 soft body entries, slots 0 through 88, and is copied into an array for
				// marshalling.
				IntPtr[] pointers = this.CreateFunctionPointers().ToArray();
				// Passes the addresses and their count to the native object; for a base list of b
				// entries the count is b + 89. Native code sees only these addresses, which is why
				// the delegate fields must stay alive as long as the native object may call them.
				DoxyBindObject.set_pointers_INVOKE(this.ClassPointer, pointers, pointers.Length);
			}
			else {
				// No function pointers are built in this branch, so the native object receives no
				// managed callbacks. The flag is passed with whatever value it already holds.
				this.SetPointer(NxSoftBody.new_NxSoftBody_INVOKE(this.doSetFunctionPointers));
			}
			// ReRegisterForFinalize cancels an earlier SuppressFinalize on this object. That puts
			// it back in the finalization queue once the native pointer has been attached.
			GC.ReRegisterForFinalize(this);
		}

		/// <summary>
		/// bool saveToDesc(NxSoftBodyDesc &amp; desc)
		/// </summary>
		public virtual unsafe bool saveToDesc(NxSoftBodyDesc desc) {
			// When doSetFunctionPointers is true, the instance is a subclass whose native object
			// was created in override mode, so this base body refuses to run. An override that
			// calls base.saveToDesc gets NotSupportedException instead of a native call. The same
			// guard opens each forwarding method below.
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			bool __result0;
			// The guard above means call_explicit is always false at this point. A null desc is
			// sent as NullRef rather than throwing here, so the native side decides what an absent
			// descriptor means. Its bool result is returned unchanged.
			__result0 = NxSoftBody.NxSoftBody_saveToDesc_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((desc != null)
						? desc.ClassPointer
						: NullRef));
			bool __result1;
			__result1 = __result0;
			return __result1;
		}

		/// <summary>
		/// Entry point for slot 0. Native code passes the descriptor as a raw address, and
		/// NxSoftBodyDesc.GetClass turns it into a wrapper. The call on this then dispatches to the
		/// subclass override, not to the forwarding body, which would throw for such an instance.
		/// </summary>
		private unsafe bool saveToDesc_virtual(IntPtr desc) {
			return this.saveToDesc(NxSoftBodyDesc.GetClass(desc));
		}

		/// <summary>
		/// NxSoftBodyMesh * getSoftBodyMesh()
		/// </summary>
		public virtual unsafe NxSoftBodyMesh getSoftBodyMesh() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxSoftBodyMesh __result0;
			// Each call asks native code again and wraps the returned address with
			// NxSoftBodyMesh.GetClass. This class caches no mesh reference of its own.
			__result0 = NxSoftBodyMesh.GetClass(NxSoftBody.NxSoftBody_getSoftBodyMesh_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
			NxSoftBodyMesh __result1;
			__result1 = __result0;
			return __result1;
		}

		/// <summary>
		/// Returns the mesh to native code as a raw handle. An override must return a non-null mesh
		/// here, since ClassPointer is read from the result before its handle is handed back.
		/// </summary>
		private unsafe System.IntPtr getSoftBodyMesh_virtual() {
			return this.getSoftBodyMesh().ClassPointer.Handle;
		}

		/// <summary>
		/// void setVolumeStiffness(float stiffness)
		/// </summary>
		public virtual unsafe void setVolumeStiffness(float stiffness) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// The float crosses unchanged. No range check is made on this side, so negative values
			// and NaN reach the native setter as given.
			NxSoftBody.NxSoftBody_setVolumeStiffness_INVOKE(this.ClassPointer, this.doSetFunctionPointers, stiffness);
		}

		/// <summary>
		/// Slot 2: native code passes the new stiffness, and virtual dispatch sends it to the
		/// subclass override of setVolumeStiffness.
		/// </summary>
		private unsafe void setVolumeStiffness_virtual(float stiffness) {
			this.setVolumeStiffness(stiffness);
		}

		/// <summary>
		/// float getVolumeStiffness()
		/// </summary>
		public virtual unsafe float getVolumeStiffness() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			float __result0;
			// Read fresh from native code on every call. The copy into __result1 that follows does
			// not alter it.
			__result0 = NxSoftBody.NxSoftBody_getVolumeStiffness_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			float __result1;
			__result1 = __result0;
			return __result1;
		}

		/// <summary>
		/// Slot 3 returns the override's float to the native caller without conversion.
		/// </summary>
		private unsafe float getVolumeStiffness_virtual() {
			return this.getVolumeStiffness();
		}

		/// <summary>
		/// void setStretchingStiffness(float stiffness)
		/// </summary>
		public virtual unsafe void setStretchingStiffness(float stiffness) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Uses a separate export from the volume setter. Its callback counterpart is slot 4,
			// whose delegate takes the same single float.
			NxSoftBody.NxSoftBody_setStretchingStiffness_INVOKE(this.ClassPointer, this.doSetFunctionPointers, stiffness);
		}

		/// <summary>
		/// Slot 4 routes a native stiffness write to the subclass override.
		/// </summary>
		private unsafe void setStretchingStiffness_virtual(float stiffness) {
			this.setStretchingStiffness(stiffness);
		}

		/// <summary>
		/// float getStretchingStiffness()
		/// </summary>
		public virtual unsafe float getStretchingStiffness() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			float __result0;
			// Nothing on the managed side remembers the last value given to
			// setStretchingStiffness, so this reports what the native object holds.
			__result0 = NxSoftBody.NxSoftBody_getStretchingStiffness_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			float __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe float getStretchingStiffness_virtual() {
			return this.getStretchingStiffness();
		}

		/// <summary>
		/// void setDampingCoefficient(float dampingCoefficient)
		/// </summary>
		public virtual unsafe void setDampingCoefficient(float dampingCoefficient) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Forwards the coefficient as given. Any clamping or validation is left to native code
			// or to the caller.
			NxSoftBody.NxSoftBody_setDampingCoefficient_INVOKE(this.ClassPointer, this.doSetFunctionPointers, dampingCoefficient);
		}

		private unsafe void setDampingCoefficient_virtual(float dampingCoefficient) {
			this.setDampingCoefficient(dampingCoefficient);
		}

		/// <summary>
		/// float getDampingCoefficient()
		/// </summary>
		public virtual unsafe float getDampingCoefficient() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			float __result0;
			// Returns the native damping value; slot 7 is the matching callback for subclasses.
			__result0 = NxSoftBody.NxSoftBody_getDampingCoefficient_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			float __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe float getDampingCoefficient_virtual() {
			return this.getDampingCoefficient();
		}

		/// <summary>
		/// void setFriction(float friction)
		/// </summary>
		public virtual unsafe void setFriction(float friction) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// This float parameter must stay in step with the slot 8 delegate, which takes one
			// float. Changing one signature without the other breaks the callback, because native
			// code calls through the stored address with the old layout.
			NxSoftBody.NxSoftBody_setFriction_INVOKE(this.ClassPointer, this.doSetFunctionPointers, friction);
		}

		private unsafe void setFriction_virtual(float friction) {
			this.setFriction(friction);
		}

		/// <summary>
		/// float getFriction()
		/// </summary>
		public virtual unsafe float getFriction() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			float __result0;
			__result0 = NxSoftBody.NxSoftBody_getFriction_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			float __result1;
			__result1 = __result0;
			return __result1;
		}

		/// <summary>
		/// Slot 9 answers a native request for friction by calling the subclass override.
		/// </summary>
		private unsafe float getFriction_virtual() {
			return this.getFriction();
		}

		/// <summary>
		/// void setTearFactor(float factor)
		/// </summary>
		public virtual unsafe void setTearFactor(float factor) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Sets the general tear factor. The attachment tear factor below goes through a
			// different export and callback slot, so the two are set independently from here.
			NxSoftBody.NxSoftBody_setTearFactor_INVOKE(this.ClassPointer, this.doSetFunctionPointers, factor);
		}

		private unsafe void setTearFactor_virtual(float factor) {
			this.setTearFactor(factor);
		}

		/// <summary>
		/// float getTearFactor()
		/// </summary>
		public virtual unsafe float getTearFactor() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			float __result0;
			// A plain read of the native float; slot 11 is the override path.
			__result0 = NxSoftBody.NxSoftBody_getTearFactor_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			float __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe float getTearFactor_virtual() {
			return this.getTearFactor();
		}

		/// <summary>
		/// void setAttachmentTearFactor(float factor)
		/// </summary>
		public virtual unsafe void setAttachmentTearFactor(float factor) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Only the factor crosses to native code. Which attachments it applies to is decided
			// on the native side.
			NxSoftBody.NxSoftBody_setAttachmentTearFactor_INVOKE(this.ClassPointer, this.doSetFunctionPointers, factor);
		}

		private unsafe void setAttachmentTearFactor_virtual(float factor) {
			this.setAttachmentTearFactor(factor);
		}

		/// <summary>
		/// float getAttachmentTearFactor()
		/// </summary>
		public virtual unsafe float getAttachmentTearFactor() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			float __result0;
			// Reads the value back through its own export; slot 13 serves the override.
			__result0 = NxSoftBody.NxSoftBody_getAttachmentTearFactor_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			float __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe float getAttachmentTearFactor_virtual() {
			return this.getAttachmentTearFactor();
		}

		/// <summary>
		/// void setParticleRadius(float particleRadius)
		/// </summary>
		public virtual unsafe void setParticleRadius(float particleRadius) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Forwards the radius without checking it against zero or any minimum.
			NxSoftBody.NxSoftBody_setParticleRadius_INVOKE(this.ClassPointer, this.doSetFunctionPointers, particleRadius);
		}

		private unsafe void setParticleRadius_virtual(float particleRadius) {
			this.setParticleRadius(particleRadius);
		}

		/// <summary>
		/// float getParticleRadius()
		/// </summary>
		public virtual unsafe float getParticleRadius() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			float __result0;
			// Returns the native radius; slot 15 is its callback counterpart.
			__result0 = NxSoftBody.NxSoftBody_getParticleRadius_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			float __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe float getParticleRadius_virtual() {
			return this.getParticleRadius();
		}

		/// <summary>
		/// float getDensity()
		/// </summary>
		public virtual unsafe float getDensity() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			float __result0;
			// No setter for density appears among these methods, so from this wrapper the value
			// can only be read. Slot 16 lets a subclass supply it.
			__result0 = NxSoftBody.NxSoftBody_getDensity_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			float __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe float getDensity_virtual() {
			return this.getDensity();
		}

		/// <summary>
		/// float getRelativeGridSpacing()
		/// </summary>
		public virtual unsafe float getRelativeGridSpacing() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			float __result0;
			// Also read-only here, with no matching setter. Slot 17 lets a subclass supply the
			// spacing instead.
			__result0 = NxSoftBody.NxSoftBody_getRelativeGridSpacing_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			float __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe float getRelativeGridSpacing_virtual() {
			return this.getRelativeGridSpacing();
		}

		/// <summary>
		/// unsigned int getSolverIterations()
		/// </summary>
		public virtual unsafe uint getSolverIterations() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			uint __result0;
			// The native unsigned int maps to uint, so counts above int.MaxValue come back intact
			// rather than negative.
			__result0 = NxSoftBody.NxSoftBody_getSolverIterations_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			uint __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe uint getSolverIterations_virtual() {
			return this.getSolverIterations();
		}

		/// <summary>
		/// void setSolverIterations(unsigned int iterations)
		/// </summary>
		public virtual unsafe void setSolverIterations(uint iterations) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// uint rules out negative counts at compile time. Zero is forwarded as is, with no
			// lower bound applied here.
			NxSoftBody.NxSoftBody_setSolverIterations_INVOKE(this.ClassPointer, this.doSetFunctionPointers, iterations);
		}

		private unsafe void setSolverIterations_virtual(uint iterations) {
			this.setSolverIterations(iterations);
		}

		/// <summary>
		/// void getWorldBounds(NxBounds3 &amp; bounds)
		/// </summary>
		public virtual unsafe void getWorldBounds(NxBounds3 bounds) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// The result comes back through the argument: native code receives the address of the
			// caller's NxBounds3, so the caller must create it before the call. A null argument
			// sends NullRef, which leaves native code nothing to fill.
			NxSoftBody.NxSoftBody_getWorldBounds_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((bounds != null)
						? bounds.ClassPointer
						: NullRef));
		}

		/// <summary>
		/// Slot 20 gives the override a wrapper around the native bounds object it is expected to
		/// fill. Nothing is returned through the delegate itself.
		/// </summary>
		private unsafe void getWorldBounds_virtual(IntPtr bounds) {
			this.getWorldBounds(NxBounds3.GetClass(bounds));
		}

		/// <summary>
		/// void attachToShape(NxShape * shape, NxU32 attachmentFlags)
		/// </summary>
		public virtual unsafe void attachToShape(NxShape shape, uint attachmentFlags) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// A null shape becomes NullRef. attachmentFlags is a raw bit set forwarded unchanged,
			// so combining flag values with | is the caller's job.
			NxSoftBody.NxSoftBody_attachToShape_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((shape != null)
						? shape.ClassPointer
						: NullRef), attachmentFlags);
		}

		/// <summary>
		/// Slot 21 rewraps the shape address with NxShape.GetClass before handing it to the
		/// override.
		/// </summary>
		private unsafe void attachToShape_virtual(IntPtr shape, uint attachmentFlags) {
			this.attachToShape(NxShape.GetClass(shape), attachmentFlags);
		}

		/// <summary>
		/// void attachToCollidingShapes(NxU32 attachmentFlags)
		/// </summary>
		public virtual unsafe void attachToCollidingShapes(uint attachmentFlags) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// There is no shape argument: only the flag bits cross, and native code chooses which
			// shapes are involved.
			NxSoftBody.NxSoftBody_attachToCollidingShapes_INVOKE(this.ClassPointer, this.doSetFunctionPointers, attachmentFlags);
		}

		private unsafe void attachToCollidingShapes_virtual(uint attachmentFlags) {
			this.attachToCollidingShapes(attachmentFlags);
		}

		/// <summary>
		/// void detachFromShape(NxShape * shape)
		/// </summary>
		public virtual unsafe void detachFromShape(NxShape shape) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Native code receives only the shape's address, so the wrapper passed here must refer
			// to the same native shape that was attached.
			NxSoftBody.NxSoftBody_detachFromShape_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((shape != null)
						? shape.ClassPointer
						: NullRef));
		}

		private unsafe void detachFromShape_virtual(IntPtr shape) {
			this.detachFromShape(NxShape.GetClass(shape));
		}

		/// <summary>
		/// void attachVertexToShape(NxU32 vertexId, NxShape * shape, NxVec3 &amp; localPos, NxU32 attachmentFlags)
		/// </summary>
		public virtual unsafe void attachVertexToShape(uint vertexId, NxShape shape, ref NxVec3 localPos, uint attachmentFlags) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// localPos is marshalled [In], so native code reads it but nothing is copied back into
			// the caller's variable. vertexId is not compared with getNumberOfParticles on this
			// side.
			NxSoftBody.NxSoftBody_attachVertexToShape_INVOKE(this.ClassPointer, this.doSetFunctionPointers, vertexId, ((shape != null)
						? shape.ClassPointer
						: NullRef), ref localPos, attachmentFlags);
		}

		private unsafe void attachVertexToShape_virtual(uint vertexId, IntPtr shape, [In] ref NxVec3 localPos, uint attachmentFlags) {
			// Slot 24 converts the shape address back to a wrapper and passes localPos on by
			// reference, keeping it read-only toward native code.
			this.attachVertexToShape(vertexId, NxShape.GetClass(shape), ref localPos, attachmentFlags);
		}

		/// <summary>
		/// void attachVertexToGlobalPosition(NxU32 vertexId, NxVec3 &amp; pos)
		/// </summary>
		public virtual unsafe void attachVertexToGlobalPosition(uint vertexId, ref NxVec3 pos) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// pos is an in-only reference, like localPos above. The position is taken as given,
			// without any conversion on this side.
			NxSoftBody.NxSoftBody_attachVertexToGlobalPosition_INVOKE(this.ClassPointer, this.doSetFunctionPointers, vertexId, ref pos);
		}

		private unsafe void attachVertexToGlobalPosition_virtual(uint vertexId, [In] ref NxVec3 pos) {
			this.attachVertexToGlobalPosition(vertexId, ref pos);
		}

		/// <summary>
		/// void freeVertex(NxU32 vertexId)
		/// </summary>
		public virtual unsafe void freeVertex(uint vertexId) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Only the vertex index crosses. An index outside the particle range is not caught
			// here.
			NxSoftBody.NxSoftBody_freeVertex_INVOKE(this.ClassPointer, this.doSetFunctionPointers, vertexId);
		}

		private unsafe void freeVertex_virtual(uint vertexId) {
			this.freeVertex(vertexId);
		}

		/// <summary>
		/// bool tearVertex(NxU32 vertexId, NxVec3 &amp; normal)
		/// </summary>
		public virtual unsafe bool tearVertex(uint vertexId, ref NxVec3 normal) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			bool __result0;
			// normal is read-only for native code, so the caller's vector is unchanged after the
			// call. The bool result is returned without interpretation.
			__result0 = NxSoftBody.NxSoftBody_tearVertex_INVOKE(this.ClassPointer, this.doSetFunctionPointers, vertexId, ref normal);
			bool __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe bool tearVertex_virtual(uint vertexId, [In] ref NxVec3 normal) {
			return this.tearVertex(vertexId, ref normal);
		}

		/// <summary>
		/// bool raycast(NxRay &amp; worldRay, NxVec3 &amp; hit, NxU32 &amp; vertexId)
		/// </summary>
		public virtual unsafe bool raycast(NxRay worldRay, ref NxVec3 hit, ref uint vertexId) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			bool __result0;
			// hit and vertexId are [In, Out]: their current values go in, and whatever native code
			// wrote comes back into the caller's variables, whatever the bool result. A null
			// worldRay is sent as NullRef.
			__result0 = NxSoftBody.NxSoftBody_raycast_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null)
						? worldRay.ClassPointer
						: NullRef), ref hit, ref vertexId);
			bool __result1;
			__result1 = __result0;
			return __result1;
		}

		/// <summary>
		/// Keeps the [In, Out] marshalling of slot 28, so whatever the override writes into hit and
		/// vertexId is copied back to the native caller.
		/// </summary>
		private unsafe bool raycast_virtual(IntPtr worldRay, [In, Out] ref NxVec3 hit, [In, Out] ref uint vertexId) {
			return this.raycast(NxRay.GetClass(worldRay), ref hit, ref vertexId);
		}

		/// <summary>
		/// void setGroup(NxU16 collisionGroup)
		/// </summary>
		public virtual unsafe void setGroup(ushort collisionGroup) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// The ushort parameter limits the group to 0 through 65535. A larger int can only get
			// here through a cast, which in an unchecked context wraps it, for example 65536
			// becomes 0.
			NxSoftBody.NxSoftBody_setGroup_INVOKE(this.ClassPointer, this.doSetFunctionPointers, collisionGroup);
		}

		private unsafe void setGroup_virtual(ushort collisionGroup) {
			this.setGroup(collisionGroup);
		}

		/// <summary>
		/// NxU16 getGroup()
		/// </summary>
		public virtual unsafe ushort getGroup() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			ushort __result0;
			// Returns the 16-bit group as native code holds it.
			__result0 = NxSoftBody.NxSoftBody_getGroup_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			ushort __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe ushort getGroup_virtual() {
			return this.getGroup();
		}

		/// <summary>
		/// void setGroupsMask(NxGroupsMask &amp; groupsMask)
		/// </summary>
		public virtual unsafe void setGroupsMask(NxGroupsMask groupsMask) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// A null mask is sent as NullRef; otherwise native code reads the mask through the
			// wrapper's address.
			NxSoftBody.NxSoftBody_setGroupsMask_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((groupsMask != null)
						? groupsMask.ClassPointer
						: NullRef));
		}

		private unsafe void setGroupsMask_virtual(IntPtr groupsMask) {
			this.setGroupsMask(NxGroupsMask.GetClass(groupsMask));
		}

		/// <summary>
		/// NxGroupsMask getGroupsMask()
		/// </summary>
		public virtual unsafe NxGroupsMask getGroupsMask() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxGroupsMask __result0;
			// Native code returns an address that NxGroupsMask.GetClass wraps. This class neither
			// frees nor copies what that address points to.
			__result0 = NxGroupsMask.GetClass(NxSoftBody.NxSoftBody_getGroupsMask_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
			NxGroupsMask __result1;
			__result1 = __result0;
			return __result1;
		}

		/// <summary>
		/// An override must return a non-null mask, since its ClassPointer handle is read and
		/// handed back to native code.
		/// </summary>
		private unsafe System.IntPtr getGroupsMask_virtual() {
			return this.getGroupsMask().ClassPointer.Handle;
		}

		/// <summary>
		/// void setMeshData(NxMeshData &amp; meshData)
		/// </summary>
		public virtual unsafe void setMeshData(NxMeshData meshData) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Native code gets the address of the object the NxMeshData wrapper holds; null
			// becomes NullRef.
			NxSoftBody.NxSoftBody_setMeshData_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((meshData != null)
						? meshData.ClassPointer
						: NullRef));
		}

		private unsafe void setMeshData_virtual(IntPtr meshData) {
			this.setMeshData(NxMeshData.GetClass(meshData));
		}

		/// <summary>
		/// NxMeshData getMeshData()
		/// </summary>
		public virtual unsafe NxMeshData getMeshData() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxMeshData __result0;
			// Wraps the returned address with NxMeshData.GetClass on each call, with no caching
			// here.
			__result0 = NxMeshData.GetClass(NxSoftBody.NxSoftBody_getMeshData_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
			NxMeshData __result1;
			__result1 = __result0;
			return __result1;
		}

		/// <summary>
		/// Slot 34 requires a non-null result from the override, for the same reason as slot 32.
		/// </summary>
		private unsafe System.IntPtr getMeshData_virtual() {
			return this.getMeshData().ClassPointer.Handle;
		}

		/// <summary>
		/// void setSplitPairData(NxSoftBodySplitPairData &amp; splitPairData)
		/// </summary>
		public virtual unsafe void setSplitPairData(NxSoftBodySplitPairData splitPairData) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Forwards the split-pair data object by address; null becomes NullRef.
			NxSoftBody.NxSoftBody_setSplitPairData_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((splitPairData != null)
						? splitPairData.ClassPointer
						: NullRef));
		}

		private unsafe void setSplitPairData_virtual(IntPtr splitPairData) {
			this.setSplitPairData(NxSoftBodySplitPairData.GetClass(splitPairData));
		}

		/// <summary>
		/// NxSoftBodySplitPairData getSplitPairData()
		/// </summary>
		public virtual unsafe NxSoftBodySplitPairData getSplitPairData() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxSoftBodySplitPairData __result0;
			// Wraps the returned address through NxSoftBodySplitPairData.GetClass.
			__result0 = NxSoftBodySplitPairData.GetClass(NxSoftBody.NxSoftBody_getSplitPairData_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
			NxSoftBodySplitPairData __result1;
			__result1 = __result0;
			return __result1;
		}

		/// <summary>
		/// Slot 36 passes the handle of the override's result back to native code, so that result
		/// must not be null.
		/// </summary>
		private unsafe System.IntPtr getSplitPairData_virtual() {
			return this.getSplitPairData().ClassPointer.Handle;
		}

		/// <summary>
		/// void setValidBounds(NxBounds3 &amp; validBounds)
		/// </summary>
		public virtual unsafe void setValidBounds(NxBounds3 validBounds) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// The bounds object is passed by address for native code to read; null becomes
			// NullRef.
			NxSoftBody.NxSoftBody_setValidBounds_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((validBounds != null)
						? validBounds.ClassPointer
						: NullRef));
		}

		private unsafe void setValidBounds_virtual(IntPtr validBounds) {
			this.setValidBounds(NxBounds3.GetClass(validBounds));
		}

		/// <summary>
		/// void getValidBounds(NxBounds3 &amp; validBounds)
		/// </summary>
		public virtual unsafe void getValidBounds(NxBounds3 validBounds) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Same shape as getWorldBounds: the caller supplies the NxBounds3 and native code
			// writes into it, so there is no return value.
			NxSoftBody.NxSoftBody_getValidBounds_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((validBounds != null)
						? validBounds.ClassPointer
						: NullRef));
		}

		private unsafe void getValidBounds_virtual(IntPtr validBounds) {
			this.getValidBounds(NxBounds3.GetClass(validBounds));
		}

		/// <summary>
		/// void setPosition(NxVec3 &amp; position, NxU32 vertexId)
		/// </summary>
		public virtual unsafe void setPosition(ref NxVec3 position, uint vertexId) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// The argument order is position first and vertex index second. position is marshalled
			// [In], so the caller's vector is not written back.
			NxSoftBody.NxSoftBody_setPosition_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ref position, vertexId);
		}

		private unsafe void setPosition_virtual([In] ref NxVec3 position, uint vertexId) {
			this.setPosition(ref position, vertexId);
		}

		/// <summary>
		/// void setPositions(void * buffer, NxU32 byteStride)
		/// </summary>
		public virtual unsafe void setPositions(IntPtr buffer, uint byteStride) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// buffer is a raw address passed unchanged. Its memory must stay valid for the whole
			// call, and must be pinned if it is managed. Nothing here checks its size against
			// getNumberOfParticles or the stride.
			NxSoftBody.NxSoftBody_setPositions_INVOKE(this.ClassPointer, this.doSetFunctionPointers, buffer, byteStride);
		}

		private unsafe void setPositions_virtual(IntPtr buffer, uint byteStride) {
			this.setPositions(buffer, byteStride);
		}

		/// <summary>
		/// void setPositions(void * buffer)
		/// </summary>
		public virtual unsafe void setPositions(IntPtr buffer) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Uses the separate _1 export that takes no stride, so the spacing between elements is
			// whatever native code assumes.
			NxSoftBody.NxSoftBody_setPositions_1_INVOKE(this.ClassPointer, this.doSetFunctionPointers, buffer);
		}

		private unsafe void setPositions_virtual(IntPtr buffer) {
			this.setPositions(buffer);
		}

		/// <summary>
		/// NxVec3 getPosition(NxU32 vertexId)
		/// </summary>
		public virtual unsafe NxVec3 getPosition(uint vertexId) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxVec3 __result0;
			// Returns the vector by value, so later changes to the soft body do not affect the
			// returned copy.
			__result0 = NxSoftBody.NxSoftBody_getPosition_INVOKE(this.ClassPointer, this.doSetFunctionPointers, vertexId);
			NxVec3 __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe NxVec3 getPosition_virtual(uint vertexId) {
			return this.getPosition(vertexId);
		}

		/// <summary>
		/// void getPositions(void * buffer, NxU32 byteStride)
		/// </summary>
		public virtual unsafe void getPositions(IntPtr buffer, uint byteStride) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Native code writes into buffer. The caller owns that memory and must size it for
			// what native code writes at the given stride, since no check happens here.
			NxSoftBody.NxSoftBody_getPositions_INVOKE(this.ClassPointer, this.doSetFunctionPointers, buffer, byteStride);
		}

		private unsafe void getPositions_virtual(IntPtr buffer, uint byteStride) {
			this.getPositions(buffer, byteStride);
		}

		/// <summary>
		/// void getPositions(void * buffer)
		/// </summary>
		public virtual unsafe void getPositions(IntPtr buffer) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Buffer-only read through the _1 export. The layout written is decided on the native
			// side.
			NxSoftBody.NxSoftBody_getPositions_1_INVOKE(this.ClassPointer, this.doSetFunctionPointers, buffer);
		}

		private unsafe void getPositions_virtual(IntPtr buffer) {
			this.getPositions(buffer);
		}

		/// <summary>
		/// void setVelocity(NxVec3 &amp; velocity, NxU32 vertexId)
		/// </summary>
		public virtual unsafe void setVelocity(ref NxVec3 velocity, uint vertexId) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Mirrors setPosition: vector first, index second, and the vector is read-only toward
			// native code.
			NxSoftBody.NxSoftBody_setVelocity_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ref velocity, vertexId);
		}

		private unsafe void setVelocity_virtual([In] ref NxVec3 velocity, uint vertexId) {
			this.setVelocity(ref velocity, vertexId);
		}

		/// <summary>
		/// void setVelocities(void * buffer, NxU32 byteStride)
		/// </summary>
		public virtual unsafe void setVelocities(IntPtr buffer, uint byteStride) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Same contract as setPositions with a stride: the raw buffer address and the stride
			// cross unchanged.
			NxSoftBody.NxSoftBody_setVelocities_INVOKE(this.ClassPointer, this.doSetFunctionPointers, buffer, byteStride);
		}

		private unsafe void setVelocities_virtual(IntPtr buffer, uint byteStride) {
			this.setVelocities(buffer, byteStride);
		}

		/// <summary>
		/// void setVelocities(void * buffer)
		/// </summary>
		public virtual unsafe void setVelocities(IntPtr buffer) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Stride-less velocity write through its own _1 export.
			NxSoftBody.NxSoftBody_setVelocities_1_INVOKE(this.ClassPointer, this.doSetFunctionPointers, buffer);
		}

		private unsafe void setVelocities_virtual(IntPtr buffer) {
			this.setVelocities(buffer);
		}

		/// <summary>
		/// NxVec3 getVelocity(NxU32 vertexId)
		/// </summary>
		public virtual unsafe NxVec3 getVelocity(uint vertexId) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxVec3 __result0;
			// The vector comes back by value, a snapshot rather than a live view.
			__result0 = NxSoftBody.NxSoftBody_getVelocity_INVOKE(this.ClassPointer, this.doSetFunctionPointers, vertexId);
			NxVec3 __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe NxVec3 getVelocity_virtual(uint vertexId) {
			return this.getVelocity(vertexId);
		}

		/// <summary>
		/// void getVelocities(void * buffer, NxU32 byteStride)
		/// </summary>
		public virtual unsafe void getVelocities(IntPtr buffer, uint byteStride) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// The caller's buffer receives the velocities. Pinning and sizing it are the caller's
			// responsibility.
			NxSoftBody.NxSoftBody_getVelocities_INVOKE(this.ClassPointer, this.doSetFunctionPointers, buffer, byteStride);
		}

		private unsafe void getVelocities_virtual(IntPtr buffer, uint byteStride) {
			this.getVelocities(buffer, byteStride);
		}

		/// <summary>
		/// void getVelocities(void * buffer)
		/// </summary>
		public virtual unsafe void getVelocities(IntPtr buffer) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Stride-less velocity read through the _1 export.
			NxSoftBody.NxSoftBody_getVelocities_1_INVOKE(this.ClassPointer, this.doSetFunctionPointers, buffer);
		}

		private unsafe void getVelocities_virtual(IntPtr buffer) {
			this.getVelocities(buffer);
		}

		/// <summary>
		/// NxU32 getNumberOfParticles()
		/// </summary>
		public virtual unsafe uint getNumberOfParticles() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			uint __result0;
			// Per-vertex methods such as getPosition and freeVertex take indices that this wrapper
			// never compares with this count.
			__result0 = NxSoftBody.NxSoftBody_getNumberOfParticles_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			uint __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe uint getNumberOfParticles_virtual() {
			return this.getNumberOfParticles();
		}

		/// <summary>
		/// NxU32 queryShapePointers()
		/// </summary>
		public virtual unsafe uint queryShapePointers() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			uint __result0;
			// Returns native code's uint unchanged. getShapePointers below fills arrays the caller
			// must allocate, and this wrapper does not size them.
			__result0 = NxSoftBody.NxSoftBody_queryShapePointers_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			uint __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe uint queryShapePointers_virtual() {
			return this.queryShapePointers();
		}

		/// <summary>
		/// NxU32 getStateByteSize()
		/// </summary>
		public virtual unsafe uint getStateByteSize() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			uint __result0;
			// Returns the byte count reported by native code. Nothing in this class uses it to
			// allocate a stream or buffer.
			__result0 = NxSoftBody.NxSoftBody_getStateByteSize_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			uint __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe uint getStateByteSize_virtual() {
			return this.getStateByteSize();
		}

		/// <summary>
		/// void getShapePointers(NxShape const ** shapePointers, NxU32 * flags)
		/// </summary>
		public virtual unsafe void getShapePointers(DoxyBindArray<NxShape> shapePointers, uint[] flags) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// uint[] is blittable, so the runtime pins flags and native writes land in the
			// caller's array. shapePointers first goes through DoxyBindArray's explicit conversion
			// to IntPtr[], and native writes go into that converted array.
			NxSoftBody.NxSoftBody_getShapePointers_INVOKE(this.ClassPointer, this.doSetFunctionPointers, (IntPtr[])shapePointers, flags);
		}

		private unsafe void getShapePointers_virtual(IntPtr[] shapePointers, uint[] flags) {
			// Slot 54 turns the raw IntPtr[] back into a DoxyBindArray through the explicit
			// conversion in the other direction.
			this.getShapePointers((DoxyBindArray<NxShape>)shapePointers, flags);
		}

		/// <summary>
		/// void setShapePointers(NxShape const ** shapePointers, NxU32 numShapes)
		/// </summary>
		public virtual unsafe void setShapePointers(DoxyBindArray<NxShape> shapePointers, uint numShapes) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// numShapes is sent separately from the array and is not derived from its length, so
			// the caller must make the two agree.
			NxSoftBody.NxSoftBody_setShapePointers_INVOKE(this.ClassPointer, this.doSetFunctionPointers, (IntPtr[])shapePointers, numShapes);
		}

		private unsafe void setShapePointers_virtual(IntPtr[] shapePointers, uint numShapes) {
			this.setShapePointers((DoxyBindArray<NxShape>)shapePointers, numShapes);
		}

		/// <summary>
		/// void saveStateToStream(NxStream &amp; stream, bool permute)
		/// </summary>
		public virtual unsafe void saveStateToStream(NxStream stream, bool permute) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// permute is forwarded as a plain bool; a null stream is sent as NullRef.
			NxSoftBody.NxSoftBody_saveStateToStream_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((stream != null)
						? stream.ClassPointer
						: NullRef), permute);
		}

		private unsafe void saveStateToStream_virtual(IntPtr stream, bool permute) {
			this.saveStateToStream(NxStream.GetClass(stream), permute);
		}

		/// <summary>
		/// void saveStateToStream(NxStream &amp; stream)
		/// </summary>
		public virtual unsafe void saveStateToStream(NxStream stream) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// This permute-less overload calls its own _1 export rather than passing a default
			// permute value from here.
			NxSoftBody.NxSoftBody_saveStateToStream_1_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((stream != null)
						? stream.ClassPointer
						: NullRef));
		}

		private unsafe void saveStateToStream_virtual(IntPtr stream) {
			this.saveStateToStream(NxStream.GetClass(stream));
		}

		/// <summary>
		/// void loadStateFromStream(NxStream &amp; stream)
		/// </summary>
		public virtual unsafe void loadStateFromStream(NxStream stream) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Only the stream wrapper's address crosses. A null stream is sent as NullRef, like
			// the save overloads.
			NxSoftBody.NxSoftBody_loadStateFromStream_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((stream != null)
						? stream.ClassPointer
						: NullRef));
		}

		private unsafe void loadStateFromStream_virtual(IntPtr stream) {
			this.loadStateFromStream(NxStream.GetClass(stream));
		}

		/// <summary>
		/// void setCollisionResponseCoefficient(float coefficient)
		/// </summary>
		public virtual unsafe void setCollisionResponseCoefficient(float coefficient) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// The collision response coefficient goes across unchanged; the getter below reads it
			// back through a separate export.
			NxSoftBody.NxSoftBody_setCollisionResponseCoefficient_INVOKE(this.ClassPointer, this.doSetFunctionPointers, coefficient);
		}

		private unsafe void setCollisionResponseCoefficient_virtual(float coefficient) {
			this.setCollisionResponseCoefficient(coefficient);
		}

		/// <summary>
		/// float getCollisionResponseCoefficient()
		/// </summary>
		public virtual unsafe float getCollisionResponseCoefficient() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			float __result0;
			// Read fresh from native code each time; slot 60 is the override path.
			__result0 = NxSoftBody.NxSoftBody_getCollisionResponseCoefficient_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			float __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe float getCollisionResponseCoefficient_virtual() {
			return this.getCollisionResponseCoefficient();
		}

		/// <summary>
		/// void setAttachmentResponseCoefficient(float coefficient)
		/// </summary>
		public virtual unsafe void setAttachmentResponseCoefficient(float coefficient) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// The attachment response coefficient is set independently of the collision one,
			// through its own export and slot 61.
			NxSoftBody.NxSoftBody_setAttachmentResponseCoefficient_INVOKE(this.ClassPointer, this.doSetFunctionPointers, coefficient);
		}

		private unsafe void setAttachmentResponseCoefficient_virtual(float coefficient) {
			this.setAttachmentResponseCoefficient(coefficient);
		}

		/// <summary>
		/// float getAttachmentResponseCoefficient()
		/// </summary>
		public virtual unsafe float getAttachmentResponseCoefficient() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			float __result0;
			// Returns the native value; slot 62 is its callback counterpart.
			__result0 = NxSoftBody.NxSoftBody_getAttachmentResponseCoefficient_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			float __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe float getAttachmentResponseCoefficient_virtual() {
			return this.getAttachmentResponseCoefficient();
		}

		/// <summary>
		/// void setFromFluidResponseCoefficient(float coefficient)
		/// </summary>
		public virtual unsafe void setFromFluidResponseCoefficient(float coefficient) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// First of the two fluid coefficients. The from and to variants use different exports
			// and slots, 63 and 65.
			NxSoftBody.NxSoftBody_setFromFluidResponseCoefficient_INVOKE(this.ClassPointer, this.doSetFunctionPointers, coefficient);
		}

		private unsafe void setFromFluidResponseCoefficient_virtual(float coefficient) {
			this.setFromFluidResponseCoefficient(coefficient);
		}

		/// <summary>
		/// float getFromFluidResponseCoefficient()
		/// </summary>
		public virtual unsafe float getFromFluidResponseCoefficient() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			float __result0;
			// Reads the from-fluid coefficient; slot 64 serves overrides.
			__result0 = NxSoftBody.NxSoftBody_getFromFluidResponseCoefficient_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			float __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe float getFromFluidResponseCoefficient_virtual() {
			return this.getFromFluidResponseCoefficient();
		}

		/// <summary>
		/// void setToFluidResponseCoefficient(float coefficient)
		/// </summary>
		public virtual unsafe void setToFluidResponseCoefficient(float coefficient) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// The to-fluid coefficient setter, slot 65.
			NxSoftBody.NxSoftBody_setToFluidResponseCoefficient_INVOKE(this.ClassPointer, this.doSetFunctionPointers, coefficient);
		}

		private unsafe void setToFluidResponseCoefficient_virtual(float coefficient) {
			this.setToFluidResponseCoefficient(coefficient);
		}

		/// <summary>
		/// float getToFluidResponseCoefficient()
		/// </summary>
		public virtual unsafe float getToFluidResponseCoefficient() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			float __result0;
			// Reads the to-fluid coefficient; slot 66.
			__result0 = NxSoftBody.NxSoftBody_getToFluidResponseCoefficient_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			float __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe float getToFluidResponseCoefficient_virtual() {
			return this.getToFluidResponseCoefficient();
		}

		/// <summary>
		/// void setExternalAcceleration(NxVec3 acceleration)
		/// </summary>
		public virtual unsafe void setExternalAcceleration(NxVec3 acceleration) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// NxVec3 goes by value here, unlike the ref parameters of setPosition and setVelocity.
			// Callers therefore need no ref, and the vector is copied into the call.
			NxSoftBody.NxSoftBody_setExternalAcceleration_INVOKE(this.ClassPointer, this.doSetFunctionPointers, acceleration);
		}

		private unsafe void setExternalAcceleration_virtual(NxVec3 acceleration) {
			this.setExternalAcceleration(acceleration);
		}

		/// <summary>
		/// NxVec3 getExternalAcceleration()
		/// </summary>
		public virtual unsafe NxVec3 getExternalAcceleration() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxVec3 __result0;
			// Returns the acceleration by value.
			__result0 = NxSoftBody.NxSoftBody_getExternalAcceleration_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			NxVec3 __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe NxVec3 getExternalAcceleration_virtual() {
			return this.getExternalAcceleration();
		}

		/// <summary>
		/// void setMinAdhereVelocity(float velocity)
		/// </summary>
		public virtual unsafe void setMinAdhereVelocity(float velocity) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// The float is forwarded as given, with no check on sign.
			NxSoftBody.NxSoftBody_setMinAdhereVelocity_INVOKE(this.ClassPointer, this.doSetFunctionPointers, velocity);
		}

		private unsafe void setMinAdhereVelocity_virtual(float velocity) {
			this.setMinAdhereVelocity(velocity);
		}

		/// <summary>
		/// float getMinAdhereVelocity()
		/// </summary>
		public virtual unsafe float getMinAdhereVelocity() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			float __result0;
			// Returns the native value directly; slot 70.
			__result0 = NxSoftBody.NxSoftBody_getMinAdhereVelocity_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			float __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe float getMinAdhereVelocity_virtual() {
			return this.getMinAdhereVelocity();
		}

		/// <summary>
		/// bool isSleeping()
		/// </summary>
		public virtual unsafe bool isSleeping() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			bool __result0;
			// Asks native code each time, since the sleep state can change between calls without
			// this wrapper seeing it.
			__result0 = NxSoftBody.NxSoftBody_isSleeping_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			bool __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe bool isSleeping_virtual() {
			return this.isSleeping();
		}

		/// <summary>
		/// float getSleepLinearVelocity()
		/// </summary>
		public virtual unsafe float getSleepLinearVelocity() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			float __result0;
			// Reads the threshold that setSleepLinearVelocity below writes through a separate
			// export.
			__result0 = NxSoftBody.NxSoftBody_getSleepLinearVelocity_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			float __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe float getSleepLinearVelocity_virtual() {
			return this.getSleepLinearVelocity();
		}

		/// <summary>
		/// void setSleepLinearVelocity(float threshold)
		/// </summary>
		public virtual unsafe void setSleepLinearVelocity(float threshold) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// The threshold is forwarded with no range check.
			NxSoftBody.NxSoftBody_setSleepLinearVelocity_INVOKE(this.ClassPointer, this.doSetFunctionPointers, threshold);
		}

		private unsafe void setSleepLinearVelocity_virtual(float threshold) {
			this.setSleepLinearVelocity(threshold);
		}

		/// <summary>
		/// void wakeUp(NxReal wakeCounterValue)
		/// </summary>
		public virtual unsafe void wakeUp(float wakeCounterValue) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// wakeCounterValue is forwarded as given. This class has no parameterless overload, so
			// callers always choose the value.
			NxSoftBody.NxSoftBody_wakeUp_INVOKE(this.ClassPointer, this.doSetFunctionPointers, wakeCounterValue);
		}

		private unsafe void wakeUp_virtual(float wakeCounterValue) {
			this.wakeUp(wakeCounterValue);
		}

		/// <summary>
		/// void putToSleep()
		/// </summary>
		public virtual unsafe void putToSleep() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// No arguments besides the object and the explicit flag.
			NxSoftBody.NxSoftBody_putToSleep_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
		}

		private unsafe void putToSleep_virtual() {
			this.putToSleep();
		}

		/// <summary>
		/// void setFlags(NxU32 flags)
		/// </summary>
		public virtual unsafe void setFlags(uint flags) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// The whole bit set is forwarded as one uint. No per-flag setter exists here, so
			// changing one flag means reading getFlags, changing the bit and writing the result
			// back.
			NxSoftBody.NxSoftBody_setFlags_INVOKE(this.ClassPointer, this.doSetFunctionPointers, flags);
		}

		private unsafe void setFlags_virtual(uint flags) {
			this.setFlags(flags);
		}

		/// <summary>
		/// NxU32 getFlags()
		/// </summary>
		public virtual unsafe uint getFlags() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			uint __result0;
			// Returns the whole bit set in one uint.
			__result0 = NxSoftBody.NxSoftBody_getFlags_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			uint __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe uint getFlags_virtual() {
			return this.getFlags();
		}

		/// <summary>
		/// void setName(char * name)
		/// </summary>
		public virtual unsafe void setName(string name) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// The string is converted by DllImport's default string marshalling for the duration
			// of the call.
			NxSoftBody.NxSoftBody_setName_INVOKE(this.ClassPointer, this.doSetFunctionPointers, name);
		}

		private unsafe void setName_virtual(string name) {
			this.setName(name);
		}

		/// <summary>
		/// void addForceAtVertex(NxVec3 &amp; force, NxU32 vertexId, NxForceMode mode)
		/// </summary>
		public virtual unsafe void addForceAtVertex(ref NxVec3 force, uint vertexId, NxForceMode mode) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// force is read-only toward native code; mode is passed as its NxForceMode enum value.
			NxSoftBody.NxSoftBody_addForceAtVertex_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ref force, vertexId, mode);
		}

		private unsafe void addForceAtVertex_virtual([In] ref NxVec3 force, uint vertexId, NxForceMode mode) {
			this.addForceAtVertex(ref force, vertexId, mode);
		}

		/// <summary>
		/// void addForceAtVertex(NxVec3 &amp; force, NxU32 vertexId)
		/// </summary>
		public virtual unsafe void addForceAtVertex(ref NxVec3 force, uint vertexId) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Uses the _1 export without a mode argument, instead of supplying a default mode from
			// this side.
			NxSoftBody.NxSoftBody_addForceAtVertex_1_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ref force, vertexId);
		}

		private unsafe void addForceAtVertex_virtual([In] ref NxVec3 force, uint vertexId) {
			this.addForceAtVertex(ref force, vertexId);
		}

		/// <summary>
		/// void addForceAtPos(NxVec3 &amp; position, NxReal magnitude, NxReal radius, NxForceMode mode)
		/// </summary>
		public virtual unsafe void addForceAtPos(ref NxVec3 position, float magnitude, float radius, NxForceMode mode) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// position is read-only toward native code; magnitude and radius are forwarded
			// unchecked.
			NxSoftBody.NxSoftBody_addForceAtPos_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ref position, magnitude, radius, mode);
		}

		private unsafe void addForceAtPos_virtual([In] ref NxVec3 position, float magnitude, float radius, NxForceMode mode) {
			this.addForceAtPos(ref position, magnitude, radius, mode);
		}

		/// <summary>
		/// void addForceAtPos(NxVec3 &amp; position, NxReal magnitude, NxReal radius)
		/// </summary>
		public virtual unsafe void addForceAtPos(ref NxVec3 position, float magnitude, float radius) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// The mode-less variant, through the _1 export.
			NxSoftBody.NxSoftBody_addForceAtPos_1_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ref position, magnitude, radius);
		}

		private unsafe void addForceAtPos_virtual([In] ref NxVec3 position, float magnitude, float radius) {
			this.addForceAtPos(ref position, magnitude, radius);
		}

		/// <summary>
		/// bool overlapAABBTetrahedra(NxBounds3 &amp; bounds, NxU32 &amp; nb, NxU32 * &amp; indices)
		/// </summary>
		public virtual unsafe bool overlapAABBTetrahedra(NxBounds3 bounds, ref uint nb, ref uint[] indices) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			bool __result0;
			// nb and indices are passed by reference with [In, Out] marshalling, so native code
			// may replace both. A null bounds is sent as NullRef.
			__result0 = NxSoftBody.NxSoftBody_overlapAABBTetrahedra_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((bounds != null)
						? bounds.ClassPointer
						: NullRef), ref nb, ref indices);
			bool __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe bool overlapAABBTetrahedra_virtual(IntPtr bounds, [In, Out] ref uint nb, [In] ref uint[] indices) {
			return this.overlapAABBTetrahedra(NxBounds3.GetClass(bounds), ref nb, ref indices);
		}

		/// <summary>
		/// NxScene * getScene()
		/// </summary>
		public virtual unsafe NxScene getScene() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxScene __result0;
			// Wraps the returned scene address with NxScene.GetClass; no reference is kept here.
			__result0 = NxScene.GetClass(NxSoftBody.NxSoftBody_getScene_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
			NxScene __result1;
			__result1 = __result0;
			return __result1;
		}

		/// <summary>
		/// An override must return a non-null scene, since its handle is read before being passed
		/// back.
		/// </summary>
		private unsafe System.IntPtr getScene_virtual() {
			return this.getScene().ClassPointer.Handle;
		}

		/// <summary>
		/// NxString getName()
		/// </summary>
		public virtual unsafe string getName() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			string __result0;
			// The native string becomes a managed string through default return marshalling, so
			// changes to the result do not reach native code.
			__result0 = NxSoftBody.NxSoftBody_getName_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			string __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe string getName_virtual() {
			return this.getName();
		}

		/// <summary>
		/// NxCompartment * getCompartment()
		/// </summary>
		public virtual unsafe NxCompartment getCompartment() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxCompartment __result0;
			// Wraps the compartment address with NxCompartment.GetClass.
			__result0 = NxCompartment.GetClass(NxSoftBody.NxSoftBody_getCompartment_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
			NxCompartment __result1;
			__result1 = __result0;
			return __result1;
		}

		/// <summary>
		/// The override's result must not be null, as with the other callbacks that return a
		/// pointer.
		/// </summary>
		private unsafe System.IntPtr getCompartment_virtual() {
			return this.getCompartment().ClassPointer.Handle;
		}

		/// <summary>
		/// NxU16 getForceFieldMaterial()
		/// </summary>
		public virtual unsafe ushort getForceFieldMaterial() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			ushort __result0;
			// Returns the 16-bit material value from native code.
			__result0 = NxSoftBody.NxSoftBody_getForceFieldMaterial_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
			ushort __result1;
			__result1 = __result0;
			return __result1;
		}

		private unsafe ushort getForceFieldMaterial_virtual() {
			return this.getForceFieldMaterial();
		}

		/// <summary>
		/// void setForceFieldMaterial(NxU16 unknown95)
		/// </summary>
		public virtual unsafe void setForceFieldMaterial(ushort unknown95) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Forwards unknown95 as a 16-bit value. Slot 88, the last slot, is its callback
			// counterpart.
			NxSoftBody.NxSoftBody_setForceFieldMaterial_INVOKE(this.ClassPointer, this.doSetFunctionPointers, unknown95);
		}

		private unsafe void setForceFieldMaterial_virtual(ushort unknown95) {
			this.setForceFieldMaterial(unknown95);
		}

		/// <summary>
		/// Overrides the base pointer setter, so every address assigned to a wrapper is also
		/// recorded in the weak table that GetClass consults.
		/// </summary>
		protected override unsafe void SetPointer(IntPtr ptr) {
			base.SetPointer(ptr);
			// The indexer overwrites any earlier entry for the same address. If native code reuses
			// an address, lookups return the newest wrapper.
			database[ptr] = new WeakReference(this);
		}

		/// <summary>
		/// Removes the table entry while ClassPointer still holds the address it was keyed on, then
		/// releases through the base class.
		/// </summary>
		public override void Dispose() {
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// Maps a native address to a wrapper. Zero gives null, a live registered wrapper is
		/// returned as is, and anything else gets a new plain wrapper.
		/// </summary>
		public static NxSoftBody GetClass(IntPtr ptr) {
			if (ptr == IntPtr.Zero) return null;
			WeakReference wr;
			// TryGetValue finds an entry even when its target has been collected; IsAlive
			// separates those two cases.
			if (database.TryGetValue(ptr, out wr)) {
				if (wr.IsAlive) return (NxSoftBody)wr.Target;
			}
			// The fallback always constructs an NxSoftBody, never a subclass. A subclass wrapper
			// that has been collected therefore comes back as the base type for the same address.
			return new NxSoftBody(ptr);
		}

		protected override unsafe System.Collections.Generic.List<IntPtr> CreateFunctionPointers() {
			List<IntPtr> result;
			// Base entries come first, so this class's slot n ends up at index b + n for a base
			// list of b entries. For example, slot 88 lands at b + 88, the last index.
			result = base.CreateFunctionPointers();
			// Each pair builds the delegate into its field, which keeps it reachable for the life
			// of this object, then appends the address native code will call.
			saveToDesc_0_delegatefield = new saveToDesc_0_delegate(saveToDesc_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(saveToDesc_0_delegatefield));
			getSoftBodyMesh_1_delegatefield = new getSoftBodyMesh_1_delegate(getSoftBodyMesh_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getSoftBodyMesh_1_delegatefield));
			setVolumeStiffness_2_delegatefield = new setVolumeStiffness_2_delegate(setVolumeStiffness_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setVolumeStiffness_2_delegatefield));
			getVolumeStiffness_3_delegatefield = new getVolumeStiffness_3_delegate(getVolumeStiffness_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getVolumeStiffness_3_delegatefield));
			setStretchingStiffness_4_delegatefield = new setStretchingStiffness_4_delegate(setStretchingStiffness_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setStretchingStiffness_4_delegatefield));
			getStretchingStiffness_5_delegatefield = new getStretchingStiffness_5_delegate(getStretchingStiffness_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getStretchingStiffness_5_delegatefield));
			setDampingCoefficient_6_delegatefield = new setDampingCoefficient_6_delegate(setDampingCoefficient_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setDampingCoefficient_6_delegatefield));
			getDampingCoefficient_7_delegatefield = new getDampingCoefficient_7_delegate(getDampingCoefficient_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getDampingCoefficient_7_delegatefield));
			setFriction_8_delegatefield = new setFriction_8_delegate(setFriction_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setFriction_8_delegatefield));
			getFriction_9_delegatefield = new getFriction_9_delegate(getFriction_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getFriction_9_delegatefield));
			setTearFactor_10_delegatefield = new setTearFactor_10_delegate(setTearFactor_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setTearFactor_10_delegatefield));
			getTearFactor_11_delegatefield = new getTearFactor_11_delegate(getTearFactor_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getTearFactor_11_delegatefield));
			setAttachmentTearFactor_12_delegatefield = new setAttachmentTearFactor_12_delegate(setAttachmentTearFactor_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setAttachmentTearFactor_12_delegatefield));
			getAttachmentTearFactor_13_delegatefield = new getAttachmentTearFactor_13_delegate(getAttachmentTearFactor_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getAttachmentTearFactor_13_delegatefield));
			setParticleRadius_14_delegatefield = new setParticleRadius_14_delegate(setParticleRadius_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setParticleRadius_14_delegatefield));
			getParticleRadius_15_delegatefield = new getParticleRadius_15_delegate(getParticleRadius_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getParticleRadius_15_delegatefield));
			getDensity_16_delegatefield = new getDensity_16_delegate(getDensity_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getDensity_16_delegatefield));
			getRelativeGridSpacing_17_delegatefield = new getRelativeGridSpacing_17_delegate(getRelativeGridSpacing_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getRelativeGridSpacing_17_delegatefield));
			getSolverIterations_18_delegatefield = new getSolverIterations_18_delegate(getSolverIterations_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getSolverIterations_18_delegatefield));
			setSolverIterations_19_delegatefield = new setSolverIterations_19_delegate(setSolverIterations_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setSolverIterations_19_delegatefield));
			getWorldBounds_20_delegatefield = new getWorldBounds_20_delegate(getWorldBounds_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getWorldBounds_20_delegatefield));
			attachToShape_21_delegatefield = new attachToShape_21_delegate(attachToShape_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(attachToShape_21_delegatefield));
			attachToCollidingShapes_22_delegatefield = new attachToCollidingShapes_22_delegate(attachToCollidingShapes_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(attachToCollidingShapes_22_delegatefield));
			detachFromShape_23_delegatefield = new detachFromShape_23_delegate(detachFromShape_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(detachFromShape_23_delegatefield));
			attachVertexToShape_24_delegatefield = new attachVertexToShape_24_delegate(attachVertexToShape_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(attachVertexToShape_24_delegatefield));
			attachVertexToGlobalPosition_25_delegatefield = new attachVertexToGlobalPosition_25_delegate(attachVertexToGlobalPosition_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(attachVertexToGlobalPosition_25_delegatefield));
			freeVertex_26_delegatefield = new freeVertex_26_delegate(freeVertex_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(freeVertex_26_delegatefield));
			tearVertex_27_delegatefield = new tearVertex_27_delegate(tearVertex_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(tearVertex_27_delegatefield));
			raycast_28_delegatefield = new raycast_28_delegate(raycast_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(raycast_28_delegatefield));
			setGroup_29_delegatefield = new setGroup_29_delegate(setGroup_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setGroup_29_delegatefield));
			getGroup_30_delegatefield = new getGroup_30_delegate(getGroup_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getGroup_30_delegatefield));
			setGroupsMask_31_delegatefield = new setGroupsMask_31_delegate(setGroupsMask_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setGroupsMask_31_delegatefield));
			getGroupsMask_32_delegatefield = new getGroupsMask_32_delegate(getGroupsMask_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getGroupsMask_32_delegatefield));
			setMeshData_33_delegatefield = new setMeshData_33_delegate(setMeshData_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setMeshData_33_delegatefield));
			getMeshData_34_delegatefield = new getMeshData_34_delegate(getMeshData_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getMeshData_34_delegatefield));
			setSplitPairData_35_delegatefield = new setSplitPairData_35_delegate(setSplitPairData_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setSplitPairData_35_delegatefield));
			getSplitPairData_36_delegatefield = new getSplitPairData_36_delegate(getSplitPairData_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getSplitPairData_36_delegatefield));
			setValidBounds_37_delegatefield = new setValidBounds_37_delegate(setValidBounds_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setValidBounds_37_delegatefield));
			getValidBounds_38_delegatefield = new getValidBounds_38_delegate(getValidBounds_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getValidBounds_38_delegatefield));
			setPosition_39_delegatefield = new setPosition_39_delegate(setPosition_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setPosition_39_delegatefield));
			setPositions_40_delegatefield = new setPositions_40_delegate(setPositions_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setPositions_40_delegatefield));
			// setPositions_virtual is overloaded, and the delegate type's parameter list picks the
			// overload. Slot 40 binds the version with byteStride, and slot 41 the buffer-only
			// one.
			setPositions_41_delegatefield = new setPositions_41_delegate(setPositions_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setPositions_41_delegatefield));
			getPosition_42_delegatefield = new getPosition_42_delegate(getPosition_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getPosition_42_delegatefield));
			getPositions_43_delegatefield = new getPositions_43_delegate(getPositions_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getPositions_43_delegatefield));
			// The same overload selection applies to getPositions_virtual: slot 43 takes the
			// stride and slot 44 does not.
			getPositions_44_delegatefield = new getPositions_44_delegate(getPositions_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getPositions_44_delegatefield));
			setVelocity_45_delegatefield = new setVelocity_45_delegate(setVelocity_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setVelocity_45_delegatefield));
			setVelocities_46_delegatefield = new setVelocities_46_delegate(setVelocities_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setVelocities_46_delegatefield));
			// Slot 47 binds the buffer-only setVelocities_virtual.
			setVelocities_47_delegatefield = new setVelocities_47_delegate(setVelocities_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setVelocities_47_delegatefield));
			getVelocity_48_delegatefield = new getVelocity_48_delegate(getVelocity_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getVelocity_48_delegatefield));
			getVelocities_49_delegatefield = new getVelocities_49_delegate(getVelocities_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getVelocities_49_delegatefield));
			// Slot 50 binds the buffer-only getVelocities_virtual; slot 49 takes the stride.
			getVelocities_50_delegatefield = new getVelocities_50_delegate(getVelocities_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getVelocities_50_delegatefield));
			getNumberOfParticles_51_delegatefield = new getNumberOfParticles_51_delegate(getNumberOfParticles_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getNumberOfParticles_51_delegatefield));
			queryShapePointers_52_delegatefield = new queryShapePointers_52_delegate(queryShapePointers_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(queryShapePointers_52_delegatefield));
			getStateByteSize_53_delegatefield = new getStateByteSize_53_delegate(getStateByteSize_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getStateByteSize_53_delegatefield));
			getShapePointers_54_delegatefield = new getShapePointers_54_delegate(getShapePointers_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getShapePointers_54_delegatefield));
			setShapePointers_55_delegatefield = new setShapePointers_55_delegate(setShapePointers_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setShapePointers_55_delegatefield));
			saveStateToStream_56_delegatefield = new saveStateToStream_56_delegate(saveStateToStream_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(saveStateToStream_56_delegatefield));
			// Slot 57 binds the stream-only saveStateToStream_virtual; slot 56 binds the one with
			// permute.
			saveStateToStream_57_delegatefield = new saveStateToStream_57_delegate(saveStateToStream_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(saveStateToStream_57_delegatefield));
			loadStateFromStream_58_delegatefield = new loadStateFromStream_58_delegate(loadStateFromStream_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(loadStateFromStream_58_delegatefield));
			setCollisionResponseCoefficient_59_delegatefield = new setCollisionResponseCoefficient_59_delegate(setCollisionResponseCoefficient_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setCollisionResponseCoefficient_59_delegatefield));
			getCollisionResponseCoefficient_60_delegatefield = new getCollisionResponseCoefficient_60_delegate(getCollisionResponseCoefficient_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getCollisionResponseCoefficient_60_delegatefield));
			setAttachmentResponseCoefficient_61_delegatefield = new setAttachmentResponseCoefficient_61_delegate(setAttachmentResponseCoefficient_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setAttachmentResponseCoefficient_61_delegatefield));
			getAttachmentResponseCoefficient_62_delegatefield = new getAttachmentResponseCoefficient_62_delegate(getAttachmentResponseCoefficient_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getAttachmentResponseCoefficient_62_delegatefield));
			setFromFluidResponseCoefficient_63_delegatefield = new setFromFluidResponseCoefficient_63_delegate(setFromFluidResponseCoefficient_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setFromFluidResponseCoefficient_63_delegatefield));
			getFromFluidResponseCoefficient_64_delegatefield = new getFromFluidResponseCoefficient_64_delegate(getFromFluidResponseCoefficient_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getFromFluidResponseCoefficient_64_delegatefield));
			setToFluidResponseCoefficient_65_delegatefield = new setToFluidResponseCoefficient_65_delegate(setToFluidResponseCoefficient_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setToFluidResponseCoefficient_65_delegatefield));
			getToFluidResponseCoefficient_66_delegatefield = new getToFluidResponseCoefficient_66_delegate(getToFluidResponseCoefficient_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getToFluidResponseCoefficient_66_delegatefield));
			setExternalAcceleration_67_delegatefield = new setExternalAcceleration_67_delegate(setExternalAcceleration_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setExternalAcceleration_67_delegatefield));
			getExternalAcceleration_68_delegatefield = new getExternalAcceleration_68_delegate(getExternalAcceleration_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getExternalAcceleration_68_delegatefield));
			setMinAdhereVelocity_69_delegatefield = new setMinAdhereVelocity_69_delegate(setMinAdhereVelocity_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setMinAdhereVelocity_69_delegatefield));
			getMinAdhereVelocity_70_delegatefield = new getMinAdhereVelocity_70_delegate(getMinAdhereVelocity_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getMinAdhereVelocity_70_delegatefield));
			isSleeping_71_delegatefield = new isSleeping_71_delegate(isSleeping_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(isSleeping_71_delegatefield));
			getSleepLinearVelocity_72_delegatefield = new getSleepLinearVelocity_72_delegate(getSleepLinearVelocity_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getSleepLinearVelocity_72_delegatefield));
			setSleepLinearVelocity_73_delegatefield = new setSleepLinearVelocity_73_delegate(setSleepLinearVelocity_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setSleepLinearVelocity_73_delegatefield));
			wakeUp_74_delegatefield = new wakeUp_74_delegate(wakeUp_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(wakeUp_74_delegatefield));
			putToSleep_75_delegatefield = new putToSleep_75_delegate(putToSleep_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(putToSleep_75_delegatefield));
			setFlags_76_delegatefield = new setFlags_76_delegate(setFlags_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setFlags_76_delegatefield));
			getFlags_77_delegatefield = new getFlags_77_delegate(getFlags_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getFlags_77_delegatefield));
			setName_78_delegatefield = new setName_78_delegate(setName_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setName_78_delegatefield));
			addForceAtVertex_79_delegatefield = new addForceAtVertex_79_delegate(addForceAtVertex_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(addForceAtVertex_79_delegatefield));
			// Slot 80 binds the addForceAtVertex_virtual overload without a mode.
			addForceAtVertex_80_delegatefield = new addForceAtVertex_80_delegate(addForceAtVertex_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(addForceAtVertex_80_delegatefield));
			addForceAtPos_81_delegatefield = new addForceAtPos_81_delegate(addForceAtPos_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(addForceAtPos_81_delegatefield));
			// Slot 82 binds the mode-less addForceAtPos_virtual.
			addForceAtPos_82_delegatefield = new addForceAtPos_82_delegate(addForceAtPos_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(addForceAtPos_82_delegatefield));
			overlapAABBTetrahedra_83_delegatefield = new overlapAABBTetrahedra_83_delegate(overlapAABBTetrahedra_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(overlapAABBTetrahedra_83_delegatefield));
			getScene_84_delegatefield = new getScene_84_delegate(getScene_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getScene_84_delegatefield));
			getName_85_delegatefield = new getName_85_delegate(getName_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getName_85_delegatefield));
			getCompartment_86_delegatefield = new getCompartment_86_delegate(getCompartment_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getCompartment_86_delegatefield));
			getForceFieldMaterial_87_delegatefield = new getForceFieldMaterial_87_delegate(getForceFieldMaterial_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getForceFieldMaterial_87_delegatefield));
			setForceFieldMaterial_88_delegatefield = new setForceFieldMaterial_88_delegate(setForceFieldMaterial_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setForceFieldMaterial_88_delegatefield));
			// The returned list is what the constructor copies into the array given to native
			// code.
			return result;
		}
		#endregion

		/// <summary>
		/// Shared by every instance and keyed by native address. It holds weak references, so the
		/// table never keeps a wrapper from being collected. Entries are added in SetPointer and
		/// removed in Dispose.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

		/// <summary>
		/// Each callback delegate matches one private _virtual method, and reference-type arguments
		/// arrive as IntPtr because native code supplies raw addresses. None carries
		/// UnmanagedFunctionPointer, so their function pointers use the platform's default calling
		/// convention.
		/// </summary>
		private delegate bool saveToDesc_0_delegate(IntPtr desc);

		private delegate IntPtr getSoftBodyMesh_1_delegate();

		private delegate void setVolumeStiffness_2_delegate(float stiffness);

		private delegate float getVolumeStiffness_3_delegate();

		private delegate void setStretchingStiffness_4_delegate(float stiffness);

		private delegate float getStretchingStiffness_5_delegate();

		private delegate void setDampingCoefficient_6_delegate(float dampingCoefficient);

		private delegate float getDampingCoefficient_7_delegate();

		private delegate void setFriction_8_delegate(float friction);

		private delegate float getFriction_9_delegate();

		private delegate void setTearFactor_10_delegate(float factor);

		private delegate float getTearFactor_11_delegate();

		private delegate void setAttachmentTearFactor_12_delegate(float factor);

		private delegate float getAttachmentTearFactor_13_delegate();

		private delegate void setParticleRadius_14_delegate(float particleRadius);

		private delegate float getParticleRadius_15_delegate();

		private delegate float getDensity_16_delegate();

		private delegate float getRelativeGridSpacing_17_delegate();

		private delegate uint getSolverIterations_18_delegate();

		private delegate void setSolverIterations_19_delegate(uint iterations);

		private delegate void getWorldBounds_20_delegate(IntPtr bounds);

		private delegate void attachToShape_21_delegate(IntPtr shape, uint attachmentFlags);

		private delegate void attachToCollidingShapes_22_delegate(uint attachmentFlags);

		private delegate void detachFromShape_23_delegate(IntPtr shape);

		/// <summary>
		/// localPos keeps the [In] ref form of the forward bridge, so native code passes the
		/// vector's address and the callee sees it read-only.
		/// </summary>
		private delegate void attachVertexToShape_24_delegate(uint vertexId, IntPtr shape, [In] ref NxVec3 localPos, uint attachmentFlags);

		private delegate void attachVertexToGlobalPosition_25_delegate(uint vertexId, [In] ref NxVec3 pos);

		private delegate void freeVertex_26_delegate(uint vertexId);

		private delegate bool tearVertex_27_delegate(uint vertexId, [In] ref NxVec3 normal);

		/// <summary>
		/// [In, Out] on both refs lets the override's results flow back to native code.
		/// </summary>
		private delegate bool raycast_28_delegate(IntPtr worldRay, [In, Out] ref NxVec3 hit, [In, Out] ref uint vertexId);

		private delegate void setGroup_29_delegate(ushort collisionGroup);

		private delegate ushort getGroup_30_delegate();

		private delegate void setGroupsMask_31_delegate(IntPtr groupsMask);

		private delegate IntPtr getGroupsMask_32_delegate();

		private delegate void setMeshData_33_delegate(IntPtr meshData);

		private delegate IntPtr getMeshData_34_delegate();

		private delegate void setSplitPairData_35_delegate(IntPtr splitPairData);

		private delegate IntPtr getSplitPairData_36_delegate();

		private delegate void setValidBounds_37_delegate(IntPtr validBounds);

		private delegate void getValidBounds_38_delegate(IntPtr validBounds);

		private delegate void setPosition_39_delegate([In] ref NxVec3 position, uint vertexId);

		private delegate void setPositions_40_delegate(IntPtr buffer, uint byteStride);

		private delegate void setPositions_41_delegate(IntPtr buffer);

		/// <summary>
		/// Returns the vector by value across the callback boundary.
		/// </summary>
		private delegate NxVec3 getPosition_42_delegate(uint vertexId);

		private delegate void getPositions_43_delegate(IntPtr buffer, uint byteStride);

		private delegate void getPositions_44_delegate(IntPtr buffer);

		private delegate void setVelocity_45_delegate([In] ref NxVec3 velocity, uint vertexId);

		private delegate void setVelocities_46_delegate(IntPtr buffer, uint byteStride);

		private delegate void setVelocities_47_delegate(IntPtr buffer);

		private delegate NxVec3 getVelocity_48_delegate(uint vertexId);

		private delegate void getVelocities_49_delegate(IntPtr buffer, uint byteStride);

		private delegate void getVelocities_50_delegate(IntPtr buffer);

		private delegate uint getNumberOfParticles_51_delegate();

		private delegate uint queryShapePointers_52_delegate();

		private delegate uint getStateByteSize_53_delegate();

		/// <summary>
		/// The arrays cross as IntPtr[] and uint[]; the _virtual method converts the first one to a
		/// DoxyBindArray.
		/// </summary>
		private delegate void getShapePointers_54_delegate(IntPtr[] shapePointers, uint[] flags);

		private delegate void setShapePointers_55_delegate(IntPtr[] shapePointers, uint numShapes);

		private delegate void saveStateToStream_56_delegate(IntPtr stream, bool permute);

		private delegate void saveStateToStream_57_delegate(IntPtr stream);

		private delegate void loadStateFromStream_58_delegate(IntPtr stream);

		private delegate void setCollisionResponseCoefficient_59_delegate(float coefficient);

		private delegate float getCollisionResponseCoefficient_60_delegate();

		private delegate void setAttachmentResponseCoefficient_61_delegate(float coefficient);

		private delegate float getAttachmentResponseCoefficient_62_delegate();

		private delegate void setFromFluidResponseCoefficient_63_delegate(float coefficient);

		private delegate float getFromFluidResponseCoefficient_64_delegate();

		private delegate void setToFluidResponseCoefficient_65_delegate(float coefficient);

		private delegate float getToFluidResponseCoefficient_66_delegate();

		/// <summary>
		/// A by-value vector, matching the forward export's signature.
		/// </summary>
		private delegate void setExternalAcceleration_67_delegate(NxVec3 acceleration);

		private delegate NxVec3 getExternalAcceleration_68_delegate();

		private delegate void setMinAdhereVelocity_69_delegate(float velocity);

		private delegate float getMinAdhereVelocity_70_delegate();

		private delegate bool isSleeping_71_delegate();

		private delegate float getSleepLinearVelocity_72_delegate();

		private delegate void setSleepLinearVelocity_73_delegate(float threshold);

		private delegate void wakeUp_74_delegate(float wakeCounterValue);

		private delegate void putToSleep_75_delegate();

		private delegate void setFlags_76_delegate(uint flags);

		private delegate uint getFlags_77_delegate();

		/// <summary>
		/// The name arrives as a managed string converted by default marshalling.
		/// </summary>
		private delegate void setName_78_delegate(string name);

		private delegate void addForceAtVertex_79_delegate([In] ref NxVec3 force, uint vertexId, NxForceMode mode);

		private delegate void addForceAtVertex_80_delegate([In] ref NxVec3 force, uint vertexId);

		private delegate void addForceAtPos_81_delegate([In] ref NxVec3 position, float magnitude, float radius, NxForceMode mode);

		private delegate void addForceAtPos_82_delegate([In] ref NxVec3 position, float magnitude, float radius);

		private delegate bool overlapAABBTetrahedra_83_delegate(IntPtr bounds, [In, Out] ref uint nb, [In] ref uint[] indices);

		private delegate System.IntPtr getScene_84_delegate();

		/// <summary>
		/// Returns a managed string that default marshalling converts for the native caller.
		/// </summary>
		private delegate string getName_85_delegate();

		private delegate System.IntPtr getCompartment_86_delegate();

		private delegate ushort getForceFieldMaterial_87_delegate();

		/// <summary>
		/// The last delegate type, for slot 88.
		/// </summary>
		private delegate void setForceFieldMaterial_88_delegate(ushort unknown95);
	}
}
