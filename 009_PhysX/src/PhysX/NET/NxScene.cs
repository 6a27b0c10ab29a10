/*
 * Binds scene-level operations of the native PhysX.dll library to private static methods. Nearly
 * every extern passes the scene's native pointer as a HandleRef, then a call_explicit flag, then
 * the C++ method's own arguments, and returns raw IntPtr, numeric or bool results unchanged. Where
 * a native call returns a bare pointer list, a managed _INVOKE method pairs it with the matching
 * count call and copies the list through CopyPointerArray, so those five enumerations reach
 * callers as IntPtr arrays. Other collections are walked either with a reset call and repeated
 * getNext calls against a cursor held natively, or by filling a caller buffer with a size and an
 * in/out iterator. Entry points suffixed _1, _2 and so on drop trailing arguments one at a time.
 */
namespace PhysX.NET {
using System;
using System.Runtime.InteropServices;
using System.Security;

using HANDLE = System.Runtime.InteropServices.HandleRef;
using SIZE_T = System.UInt32;


public partial class NxScene : DoxyBindObject {
  #region Wrapper Delegate methods
  /// <summary>
  /// Each field here is typed by a name built from a native NxScene member, a running index and a
  /// _delegate suffix. The index starts at 0 with createActor and climbs by one for each NxScene_
  /// entry point imported below, in the same order, ending at 217 with getSolverBatchSize. Where
  /// several entry points share a member name, only the index tells them apart.
  /// </summary>
  private createActor_0_delegate createActor_0_delegatefield;

  /// <summary>
  /// releaseActor takes index 1, directly after createActor. The create/release pairs that follow
  /// keep that adjacency: joints at 2 and 3, force fields at 7 and 8, and materials at 29 and 30.
  /// </summary>
  private releaseActor_1_delegate releaseActor_1_delegatefield;

  private createJoint_2_delegate createJoint_2_delegatefield;

  private releaseJoint_3_delegate releaseJoint_3_delegatefield;

  /// <summary>
  /// Two creation members sit at 4 and 5, the spring-and-damper form and the general effector form,
  /// and one release member at 6 follows them. The index counts entry points, not create/release
  /// pairs.
  /// </summary>
  private createSpringAndDamperEffector_4_delegate createSpringAndDamperEffector_4_delegatefield;

  private createEffector_5_delegate createEffector_5_delegatefield;

  private releaseEffector_6_delegate releaseEffector_6_delegatefield;

  private createForceField_7_delegate createForceField_7_delegatefield;

  private releaseForceField_8_delegate releaseForceField_8_delegatefield;

  /// <summary>
  /// Indices 9 and 10 pair the count call with the list call for force fields.
  /// NxScene_getForceFields_INVOKE further down joins the two entry points these indices stand for
  /// into one managed array.
  /// </summary>
  private getNbForceFields_9_delegate getNbForceFields_9_delegatefield;

  private getForceFields_10_delegate getForceFields_10_delegatefield;

  /// <summary>
  /// Indices 11 to 15 cover linear kernels: create, release, count, a cursor reset and a cursor
  /// step. There is no array call among them, unlike force fields at 9 and 10, so kernels are
  /// walked one address at a time.
  /// </summary>
  private createForceFieldLinearKernel_11_delegate createForceFieldLinearKernel_11_delegatefield;

  private releaseForceFieldLinearKernel_12_delegate releaseForceFieldLinearKernel_12_delegatefield;

  private getNbForceFieldLinearKernels_13_delegate getNbForceFieldLinearKernels_13_delegatefield;

  private resetForceFieldLinearKernelsIterator_14_delegate resetForceFieldLinearKernelsIterator_14_delegatefield;

  private getNextForceFieldLinearKernel_15_delegate getNextForceFieldLinearKernel_15_delegatefield;

  /// <summary>
  /// Indices 16 to 20 repeat the kernel layout for shape groups: create, release, count, reset and
  /// next. Both kinds are enumerated through a native cursor rather than a copied array.
  /// </summary>
  private createForceFieldShapeGroup_16_delegate createForceFieldShapeGroup_16_delegatefield;

  private releaseForceFieldShapeGroup_17_delegate releaseForceFieldShapeGroup_17_delegatefield;

  private getNbForceFieldShapeGroups_18_delegate getNbForceFieldShapeGroups_18_delegatefield;

  private resetForceFieldShapeGroupsIterator_19_delegate resetForceFieldShapeGroupsIterator_19_delegatefield;

  private getNextForceFieldShapeGroup_20_delegate getNextForceFieldShapeGroup_20_delegatefield;

  /// <summary>
  /// Indices 21 to 28 handle the UInt16 variety and material identifiers and the scale looked up by
  /// one of each. No HandleRef object crosses in those entry points, only the scene pointer and the
  /// small integer identifiers.
  /// </summary>
  private createForceFieldVariety_21_delegate createForceFieldVariety_21_delegatefield;

  private getHighestForceFieldVariety_22_delegate getHighestForceFieldVariety_22_delegatefield;

  private releaseForceFieldVariety_23_delegate releaseForceFieldVariety_23_delegatefield;

  private createForceFieldMaterial_24_delegate createForceFieldMaterial_24_delegatefield;

  private getHighestForceFieldMaterial_25_delegate getHighestForceFieldMaterial_25_delegatefield;

  private releaseForceFieldMaterial_26_delegate releaseForceFieldMaterial_26_delegatefield;

  private getForceFieldScale_27_delegate getForceFieldScale_27_delegatefield;

  private setForceFieldScale_28_delegate setForceFieldScale_28_delegatefield;

  private createMaterial_29_delegate createMaterial_29_delegatefield;

  private releaseMaterial_30_delegate releaseMaterial_30_delegatefield;

  /// <summary>
  /// Compartments at 31 to 33 use a count call plus a buffer-filling array call. This is a third
  /// enumeration style, distinct from both the cursor walk and the returned pointer list.
  /// </summary>
  private createCompartment_31_delegate createCompartment_31_delegatefield;

  private getNbCompartments_32_delegate getNbCompartments_32_delegatefield;

  private getCompartmentArray_33_delegate getCompartmentArray_33_delegatefield;

  /// <summary>
  /// Indices 34 to 47 cover pair and group settings. The actor and shape pair setters at 34 and 36
  /// each take two object handles, while 40 to 47 key on two UInt16 group numbers.
  /// </summary>
  private setActorPairFlags_34_delegate setActorPairFlags_34_delegatefield;

  private getActorPairFlags_35_delegate getActorPairFlags_35_delegatefield;

  private setShapePairFlags_36_delegate setShapePairFlags_36_delegatefield;

  private getShapePairFlags_37_delegate getShapePairFlags_37_delegatefield;

  private getNbPairs_38_delegate getNbPairs_38_delegatefield;

  private getPairFlagArray_39_delegate getPairFlagArray_39_delegatefield;

  private setGroupCollisionFlag_40_delegate setGroupCollisionFlag_40_delegatefield;

  private getGroupCollisionFlag_41_delegate getGroupCollisionFlag_41_delegatefield;

  private setDominanceGroupPair_42_delegate setDominanceGroupPair_42_delegatefield;

  private getDominanceGroupPair_43_delegate getDominanceGroupPair_43_delegatefield;

  private setActorGroupPairFlags_44_delegate setActorGroupPairFlags_44_delegatefield;

  private getActorGroupPairFlags_45_delegate getActorGroupPairFlags_45_delegatefield;

  private getNbActorGroupPairs_46_delegate getNbActorGroupPairs_46_delegatefield;

  private getActorGroupPairArray_47_delegate getActorGroupPairArray_47_delegatefield;

  /// <summary>
  /// Filter settings take indices 48 to 55: four setters, then four getters in the same order of
  /// ops, bool, constant 0 and constant 1.
  /// </summary>
  private setFilterOps_48_delegate setFilterOps_48_delegatefield;

  private setFilterBool_49_delegate setFilterBool_49_delegatefield;

  private setFilterConstant0_50_delegate setFilterConstant0_50_delegatefield;

  private setFilterConstant1_51_delegate setFilterConstant1_51_delegatefield;

  private getFilterOps_52_delegate getFilterOps_52_delegatefield;

  private getFilterBool_53_delegate getFilterBool_53_delegatefield;

  private getFilterConstant0_54_delegate getFilterConstant0_54_delegatefield;

  private getFilterConstant1_55_delegate getFilterConstant1_55_delegatefield;

  /// <summary>
  /// Actor access at 56 and 57 mirrors force fields at 9 and 10: a count, then a pointer list
  /// copied by the same helper.
  /// </summary>
  private getNbActors_56_delegate getNbActors_56_delegatefield;

  private getActors_57_delegate getActors_57_delegatefield;

  private getActiveTransforms_58_delegate getActiveTransforms_58_delegatefield;

  private getNbStaticShapes_59_delegate getNbStaticShapes_59_delegatefield;

  private getNbDynamicShapes_60_delegate getNbDynamicShapes_60_delegatefield;

  private getTotalNbShapes_61_delegate getTotalNbShapes_61_delegatefield;

  /// <summary>
  /// Joints at 62 to 64 and effectors at 65 to 67 share the count, reset and next layout also used
  /// for kernels and shape groups.
  /// </summary>
  private getNbJoints_62_delegate getNbJoints_62_delegatefield;

  private resetJointIterator_63_delegate resetJointIterator_63_delegatefield;

  private getNextJoint_64_delegate getNextJoint_64_delegatefield;

  private getNbEffectors_65_delegate getNbEffectors_65_delegatefield;

  private resetEffectorIterator_66_delegate resetEffectorIterator_66_delegatefield;

  private getNextEffector_67_delegate getNextEffector_67_delegatefield;

  private getBoundForIslandSize_68_delegate getBoundForIslandSize_68_delegatefield;

  private getIslandArrayFromActor_69_delegate getIslandArrayFromActor_69_delegatefield;

  private getNbMaterials_70_delegate getNbMaterials_70_delegatefield;

  private getMaterialArray_71_delegate getMaterialArray_71_delegatefield;

  private getHighestMaterialIndex_72_delegate getHighestMaterialIndex_72_delegatefield;

  private getMaterialFromIndex_73_delegate getMaterialFromIndex_73_delegatefield;

  /// <summary>
  /// Indices 74 to 89 are eight set/get pairs for callback objects. In each pair the setter takes
  /// the even index and the getter the odd one.
  /// </summary>
  private setUserNotify_74_delegate setUserNotify_74_delegatefield;

  private getUserNotify_75_delegate getUserNotify_75_delegatefield;

  private setFluidUserNotify_76_delegate setFluidUserNotify_76_delegatefield;

  private getFluidUserNotify_77_delegate getFluidUserNotify_77_delegatefield;

  private setClothUserNotify_78_delegate setClothUserNotify_78_delegatefield;

  private getClothUserNotify_79_delegate getClothUserNotify_79_delegatefield;

  private setSoftBodyUserNotify_80_delegate setSoftBodyUserNotify_80_delegatefield;

  private getSoftBodyUserNotify_81_delegate getSoftBodyUserNotify_81_delegatefield;

  private setUserContactModify_82_delegate setUserContactModify_82_delegatefield;

  private getUserContactModify_83_delegate getUserContactModify_83_delegatefield;

  private setUserTriggerReport_84_delegate setUserTriggerReport_84_delegatefield;

  private getUserTriggerReport_85_delegate getUserTriggerReport_85_delegatefield;

  private setUserContactReport_86_delegate setUserContactReport_86_delegatefield;

  private getUserContactReport_87_delegate getUserContactReport_87_delegatefield;

  private setUserActorPairFiltering_88_delegate setUserActorPairFiltering_88_delegatefield;

  private getUserActorPairFiltering_89_delegate getUserActorPairFiltering_89_delegatefield;

  /// <summary>
  /// Indices 90 to 93 belong to NxScene_raycastAnyBounds and its _1, _2 and _3 entry points. That
  /// gives four fields for one member name, one per exported arity.
  /// </summary>
  private raycastAnyBounds_90_delegate raycastAnyBounds_90_delegatefield;

  private raycastAnyBounds_91_delegate raycastAnyBounds_91_delegatefield;

  private raycastAnyBounds_92_delegate raycastAnyBounds_92_delegatefield;

  private raycastAnyBounds_93_delegate raycastAnyBounds_93_delegatefield;

  /// <summary>
  /// Indices 94 to 98 are the five raycastAnyShape entry points. That is one more than the bounds
  /// form, matching the extra trailing cache argument of the widest shape form.
  /// </summary>
  private raycastAnyShape_94_delegate raycastAnyShape_94_delegatefield;

  private raycastAnyShape_95_delegate raycastAnyShape_95_delegatefield;

  private raycastAnyShape_96_delegate raycastAnyShape_96_delegatefield;

  private raycastAnyShape_97_delegate raycastAnyShape_97_delegatefield;

  private raycastAnyShape_98_delegate raycastAnyShape_98_delegatefield;

  /// <summary>
  /// Indices 99 to 108 split evenly into five raycastAllBounds and five raycastAllShapes entry
  /// points, whose argument lists match position for position.
  /// </summary>
  private raycastAllBounds_99_delegate raycastAllBounds_99_delegatefield;

  private raycastAllBounds_100_delegate raycastAllBounds_100_delegatefield;

  private raycastAllBounds_101_delegate raycastAllBounds_101_delegatefield;

  private raycastAllBounds_102_delegate raycastAllBounds_102_delegatefield;

  private raycastAllBounds_103_delegate raycastAllBounds_103_delegatefield;

  private raycastAllShapes_104_delegate raycastAllShapes_104_delegatefield;

  private raycastAllShapes_105_delegate raycastAllShapes_105_delegatefield;

  private raycastAllShapes_106_delegate raycastAllShapes_106_delegatefield;

  private raycastAllShapes_107_delegate raycastAllShapes_107_delegatefield;

  private raycastAllShapes_108_delegate raycastAllShapes_108_delegatefield;

  /// <summary>
  /// Indices 109 to 113 are raycastClosestBounds and 114 to 119 are raycastClosestShape. The shape
  /// form has six entry points because its widest form adds the cache array.
  /// </summary>
  private raycastClosestBounds_109_delegate raycastClosestBounds_109_delegatefield;

  private raycastClosestBounds_110_delegate raycastClosestBounds_110_delegatefield;

  private raycastClosestBounds_111_delegate raycastClosestBounds_111_delegatefield;

  private raycastClosestBounds_112_delegate raycastClosestBounds_112_delegatefield;

  private raycastClosestBounds_113_delegate raycastClosestBounds_113_delegatefield;

  private raycastClosestShape_114_delegate raycastClosestShape_114_delegatefield;

  private raycastClosestShape_115_delegate raycastClosestShape_115_delegatefield;

  private raycastClosestShape_116_delegate raycastClosestShape_116_delegatefield;

  private raycastClosestShape_117_delegate raycastClosestShape_117_delegatefield;

  private raycastClosestShape_118_delegate raycastClosestShape_118_delegatefield;

  private raycastClosestShape_119_delegate raycastClosestShape_119_delegatefield;

  /// <summary>
  /// Indices 120 to 135 cover four overlap query volumes with four entry points each, in the order
  /// sphere, AABB, OBB and capsule.
  /// </summary>
  private overlapSphereShapes_120_delegate overlapSphereShapes_120_delegatefield;

  private overlapSphereShapes_121_delegate overlapSphereShapes_121_delegatefield;

  private overlapSphereShapes_122_delegate overlapSphereShapes_122_delegatefield;

  private overlapSphereShapes_123_delegate overlapSphereShapes_123_delegatefield;

  private overlapAABBShapes_124_delegate overlapAABBShapes_124_delegatefield;

  private overlapAABBShapes_125_delegate overlapAABBShapes_125_delegatefield;

  private overlapAABBShapes_126_delegate overlapAABBShapes_126_delegatefield;

  private overlapAABBShapes_127_delegate overlapAABBShapes_127_delegatefield;

  private overlapOBBShapes_128_delegate overlapOBBShapes_128_delegatefield;

  private overlapOBBShapes_129_delegate overlapOBBShapes_129_delegatefield;

  private overlapOBBShapes_130_delegate overlapOBBShapes_130_delegatefield;

  private overlapOBBShapes_131_delegate overlapOBBShapes_131_delegatefield;

  private overlapCapsuleShapes_132_delegate overlapCapsuleShapes_132_delegatefield;

  private overlapCapsuleShapes_133_delegate overlapCapsuleShapes_133_delegatefield;

  private overlapCapsuleShapes_134_delegate overlapCapsuleShapes_134_delegatefield;

  private overlapCapsuleShapes_135_delegate overlapCapsuleShapes_135_delegatefield;

  /// <summary>
  /// Indices 136 and 137 create and release a sweep cache. The sweeps at 138 to 143 have three
  /// entry points per swept volume, OBB first and capsule second.
  /// </summary>
  private createSweepCache_136_delegate createSweepCache_136_delegatefield;

  private releaseSweepCache_137_delegate releaseSweepCache_137_delegatefield;

  private linearOBBSweep_138_delegate linearOBBSweep_138_delegatefield;

  private linearOBBSweep_139_delegate linearOBBSweep_139_delegatefield;

  private linearOBBSweep_140_delegate linearOBBSweep_140_delegatefield;

  private linearCapsuleSweep_141_delegate linearCapsuleSweep_141_delegatefield;

  private linearCapsuleSweep_142_delegate linearCapsuleSweep_142_delegatefield;

  private linearCapsuleSweep_143_delegate linearCapsuleSweep_143_delegatefield;

  /// <summary>
  /// cullShapes occupies indices 144 to 146. Indices 147 to 162 give the boolean overlap checks
  /// four entry points per volume, in the same sphere, AABB, OBB and capsule order as the overlap
  /// queries.
  /// </summary>
  private cullShapes_144_delegate cullShapes_144_delegatefield;

  private cullShapes_145_delegate cullShapes_145_delegatefield;

  private cullShapes_146_delegate cullShapes_146_delegatefield;

  private checkOverlapSphere_147_delegate checkOverlapSphere_147_delegatefield;

  private checkOverlapSphere_148_delegate checkOverlapSphere_148_delegatefield;

  private checkOverlapSphere_149_delegate checkOverlapSphere_149_delegatefield;

  private checkOverlapSphere_150_delegate checkOverlapSphere_150_delegatefield;

  private checkOverlapAABB_151_delegate checkOverlapAABB_151_delegatefield;

  private checkOverlapAABB_152_delegate checkOverlapAABB_152_delegatefield;

  private checkOverlapAABB_153_delegate checkOverlapAABB_153_delegatefield;

  private checkOverlapAABB_154_delegate checkOverlapAABB_154_delegatefield;

  private checkOverlapOBB_155_delegate checkOverlapOBB_155_delegatefield;

  private checkOverlapOBB_156_delegate checkOverlapOBB_156_delegatefield;

  private checkOverlapOBB_157_delegate checkOverlapOBB_157_delegatefield;

  private checkOverlapOBB_158_delegate checkOverlapOBB_158_delegatefield;

  private checkOverlapCapsule_159_delegate checkOverlapCapsule_159_delegatefield;

  private checkOverlapCapsule_160_delegate checkOverlapCapsule_160_delegatefield;

  private checkOverlapCapsule_161_delegate checkOverlapCapsule_161_delegatefield;

  private checkOverlapCapsule_162_delegate checkOverlapCapsule_162_delegatefield;

  /// <summary>
  /// Indices 163 to 177 cover fluids, cloths and soft bodies. Each block has create, release, count
  /// and list entries, and the fluid block also holds three cookFluidMeshHotspot entry points at
  /// 167 to 169.
  /// </summary>
  private createFluid_163_delegate createFluid_163_delegatefield;

  private releaseFluid_164_delegate releaseFluid_164_delegatefield;

  private getNbFluids_165_delegate getNbFluids_165_delegatefield;

  private getFluids_166_delegate getFluids_166_delegatefield;

  private cookFluidMeshHotspot_167_delegate cookFluidMeshHotspot_167_delegatefield;

  private cookFluidMeshHotspot_168_delegate cookFluidMeshHotspot_168_delegatefield;

  private cookFluidMeshHotspot_169_delegate cookFluidMeshHotspot_169_delegatefield;

  private createCloth_170_delegate createCloth_170_delegatefield;

  private releaseCloth_171_delegate releaseCloth_171_delegatefield;

  private getNbCloths_172_delegate getNbCloths_172_delegatefield;

  private getCloths_173_delegate getCloths_173_delegatefield;

  private createSoftBody_174_delegate createSoftBody_174_delegatefield;

  private releaseSoftBody_175_delegate releaseSoftBody_175_delegatefield;

  private getNbSoftBodies_176_delegate getNbSoftBodies_176_delegatefield;

  private getSoftBodies_177_delegate getSoftBodies_177_delegatefield;

  /// <summary>
  /// Indices 178 to 197 are scene-wide settings and queries. Among them only setTiming (185 to 187)
  /// and getTiming (188 and 189) have more than one entry point.
  /// </summary>
  private saveToDesc_178_delegate saveToDesc_178_delegatefield;

  private getFlags_179_delegate getFlags_179_delegatefield;

  private getSimType_180_delegate getSimType_180_delegatefield;

  private getInternal_181_delegate getInternal_181_delegatefield;

  private setGravity_182_delegate setGravity_182_delegatefield;

  private getGravity_183_delegate getGravity_183_delegatefield;

  private flushStream_184_delegate flushStream_184_delegatefield;

  private setTiming_185_delegate setTiming_185_delegatefield;

  private setTiming_186_delegate setTiming_186_delegatefield;

  private setTiming_187_delegate setTiming_187_delegatefield;

  private getTiming_188_delegate getTiming_188_delegatefield;

  private getTiming_189_delegate getTiming_189_delegatefield;

  private getDebugRenderable_190_delegate getDebugRenderable_190_delegatefield;

  private getPhysicsSDK_191_delegate getPhysicsSDK_191_delegatefield;

  private getStats_192_delegate getStats_192_delegatefield;

  private getStats2_193_delegate getStats2_193_delegatefield;

  private getLimits_194_delegate getLimits_194_delegatefield;

  private setMaxCPUForLoadBalancing_195_delegate setMaxCPUForLoadBalancing_195_delegatefield;

  private getMaxCPUForLoadBalancing_196_delegate getMaxCPUForLoadBalancing_196_delegatefield;

  private isWritable_197_delegate isWritable_197_delegatefield;

  /// <summary>
  /// Simulation stepping takes indices 198 to 203: simulate, two checkResults forms and three
  /// fetchResults forms.
  /// </summary>
  private simulate_198_delegate simulate_198_delegatefield;

  private checkResults_199_delegate checkResults_199_delegatefield;

  private checkResults_200_delegate checkResults_200_delegatefield;

  private fetchResults_201_delegate fetchResults_201_delegatefield;

  private fetchResults_202_delegate fetchResults_202_delegatefield;

  private fetchResults_203_delegate fetchResults_203_delegatefield;

  private flushCaches_204_delegate flushCaches_204_delegatefield;

  private readProfileData_205_delegate readProfileData_205_delegatefield;

  /// <summary>
  /// Indices 204 to 213 cover caches, profiling, worker threads, query locking and scene query
  /// objects. Indices 214 to 217 close the list with two set/get pairs, for the rebuild rate hint
  /// and the solver batch size.
  /// </summary>
  private pollForWork_206_delegate pollForWork_206_delegatefield;

  private resetPollForWork_207_delegate resetPollForWork_207_delegatefield;

  private pollForBackgroundWork_208_delegate pollForBackgroundWork_208_delegatefield;

  private shutdownWorkerThreads_209_delegate shutdownWorkerThreads_209_delegatefield;

  private lockQueries_210_delegate lockQueries_210_delegatefield;

  private unlockQueries_211_delegate unlockQueries_211_delegatefield;

  private createSceneQuery_212_delegate createSceneQuery_212_delegatefield;

  private releaseSceneQuery_213_delegate releaseSceneQuery_213_delegatefield;

  private setDynamicTreeRebuildRateHint_214_delegate setDynamicTreeRebuildRateHint_214_delegatefield;

  private getDynamicTreeRebuildRateHint_215_delegate getDynamicTreeRebuildRateHint_215_delegatefield;

  private setSolverBatchSize_216_delegate setSolverBatchSize_216_delegatefield;

  private getSolverBatchSize_217_delegate getSolverBatchSize_217_delegatefield;

  #endregion //Class  Wrapper Delegate methods


  /// <Summary>
  /// NxActor* NxScene::createActor(const NxActorDesc &desc)
  /// </Summary>
  /// <param name="desc"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_createActor" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_createActor_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef desc);

  /// <Summary>
  /// void NxScene::releaseActor(NxActor &actor)
  /// </Summary>
  /// <param name="actor"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_releaseActor" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_releaseActor_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef actor);

  /// <Summary>
  /// NxJoint* NxScene::createJoint(const NxJointDesc &jointDesc)
  /// </Summary>
  /// <param name="jointDesc"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_createJoint" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_createJoint_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef jointDesc);

  /// <Summary>
  /// void NxScene::releaseJoint(NxJoint &joint)
  /// </Summary>
  /// <param name="joint"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_releaseJoint" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_releaseJoint_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef joint);

  /// <Summary>
  /// NxSpringAndDamperEffector* NxScene::createSpringAndDamperEffector(const NxSpringAndDamperEffectorDesc &springDesc)
  /// </Summary>
  /// <param name="springDesc"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_createSpringAndDamperEffector" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_createSpringAndDamperEffector_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef springDesc);

  /// <Summary>
  /// NxEffector* NxScene::createEffector(const NxEffectorDesc &desc)
  /// </Summary>
  /// <param name="desc"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_createEffector" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_createEffector_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef desc);

  /// <Summary>
  /// void NxScene::releaseEffector(NxEffector &effector)
  /// </Summary>
  /// <param name="effector"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_releaseEffector" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_releaseEffector_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef effector);

  /// <Summary>
  /// NxForceField* NxScene::createForceField(const NxForceFieldDesc &forceFieldDesc)
  /// </Summary>
  /// <param name="forceFieldDesc"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_createForceField" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_createForceField_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef forceFieldDesc);

  /// <Summary>
  /// void NxScene::releaseForceField(NxForceField &forceField)
  /// </Summary>
  /// <param name="forceField"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_releaseForceField" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_releaseForceField_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef forceField);

  /// <Summary>
  /// unsigned int NxScene::getNbForceFields() const
  /// </Summary>
  /// <returns>returns the nb of force fields.</returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNbForceFields" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt32 NxScene_getNbForceFields_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Forcefield enumeration returns a managed array copied from the native return.
  /// Its length must agree with the count from getNbForceFields.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getForceFields" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.IntPtr NxScene_getForceFields_NATIVE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Builds the managed force-field list from two native calls on the same scene handle. C#
  /// evaluates arguments left to right, so the pointer from NxScene_getForceFields_NATIVE is taken
  /// before NxScene_getNbForceFields_INVOKE supplies the count, and CopyPointerArray then reads
  /// that many addresses. Both calls receive the same call_explicit value. Nothing is freed here,
  /// and the returned array owns none of the objects its entries point at.
  /// </summary>
  private static global::System.IntPtr [] NxScene_getForceFields_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit) {
    // Example: a list address P and a count of 3 give a three-element array holding the
    // pointer-sized values stored at P, P plus IntPtr.Size, and P plus twice IntPtr.Size.
    // IntPtr.Size is 8 in a 64-bit process, so 24 bytes are read there.
    return CopyPointerArray(NxScene_getForceFields_NATIVE(classPointer , call_explicit) , NxScene_getNbForceFields_INVOKE(classPointer , call_explicit));
  }

  /// <summary>
  /// Copies count pointer-sized values from unmanaged memory at first into a new managed array, so
  /// later reads of the result never touch native memory. All five enumeration wrappers in this
  /// class share it: force fields, actors, fluids, cloths and soft bodies. The caller must ensure
  /// that at least count pointers are readable at first, because Marshal.Copy reads exactly that
  /// many entries and cannot check what lies there.
  /// </summary>
  private static global::System.IntPtr [] CopyPointerArray(global::System.IntPtr first , global::System.UInt32 count) {
    // The array is sized from count before any test, so the result length equals count even when
    // nothing is copied. A count of 0 gives an empty array rather than null, so callers can loop
    // over the result without a null check.
    global::System.IntPtr [] result = new global::System.IntPtr [count];
    // The copy is skipped for a zero pointer or a zero count. Example: first equal to IntPtr.Zero
    // with a count of 3 returns three IntPtr.Zero entries, because a new IntPtr array starts
    // zero-filled. A nonzero pointer with a count of 0 returns an empty array and reads no native
    // memory at all.
    if (first != global::System.IntPtr.Zero && count > 0)
      Marshal.Copy(first , result , 0 , (int)count);
    // Each call returns a fresh array. Editing it does not change native state, and it does not
    // follow objects added to or removed from the scene after the copy.
    return result;
  }

  /// <Summary>
  /// NxForceFieldLinearKernel* NxScene::createForceFieldLinearKernel(const NxForceFieldLinearKernelDesc &kernelDesc)
  /// </Summary>
  /// <param name="kernelDesc"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_createForceFieldLinearKernel" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_createForceFieldLinearKernel_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef kernelDesc);

  /// <Summary>
  /// void NxScene::releaseForceFieldLinearKernel(NxForceFieldLinearKernel &kernel)
  /// </Summary>
  /// <param name="kernel"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_releaseForceFieldLinearKernel" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_releaseForceFieldLinearKernel_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef kernel);

  /// <Summary>
  /// unsigned int NxScene::getNbForceFieldLinearKernels() const
  /// </Summary>
  /// <returns>returns the nb of force field kernels.</returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNbForceFieldLinearKernels" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt32 NxScene_getNbForceFieldLinearKernels_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// void NxScene::resetForceFieldLinearKernelsIterator()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_resetForceFieldLinearKernelsIterator" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_resetForceFieldLinearKernelsIterator_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Steps the linear-kernel cursor and returns one kernel address as a bare IntPtr. No position
  /// travels in the arguments, so the position lives in native state that
  /// NxScene_resetForceFieldLinearKernelsIterator sets. Two walks interleaved on one scene
  /// therefore advance that same position.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNextForceFieldLinearKernel" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_getNextForceFieldLinearKernel_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NxForceFieldShapeGroup* NxScene::createForceFieldShapeGroup(const NxForceFieldShapeGroupDesc &desc)
  /// </Summary>
  /// <param name="desc"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_createForceFieldShapeGroup" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_createForceFieldShapeGroup_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef desc);

  /// <Summary>
  /// void NxScene::releaseForceFieldShapeGroup(NxForceFieldShapeGroup &group)
  /// </Summary>
  /// <param name="group"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_releaseForceFieldShapeGroup" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_releaseForceFieldShapeGroup_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef group);

  /// <Summary>
  /// unsigned int NxScene::getNbForceFieldShapeGroups() const
  /// </Summary>
  /// <returns>returns the nb of force field shape groups.</returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNbForceFieldShapeGroups" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt32 NxScene_getNbForceFieldShapeGroups_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// void NxScene::resetForceFieldShapeGroupsIterator()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_resetForceFieldShapeGroupsIterator" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_resetForceFieldShapeGroupsIterator_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Shape-group counterpart of the kernel cursor: reset with
  /// NxScene_resetForceFieldShapeGroupsIterator, then call this repeatedly.
  /// NxScene_getNbForceFieldShapeGroups supplies a count alongside the walk. The result is a raw
  /// address, so the caller must wrap it in a managed object itself.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNextForceFieldShapeGroup" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_getNextForceFieldShapeGroup_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NxForceFieldVariety NxScene::createForceFieldVariety()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_createForceFieldVariety" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt16 NxScene_createForceFieldVariety_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NxForceFieldVariety NxScene::getHighestForceFieldVariety() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getHighestForceFieldVariety" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt16 NxScene_getHighestForceFieldVariety_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// void NxScene::releaseForceFieldVariety(NxForceFieldVariety var)
  /// </Summary>
  /// <param name="var"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_releaseForceFieldVariety" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_releaseForceFieldVariety_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.UInt16 var);

  /// <Summary>
  /// NxForceFieldMaterial NxScene::createForceFieldMaterial()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_createForceFieldMaterial" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt16 NxScene_createForceFieldMaterial_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NxForceFieldMaterial NxScene::getHighestForceFieldMaterial() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getHighestForceFieldMaterial" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt16 NxScene_getHighestForceFieldMaterial_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// void NxScene::releaseForceFieldMaterial(NxForceFieldMaterial mat)
  /// </Summary>
  /// <param name="mat"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_releaseForceFieldMaterial" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_releaseForceFieldMaterial_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.UInt16 mat);

  /// <Summary>
  /// NxReal NxScene::getForceFieldScale(NxForceFieldVariety var, NxForceFieldMaterial mat) const
  /// </Summary>
  /// <param name="var"></param>
  /// <param name="mat"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getForceFieldScale" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.Single NxScene_getForceFieldScale_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.UInt16 var , System.UInt16 mat);

  /// <Summary>
  /// void NxScene::setForceFieldScale(NxForceFieldVariety var, NxForceFieldMaterial mat, NxReal val)
  /// </Summary>
  /// <param name="var"></param>
  /// <param name="mat"></param>
  /// <param name="val"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setForceFieldScale" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setForceFieldScale_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.UInt16 var , System.UInt16 mat , System.Single val);

  /// <Summary>
  /// NxMaterial* NxScene::createMaterial(const NxMaterialDesc &matDesc)
  /// </Summary>
  /// <param name="matDesc"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_createMaterial" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_createMaterial_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef matDesc);

  /// <Summary>
  /// void NxScene::releaseMaterial(NxMaterial &material)
  /// </Summary>
  /// <param name="material"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_releaseMaterial" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_releaseMaterial_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef material);

  /// <Summary>
  /// NxCompartment* NxScene::createCompartment(const NxCompartmentDesc &compDesc)=0 */
  /// </Summary>
  /// <param name="compDesc"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_createCompartment" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_createCompartment_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef compDesc);

  /// <Summary>
  /// unsigned int  NxScene::getNbCompartments()const=0 */
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNbCompartments" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt32 NxScene_getNbCompartments_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// unsigned NxScene::getCompartmentArray(NxCompartment **userBuffer, unsigned bufferSize, unsigned &usersIterator) </Summary>
  /// <param name="userBuffer"></param>
  /// <param name="bufferSize"></param>
  /// <param name="usersIterator"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getCompartmentArray" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt32 NxScene_getCompartmentArray_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , global::System.IntPtr [] userBuffer , System.UInt32 bufferSize , ref System.UInt32 usersIterator);

  /// <summary>
  /// Writes the nxContactPairFlag value for one pair of actors. Both actors cross as HandleRef, so
  /// their managed wrappers cannot be collected while the call runs. The flags cross as one UInt32,
  /// so any combination must already be assembled by the caller. NxScene_getActorPairFlags reads
  /// the value back with the actors in the same roles. SetLastError is false, so
  /// Marshal.GetLastWin32Error reports nothing about this call.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setActorPairFlags" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setActorPairFlags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef actorA , System.Runtime.InteropServices.HandleRef actorB , global::System.UInt32 nxContactPairFlag);

  /// <Summary>
  /// NX_C_EXPORT unsigned NxScene_getActorPairFlags NxScene::getActorPairFlags(NxActor &actorA, NxActor &actorB) const
  /// </Summary>
  /// <param name="actorA"></param>
  /// <param name="actorB"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getActorPairFlags" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_getActorPairFlags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef actorA , System.Runtime.InteropServices.HandleRef actorB);

  /// <Summary>
  /// NX_C_EXPORT void                        NxScene_setShapePairFlags       NxScene::setShapePairFlags(NxShape &shapeA, NxShape &shapeB, unsigned nxContactPairFlag)
  /// </Summary>
  /// <param name="shapeA"></param>
  /// <param name="shapeB"></param>
  /// <param name="nxContactPairFlag"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setShapePairFlags" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setShapePairFlags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef shapeA , System.Runtime.InteropServices.HandleRef shapeB , global::System.UInt32 nxContactPairFlag);

  /// <Summary>
  /// NX_C_EXPORT unsigned                    NxScene_getShapePairFlags       NxScene::getShapePairFlags(NxShape &shapeA, NxShape &shapeB) const
  /// </Summary>
  /// <param name="shapeA"></param>
  /// <param name="shapeB"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getShapePairFlags" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_getShapePairFlags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef shapeA , System.Runtime.InteropServices.HandleRef shapeB);

  /// <Summary>
  /// NX_C_EXPORT unsigned NxScene_getNbPairs NxScene::getNbPairs() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNbPairs" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_getNbPairs_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NX_C_EXPORT unsigned NxScene_getPairFlagArray NxScene::getPairFlagArray(NxPairFlag *userArray, unsigned numPairs) const
  /// </Summary>
  /// <param name="userArray"></param>
  /// <param name="numPairs"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getPairFlagArray" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_getPairFlagArray_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef userArray , global::System.UInt32 numPairs);

  /// <Summary>
  /// NX_C_EXPORT void                        NxScene_setGroupCollisionFlag   NxScene::setGroupCollisionFlag(NxCollisionGroup group1, NxCollisionGroup group2, bool enable)
  /// </Summary>
  /// <param name="group1"></param>
  /// <param name="group2"></param>
  /// <param name="enable"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setGroupCollisionFlag" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setGroupCollisionFlag_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.UInt16 group1 , System.UInt16 group2 , bool enable);

  /// <Summary>
  /// NX_C_EXPORT bool                        NxScene_getGroupCollisionFlag   NxScene::getGroupCollisionFlag(NxCollisionGroup group1, NxCollisionGroup group2) const
  /// </Summary>
  /// <param name="group1"></param>
  /// <param name="group2"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getGroupCollisionFlag" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_getGroupCollisionFlag_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.UInt16 group1 , System.UInt16 group2);

  /// <Summary>
  /// NX_C_EXPORT void                        NxScene_setDominanceGroupPair   NxScene::setDominanceGroupPair(NxCollisionGroup group1, NxCollisionGroup group2, const NxGroupsMask &dominance)
  /// </Summary>
  /// <param name="group1"></param>
  /// <param name="group2"></param>
  /// <param name="dominance"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setDominanceGroupPair" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setDominanceGroupPair_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.UInt16 group1 , System.UInt16 group2 , System.Runtime.InteropServices.HandleRef dominance);

  /// <Summary>
  /// NX_C_EXPORT const NxGroupsMask*         NxScene_getDominanceGroupPair   NxScene::getDominanceGroupPair(NxCollisionGroup group1, NxCollisionGroup group2) const
  /// </Summary>
  /// <param name="group1"></param>
  /// <param name="group2"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getDominanceGroupPair" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.IntPtr NxScene_getDominanceGroupPair_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.UInt16 group1 , System.UInt16 group2);

  /// <Summary>
  /// NX_C_EXPORT void                        NxScene_setActorGroupPairFlags  NxScene::setActorGroupPairFlags(NxCollisionGroup group1, NxCollisionGroup group2, unsigned flags)
  /// </Summary>
  /// <param name="group1"></param>
  /// <param name="group2"></param>
  /// <param name="flags"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setActorGroupPairFlags" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setActorGroupPairFlags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.UInt16 group1 , System.UInt16 group2 , global::System.UInt32 flags);

  /// <Summary>
  /// NX_C_EXPORT unsigned                    NxScene_getActorGroupPairFlags  NxScene::getActorGroupPairFlags(NxCollisionGroup group1, NxCollisionGroup group2) const
  /// </Summary>
  /// <param name="group1"></param>
  /// <param name="group2"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getActorGroupPairFlags" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_getActorGroupPairFlags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.UInt16 group1 , System.UInt16 group2);

  /// <Summary>
  /// NX_C_EXPORT unsigned NxScene_getNbActorGroupPairs NxScene::getNbActorGroupPairs() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNbActorGroupPairs" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_getNbActorGroupPairs_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NX_C_EXPORT unsigned                    NxScene_getActorGroupPairArray  NxScene::getActorGroupPairArray(NxActorGroupPairTable &userBuffer, unsigned bufferSize, unsigned &userIterator) const
  /// </Summary>
  /// <param name="userBuffer"></param>
  /// <param name="bufferSize"></param>
  /// <param name="userIterator"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getActorGroupPairArray" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_getActorGroupPairArray_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef userBuffer , global::System.UInt32 bufferSize , [In , Out] ref global::System.UInt32 userIterator);

  /// <summary>
  /// Sends three NxFilterOp values by value in the order op0, op1, op2. NxScene_getFilterOps uses
  /// the same order for its three refs, so the positions must not be swapped between the two calls.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setFilterOps" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setFilterOps_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , global::PhysX.NET.NxFilterOp op0 , global::PhysX.NET.NxFilterOp op1 , global::PhysX.NET.NxFilterOp op2);

  /// <summary>
  /// Sets the one Boolean filter setting that NxScene_getFilterBool returns. With the ops triple
  /// and the two mask constants it makes up the four filter settings imported here, each set and
  /// read by its own entry point.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setFilterBool" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setFilterBool_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , global::System.Boolean flag);

  /// <Summary>
  /// NX_C_EXPORT void                        NxScene_setFilterConstant0      NxScene::setFilterConstant0(const NxGroupsMask &mask)
  /// </Summary>
  /// <param name="mask"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setFilterConstant0" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setFilterConstant0_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef mask);

  /// <Summary>
  /// NX_C_EXPORT void                        NxScene_setFilterConstant1      NxScene::setFilterConstant1(const NxGroupsMask &mask)
  /// </Summary>
  /// <param name="mask"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setFilterConstant1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setFilterConstant1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef mask);

  /// <summary>
  /// Reads the three filter ops through refs marked [In, Out]. The caller must pass three assigned
  /// NxFilterOp variables; their values go in, and whatever the native side stores comes back in
  /// the same variables, in op0, op1, op2 order.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getFilterOps" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_getFilterOps_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , [In , Out] ref global::PhysX.NET.NxFilterOp op0 , [In , Out] ref global::PhysX.NET.NxFilterOp op1 , [In , Out] ref global::PhysX.NET.NxFilterOp op2);

  /// <Summary>
  /// NX_C_EXPORT bool                        NxScene_getFilterBool           NxScene::getFilterBool() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getFilterBool" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_getFilterBool_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NX_C_EXPORT const NxGroupsMask*         NxScene_getFilterConstant0      NxScene::getFilterConstant0() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getFilterConstant0" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.IntPtr NxScene_getFilterConstant0_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NX_C_EXPORT const NxGroupsMask*         NxScene_getFilterConstant1      NxScene::getFilterConstant1() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getFilterConstant1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.IntPtr NxScene_getFilterConstant1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// unsigned int NxScene::getNbActors() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNbActors" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt32 NxScene_getNbActors_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Returns the address of the scene's actor pointer list with no length attached. Its only caller
  /// here is NxScene_getActors_INVOKE, which pairs the address with NxScene_getNbActors.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getActors" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.IntPtr NxScene_getActors_NATIVE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Applies the force-field two-call pattern to actors. Example: a count of 4 and a valid list
  /// address yield four actor addresses copied in list order. A zero address with the same count
  /// yields four IntPtr.Zero entries.
  /// </summary>
  private static global::System.IntPtr [] NxScene_getActors_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit) {
    // NxScene_getActors is never given a buffer size, so the count call alone decides how many
    // pointer-sized values CopyPointerArray reads from the returned address.
    return CopyPointerArray(NxScene_getActors_NATIVE(classPointer , call_explicit) , NxScene_getNbActors_INVOKE(classPointer , call_explicit));
  }

  /// <summary>
  /// Returns the native address of the active-transform records and reports their number through
  /// nbTransformsOut, which [In, Out] sends in and brings back in the same variable. No copy is
  /// made here, unlike getActors. The caller reads at most nbTransformsOut records from that
  /// address with its own marshalling code.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getActiveTransforms" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.IntPtr NxScene_getActiveTransforms_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , [In , Out] ref global::System.UInt32 nbTransformsOut);

  /// <Summary>
  /// unsigned int NxScene::getNbStaticShapes() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNbStaticShapes" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt32 NxScene_getNbStaticShapes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// unsigned int NxScene::getNbDynamicShapes() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNbDynamicShapes" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt32 NxScene_getNbDynamicShapes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// unsigned int NxScene::getTotalNbShapes() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getTotalNbShapes" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt32 NxScene_getTotalNbShapes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// unsigned int NxScene::getNbJoints() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNbJoints" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt32 NxScene_getNbJoints_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Rewinds the native joint cursor that NxScene_getNextJoint advances. Joints are not offered as
  /// a copied array, so this reset followed by repeated getNext calls is the walk.
  /// NxScene_getNbJoints reports a count beside it.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_resetJointIterator" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_resetJointIterator_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Returns one joint address per call and moves the cursor. The cursor is not an argument, so its
  /// position persists across calls from any caller of this scene pointer. A walk that stops early
  /// leaves the position mid-list until the next reset.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNextJoint" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.IntPtr NxScene_getNextJoint_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// unsigned int NxScene::getNbEffectors() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNbEffectors" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt32 NxScene_getNbEffectors_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Effector counterpart of the joint reset: it rewinds the cursor that NxScene_getNextEffector
  /// advances. It has its own entry point, separate from NxScene_resetJointIterator.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_resetEffectorIterator" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_resetEffectorIterator_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Steps the effector cursor and returns a bare IntPtr. As with joints, NxScene_getNbEffectors is
  /// the count offered next to the walk.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNextEffector" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.IntPtr NxScene_getNextEffector_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Passes one actor by HandleRef and returns a UInt32. Besides NxScene_getIslandArrayFromActor it
  /// is the only island query here. For that call, the caller-owned userBuffer must hold at least
  /// bufferSize entries, because only the array's address reaches native code.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getBoundForIslandSize" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt32 NxScene_getBoundForIslandSize_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef actor);

  /// <Summary>
  /// NX_C_EXPORT unsigned NxScene_getIslandArrayFromActor NxScene::getIslandArrayFromActor(NxActor &actor, NxActor **userBuffer, unsigned bufferSize, unsigned &userIterator)
  /// </Summary>
  /// <param name="actor"></param>
  /// <param name="userBuffer"></param>
  /// <param name="bufferSize"></param>
  /// <param name="userIterator"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getIslandArrayFromActor" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_getIslandArrayFromActor_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef actor , global::System.IntPtr [] userBuffer , global::System.UInt32 bufferSize , [In , Out] ref global::System.UInt32 userIterator);

  /// <Summary>
  /// unsigned int NxScene::getNbMaterials() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNbMaterials" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_getNbMaterials_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Fills a caller-owned IntPtr array with material addresses. IntPtr is blittable, so the runtime
  /// pins userBuffer, passes its address, and native writes land in it directly. Only that address
  /// crosses, so bufferSize is the sole bound the native side sees and must not exceed
  /// userBuffer.Length; for example, a 16-element array goes with a bufferSize of 16. usersIterator
  /// goes by reference, so the next call starts from the value left in it. A null array reaches
  /// native code as a null pointer.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getMaterialArray" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_getMaterialArray_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , global::System.IntPtr [] userBuffer , System.UInt32 bufferSize , ref System.UInt32 usersIterator);

  /// <Summary>
  /// NxMaterialIndex NxScene::getHighestMaterialIndex() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getHighestMaterialIndex" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern ushort NxScene_getHighestMaterialIndex_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NxMaterial* NxScene::getMaterialFromIndex(NxMaterialIndex matIndex)
  /// </Summary>
  /// <param name="matIndex"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getMaterialFromIndex" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_getMaterialFromIndex_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.UInt16 matIndex);

  /// <Summary>
  /// void NxScene::setUserNotify(NxUserNotify *callback)
  /// </Summary>
  /// <param name="callback"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setUserNotify" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setUserNotify_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef callback);

  /// <Summary>
  /// NxUserNotify* NxScene::getUserNotify()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getUserNotify" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_getUserNotify_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// void NxScene::setFluidUserNotify(NxFluidUserNotify *callback)
  /// </Summary>
  /// <param name="callback"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setFluidUserNotify" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setFluidUserNotify_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef callback);

  /// <Summary>
  /// NxFluidUserNotify* NxScene::getFluidUserNotify()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getFluidUserNotify" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_getFluidUserNotify_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// void NxScene::setClothUserNotify(NxClothUserNotify *callback)
  /// </Summary>
  /// <param name="callback"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setClothUserNotify" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setClothUserNotify_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef callback);

  /// <Summary>
  /// NxClothUserNotify* NxScene::getClothUserNotify()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getClothUserNotify" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_getClothUserNotify_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// void NxScene::setSoftBodyUserNotify(NxSoftBodyUserNotify *callback)
  /// </Summary>
  /// <param name="callback"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setSoftBodyUserNotify" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setSoftBodyUserNotify_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef callback);

  /// <Summary>
  /// NxSoftBodyUserNotify* NxScene::getSoftBodyUserNotify()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getSoftBodyUserNotify" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_getSoftBodyUserNotify_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// void NxScene::setUserContactModify(NxUserContactModify *callback)
  /// </Summary>
  /// <param name="callback"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setUserContactModify" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setUserContactModify_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef callback);

  /// <Summary>
  /// NxUserContactModify* NxScene::getUserContactModify()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getUserContactModify" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.IntPtr NxScene_getUserContactModify_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// void NxScene::setUserTriggerReport(NxUserTriggerReport *callback)
  /// </Summary>
  /// <param name="callback"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setUserTriggerReport" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setUserTriggerReport_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef callback);

  /// <Summary>
  /// NxUserTriggerReport* NxScene::getUserTriggerReport()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getUserTriggerReport" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_getUserTriggerReport_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// void NxScene::setUserContactReport(NxUserContactReport *callback)
  /// </Summary>
  /// <param name="callback"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setUserContactReport" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setUserContactReport_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef callback);

  /// <Summary>
  /// NxUserContactReport* NxScene::getUserContactReport()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getUserContactReport" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_getUserContactReport_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// void NxScene::setUserActorPairFiltering(NxUserActorPairFiltering *callback)
  /// </Summary>
  /// <param name="callback"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setUserActorPairFiltering" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setUserActorPairFiltering_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef callback);

  /// <Summary>
  /// NxUserActorPairFiltering* NxScene::getUserActorPairFiltering()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getUserActorPairFiltering" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_getUserActorPairFiltering_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Widest any-bounds raycast: ray by HandleRef, shape type, group bits, maximum distance and a
  /// groups mask, with a bool result. The _1, _2 and _3 entry points below drop groupsMask, then
  /// maxDist, then groups, always from the end. The caller picks the export by how many trailing
  /// arguments it wants to supply. A HandleRef wrapping IntPtr.Zero sends a null mask pointer.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAnyBounds" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_raycastAnyBounds_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapesType , global::System.UInt32 groups , float maxDist , System.Runtime.InteropServices.HandleRef groupsMask);

  /// <summary>
  /// Drops only groupsMask. Groups and maxDist still cross, so this is the form for a distance
  /// limit with no mask object.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAnyBounds_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_raycastAnyBounds_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapesType , global::System.UInt32 groups , float maxDist);

  /// <summary>
  /// Drops maxDist as well, leaving ray, shape type and group bits. The distance limit is whatever
  /// the native export uses.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAnyBounds_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_raycastAnyBounds_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapesType , global::System.UInt32 groups);

  /// <summary>
  /// Narrowest form, passing the ray and shape type only. Group bits, distance and mask are all
  /// left to the native export.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAnyBounds_3" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_raycastAnyBounds_3_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapesType);

  /// <summary>
  /// Widest any-shape raycast: the bounds arguments plus a trailing cache array. IntPtr is
  /// blittable, so the runtime pins the array and passes its address; a shape address written there
  /// by native code shows up in the managed array after return. A null array sends a null pointer.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAnyShape" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_raycastAnyShape_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapesType , global::System.UInt32 groups , float maxDist , System.Runtime.InteropServices.HandleRef groupsMask , global::System.IntPtr [] cache);

  /// <summary>
  /// Drops cache. The remaining list matches the widest any-bounds form: ray, shape type, groups,
  /// maxDist and mask.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAnyShape_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_raycastAnyShape_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapesType , global::System.UInt32 groups , float maxDist , System.Runtime.InteropServices.HandleRef groupsMask);

  /// <summary>
  /// Drops the mask as well, matching NxScene_raycastAnyBounds_1 argument for argument.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAnyShape_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_raycastAnyShape_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapesType , global::System.UInt32 groups , float maxDist);

  /// <summary>
  /// Drops maxDist, matching NxScene_raycastAnyBounds_2 with ray, shape type and group bits.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAnyShape_3" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_raycastAnyShape_3_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapesType , global::System.UInt32 groups);

  /// <summary>
  /// Passes the ray and shape type only, matching NxScene_raycastAnyBounds_3.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAnyShape_4" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_raycastAnyShape_4_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapesType);

  /// <Summary>
  /// NX_C_EXPORT unsigned                    NxScene_raycastAllBounds        NxScene::raycastAllBounds(const NxRay &worldRay, NxUserRaycastReport &report, NxShapesType shapesType=NX_ALL_SHAPES, unsigned groups=0xffffffff, NxReal maxDist=NX_MAX_F32, NxU32 hintFlags=0xffffffff, const NxGroupsMask *groupsMask=NULL) const
  /// </Summary>
  /// <param name="worldRay"></param>
  /// <param name="report"></param>
  /// <param name="shapesType"></param>
  /// <param name="groups"></param>
  /// <param name="maxDist"></param>
  /// <param name="hintFlags"></param>
  /// <param name="groupsMask"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAllBounds" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_raycastAllBounds_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , System.Runtime.InteropServices.HandleRef report , NxShapesType shapesType , global::System.UInt32 groups , float maxDist , global::System.UInt32 hintFlags , System.Runtime.InteropServices.HandleRef groupsMask);

  /// <summary>
  /// Drops groupsMask, whose C++ default above is NULL, but keeps hintFlags. report remains
  /// required here and in every narrower form, since the C++ declaration gives it no default. The
  /// UInt32 result is returned unchanged from native code.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAllBounds_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_raycastAllBounds_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , System.Runtime.InteropServices.HandleRef report , NxShapesType shapesType , global::System.UInt32 groups , float maxDist , global::System.UInt32 hintFlags);

  /// <summary>
  /// Also drops hintFlags, which the C++ declaration defaults to 0xffffffff, while keeping groups
  /// and maxDist.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAllBounds_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_raycastAllBounds_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , System.Runtime.InteropServices.HandleRef report , NxShapesType shapesType , global::System.UInt32 groups , float maxDist);

  /// <summary>
  /// Drops maxDist too; the declared C++ default for it is NX_MAX_F32. The group bits still cross.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAllBounds_3" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_raycastAllBounds_3_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , System.Runtime.InteropServices.HandleRef report , NxShapesType shapesType , global::System.UInt32 groups);

  /// <summary>
  /// Only ray, report and shape type remain. groups falls back to the declared 0xffffffff, a value
  /// with all 32 bits set.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAllBounds_4" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_raycastAllBounds_4_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , System.Runtime.InteropServices.HandleRef report , NxShapesType shapesType);

  /// <Summary>
  /// NX_C_EXPORT unsigned                    NxScene_raycastAllShapes        NxScene::raycastAllShapes(const NxRay &worldRay, NxUserRaycastReport &report, NxShapesType shapesType=NX_ALL_SHAPES, unsigned groups=0xffffffff, NxReal maxDist=NX_MAX_F32, NxU32 hintFlags=0xffffffff, const NxGroupsMask *groupsMask=NULL) const
  /// </Summary>
  /// <param name="worldRay"></param>
  /// <param name="report"></param>
  /// <param name="shapesType"></param>
  /// <param name="groups"></param>
  /// <param name="maxDist"></param>
  /// <param name="hintFlags"></param>
  /// <param name="groupsMask"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAllShapes" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_raycastAllShapes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , System.Runtime.InteropServices.HandleRef report , NxShapesType shapesType , global::System.UInt32 groups , float maxDist , global::System.UInt32 hintFlags , System.Runtime.InteropServices.HandleRef groupsMask);

  /// <summary>
  /// Same arity as NxScene_raycastAllBounds_1: groupsMask is omitted and hintFlags kept. The report
  /// object still passes by HandleRef, so its wrapper survives the call.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAllShapes_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_raycastAllShapes_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , System.Runtime.InteropServices.HandleRef report , NxShapesType shapesType , global::System.UInt32 groups , float maxDist , global::System.UInt32 hintFlags);

  /// <summary>
  /// Drops hintFlags as well, matching NxScene_raycastAllBounds_2 position for position.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAllShapes_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_raycastAllShapes_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , System.Runtime.InteropServices.HandleRef report , NxShapesType shapesType , global::System.UInt32 groups , float maxDist);

  /// <summary>
  /// Drops maxDist, leaving ray, report, shape type and group bits, as in
  /// NxScene_raycastAllBounds_3.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAllShapes_3" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_raycastAllShapes_3_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , System.Runtime.InteropServices.HandleRef report , NxShapesType shapesType , global::System.UInt32 groups);

  /// <summary>
  /// Ray, report and shape type only. Every trailing argument takes the value the native export
  /// supplies.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastAllShapes_4" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_raycastAllShapes_4_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , System.Runtime.InteropServices.HandleRef report , NxShapesType shapesType);

  /// <Summary>
  /// NX_C_EXPORT NxShape* NxScene_raycastClosestBounds NxScene::raycastClosestBounds(const NxRay &worldRay, NxShapesType shapeType, NxRaycastHit &hit, unsigned groups=0xffffffff, NxReal maxDist=NX_MAX_F32, NxU32 hintFlags=0xffffffff, const NxGroupsMask *groupsMask=NULL)
  /// </Summary>
  /// <param name="worldRay"></param>
  /// <param name="shapeType"></param>
  /// <param name="hit"></param>
  /// <param name="groups"></param>
  /// <param name="maxDist"></param>
  /// <param name="hintFlags"></param>
  /// <param name="groupsMask"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastClosestBounds" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_raycastClosestBounds_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapeType , System.Runtime.InteropServices.HandleRef hit , global::System.UInt32 groups , float maxDist , global::System.UInt32 hintFlags , System.Runtime.InteropServices.HandleRef groupsMask);

  /// <summary>
  /// Drops groupsMask. hit stays in every form because the C++ signature takes it as a non-const
  /// reference: native code writes hit details into the object behind that handle, while the IntPtr
  /// result is a shape address.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastClosestBounds_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_raycastClosestBounds_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapeType , System.Runtime.InteropServices.HandleRef hit , global::System.UInt32 groups , float maxDist , global::System.UInt32 hintFlags);

  /// <summary>
  /// Drops hintFlags too, whose declared default is 0xffffffff, and keeps groups and maxDist.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastClosestBounds_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_raycastClosestBounds_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapeType , System.Runtime.InteropServices.HandleRef hit , global::System.UInt32 groups , float maxDist);

  /// <summary>
  /// Drops maxDist, whose declared default is NX_MAX_F32, leaving the group bits as the last
  /// argument.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastClosestBounds_3" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_raycastClosestBounds_3_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapeType , System.Runtime.InteropServices.HandleRef hit , global::System.UInt32 groups);

  /// <summary>
  /// Passes ray, shape type and hit only; the caller still owns the hit object the handle wraps.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastClosestBounds_4" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_raycastClosestBounds_4_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapeType , System.Runtime.InteropServices.HandleRef hit);

  /// <Summary>
  /// NX_C_EXPORT NxShape* NxScene_raycastClosestShape NxScene::raycastClosestShape(const NxRay &worldRay, NxShapesType shapeType, NxRaycastHit &hit, unsigned groups=0xffffffff, NxReal maxDist=NX_MAX_F32, NxU32 hintFlags=0xffffffff, const NxGroupsMask *groupsMask=NULL, NxShape **cache=NULL)
  /// </Summary>
  /// <param name="worldRay"></param>
  /// <param name="shapeType"></param>
  /// <param name="hit"></param>
  /// <param name="groups"></param>
  /// <param name="maxDist"></param>
  /// <param name="hintFlags"></param>
  /// <param name="groupsMask"></param>
  /// <param name="cache"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastClosestShape" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_raycastClosestShape_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapeType , System.Runtime.InteropServices.HandleRef hit , global::System.UInt32 groups , float maxDist , global::System.UInt32 hintFlags , System.Runtime.InteropServices.HandleRef groupsMask , global::System.IntPtr [] cache);

  /// <summary>
  /// Drops only cache, whose declared default is NULL. The rest matches the widest
  /// raycastClosestBounds argument list exactly.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastClosestShape_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_raycastClosestShape_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapeType , System.Runtime.InteropServices.HandleRef hit , global::System.UInt32 groups , float maxDist , global::System.UInt32 hintFlags , System.Runtime.InteropServices.HandleRef groupsMask);

  /// <summary>
  /// Drops groupsMask too, matching NxScene_raycastClosestBounds_1 argument for argument.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastClosestShape_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_raycastClosestShape_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapeType , System.Runtime.InteropServices.HandleRef hit , global::System.UInt32 groups , float maxDist , global::System.UInt32 hintFlags);

  /// <summary>
  /// Drops hintFlags as well, matching NxScene_raycastClosestBounds_2 with groups and maxDist kept.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastClosestShape_3" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_raycastClosestShape_3_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapeType , System.Runtime.InteropServices.HandleRef hit , global::System.UInt32 groups , float maxDist);

  /// <summary>
  /// Keeps only the group bits after hit, matching NxScene_raycastClosestBounds_3.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastClosestShape_4" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_raycastClosestShape_4_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapeType , System.Runtime.InteropServices.HandleRef hit , global::System.UInt32 groups);

  /// <summary>
  /// Ray, shape type and hit only, matching NxScene_raycastClosestBounds_4.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_raycastClosestShape_5" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_raycastClosestShape_5_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldRay , NxShapesType shapeType , System.Runtime.InteropServices.HandleRef hit);

  /// <Summary>
  /// NX_C_EXPORT unsigned                    NxScene_overlapSphereShapes     NxScene::overlapSphereShapes(const NxSphere &worldSphere, NxShapesType shapeType, unsigned nbShapes, NxShape **shapes, NxUserEntityReport<NxShape*> *callback, unsigned activeGroups=0xffffffff, const NxGroupsMask *groupsMask=NULL, bool accurateCollision=false)
  /// </Summary>
  /// <param name="worldSphere"></param>
  /// <param name="shapeType"></param>
  /// <param name="nbShapes"></param>
  /// <param name="shapes"></param>
  /// <param name="callback"></param>
  /// <param name="activeGroups"></param>
  /// <param name="groupsMask"></param>
  /// <param name="accurateCollision"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_overlapSphereShapes" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_overlapSphereShapes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldSphere , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback , global::System.UInt32 activeGroups , System.Runtime.InteropServices.HandleRef groupsMask , bool accurateCollision);

  /// <summary>
  /// Drops accurateCollision, whose declared default is false. nbShapes and shapes stay in every
  /// form. shapes is pinned and passed by address, so nbShapes must not exceed its length; an
  /// 8-element buffer goes with an nbShapes of 8. A null array reaches native code as a null
  /// pointer.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_overlapSphereShapes_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_overlapSphereShapes_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldSphere , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback , global::System.UInt32 activeGroups , System.Runtime.InteropServices.HandleRef groupsMask);

  /// <summary>
  /// Drops groupsMask as well, whose declared default is NULL, and keeps activeGroups.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_overlapSphereShapes_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_overlapSphereShapes_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldSphere , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback , global::System.UInt32 activeGroups);

  /// <summary>
  /// Drops activeGroups too. With the declared default of 0xffffffff, all 32 group bits are set
  /// when all three trailing values are left out.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_overlapSphereShapes_3" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_overlapSphereShapes_3_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldSphere , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback);

  /// <Summary>
  /// NX_C_EXPORT unsigned                    NxScene_overlapAABBShapes       NxScene::overlapAABBShapes(const NxBounds3 &worldBounds, NxShapesType shapeType, unsigned nbShapes, NxShape **shapes, NxUserEntityReport<NxShape*> *callback, unsigned activeGroups=0xffffffff, const NxGroupsMask *groupsMask=NULL, bool accurateCollision=false)
  /// </Summary>
  /// <param name="worldBounds"></param>
  /// <param name="shapeType"></param>
  /// <param name="nbShapes"></param>
  /// <param name="shapes"></param>
  /// <param name="callback"></param>
  /// <param name="activeGroups"></param>
  /// <param name="groupsMask"></param>
  /// <param name="accurateCollision"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_overlapAABBShapes" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_overlapAABBShapes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBounds , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback , global::System.UInt32 activeGroups , System.Runtime.InteropServices.HandleRef groupsMask , bool accurateCollision);

  /// <summary>
  /// Box form of NxScene_overlapSphereShapes_1: accurateCollision is dropped and the mask kept. The
  /// same rule holds that nbShapes must fit inside the pinned shapes array.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_overlapAABBShapes_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_overlapAABBShapes_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBounds , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback , global::System.UInt32 activeGroups , System.Runtime.InteropServices.HandleRef groupsMask);

  /// <summary>
  /// Drops groupsMask, keeping activeGroups as the last value passed.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_overlapAABBShapes_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_overlapAABBShapes_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBounds , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback , global::System.UInt32 activeGroups);

  /// <summary>
  /// Keeps only bounds, shape type, count, buffer and callback. The UInt32 result is returned as
  /// the native side gives it.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_overlapAABBShapes_3" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_overlapAABBShapes_3_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBounds , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback);

  /// <summary>
  /// Oriented-box overlap. It takes the same argument list as the sphere and AABB forms, with
  /// worldBox by HandleRef in first position, so the wrapper behind it stays alive until the call
  /// returns.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_overlapOBBShapes" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_overlapOBBShapes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBox , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback , global::System.UInt32 activeGroups , System.Runtime.InteropServices.HandleRef groupsMask , bool accurateCollision);

  /// <summary>
  /// Drops accurateCollision, keeping activeGroups and the mask.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_overlapOBBShapes_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_overlapOBBShapes_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBox , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback , global::System.UInt32 activeGroups , System.Runtime.InteropServices.HandleRef groupsMask);

  /// <summary>
  /// Drops the mask as well, keeping activeGroups.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_overlapOBBShapes_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_overlapOBBShapes_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBox , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback , global::System.UInt32 activeGroups);

  /// <summary>
  /// Box, shape type, count, buffer and callback only, mirroring NxScene_overlapAABBShapes_3.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_overlapOBBShapes_3" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_overlapOBBShapes_3_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBox , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback);

  /// <Summary>
  /// NX_C_EXPORT unsigned                    NxScene_overlapCapsuleShapes    NxScene::overlapCapsuleShapes(const NxCapsule &worldCapsule, NxShapesType shapeType, unsigned nbShapes, NxShape **shapes, NxUserEntityReport<NxShape*> *callback, unsigned activeGroups=0xffffffff, const NxGroupsMask *groupsMask=NULL, bool accurateCollision=false)
  /// </Summary>
  /// <param name="worldCapsule"></param>
  /// <param name="shapeType"></param>
  /// <param name="nbShapes"></param>
  /// <param name="shapes"></param>
  /// <param name="callback"></param>
  /// <param name="activeGroups"></param>
  /// <param name="groupsMask"></param>
  /// <param name="accurateCollision"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_overlapCapsuleShapes" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_overlapCapsuleShapes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldCapsule , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback , global::System.UInt32 activeGroups , System.Runtime.InteropServices.HandleRef groupsMask , bool accurateCollision);

  /// <summary>
  /// Capsule form with accurateCollision dropped. worldCapsule crosses by HandleRef like the other
  /// query volumes.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_overlapCapsuleShapes_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_overlapCapsuleShapes_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldCapsule , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback , global::System.UInt32 activeGroups , System.Runtime.InteropServices.HandleRef groupsMask);

  /// <summary>
  /// Drops groupsMask, keeping activeGroups as the final argument.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_overlapCapsuleShapes_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_overlapCapsuleShapes_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldCapsule , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback , global::System.UInt32 activeGroups);

  /// <summary>
  /// Narrowest capsule overlap, the same argument shape as the other _3 overlap exports.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_overlapCapsuleShapes_3" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_overlapCapsuleShapes_3_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldCapsule , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback);

  /// <Summary>
  /// NX_C_EXPORT NxSweepCache* NxScene_createSweepCache      NxScene::createSweepCache()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_createSweepCache" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_createSweepCache_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NX_C_EXPORT void                        NxScene_releaseSweepCache       NxScene::releaseSweepCache(NxSweepCache *cache)
  /// </Summary>
  /// <param name="cache"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_releaseSweepCache" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_releaseSweepCache_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef cache);

  /// <Summary>
  /// NX_C_EXPORT NxU32                       NxScene_linearOBBSweep  NxScene::linearOBBSweep(const NxBox &worldBox, const NxVec3 &motion, NxU32 flags, void* userData, unsigned nbShapes, NxShape** shapes, NxUserEntityReport<NxSweepQueryHit>* callback, unsigned activeGroups=0xffffffff, const NxGroupsMask* groupsMask=NULL)
  /// </Summary>
  /// <param name="worldBox"></param>
  /// <param name="motion"></param>
  /// <param name="flags"></param>
  /// <param name="userData"></param>
  /// <param name="nbShapes"></param>
  /// <param name="shapes"></param>
  /// <param name="callback"></param>
  /// <param name="activeGroups"></param>
  /// <param name="groupsMask"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_linearOBBSweep" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_linearOBBSweep_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBox , [In] ref global::PhysX.NET.NxVec3 motion , global::System.UInt32 flags , global::System.IntPtr userData , global::System.UInt32 nbShapes , System.Runtime.InteropServices.HandleRef shapes , System.Runtime.InteropServices.HandleRef callback , global::System.UInt32 activeGroups , System.Runtime.InteropServices.HandleRef groupsMask);

  /// <summary>
  /// Drops groupsMask. Unlike the overlap queries, shapes is a HandleRef here rather than an IntPtr
  /// array, so the caller supplies a handle whose address holds nbShapes pointers and no pinning
  /// takes place. motion goes by [In] ref, an input-only reference. userData crosses as an IntPtr
  /// the marshaler does not interpret.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_linearOBBSweep_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_linearOBBSweep_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBox , [In] ref global::PhysX.NET.NxVec3 motion , global::System.UInt32 flags , global::System.IntPtr userData , global::System.UInt32 nbShapes , System.Runtime.InteropServices.HandleRef shapes , System.Runtime.InteropServices.HandleRef callback , global::System.UInt32 activeGroups);

  /// <summary>
  /// Drops activeGroups too, whose declared default is 0xffffffff. The callback handle remains
  /// required.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_linearOBBSweep_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_linearOBBSweep_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBox , [In] ref global::PhysX.NET.NxVec3 motion , global::System.UInt32 flags , global::System.IntPtr userData , global::System.UInt32 nbShapes , System.Runtime.InteropServices.HandleRef shapes , System.Runtime.InteropServices.HandleRef callback);

  /// <Summary>
  /// NX_C_EXPORT NxU32                       NxScene_linearCapsuleSweep      NxScene::linearCapsuleSweep(const NxCapsule &worldCapsule, const NxVec3 &motion, NxU32 flags, void* userData, unsigned nbShapes, NxShape** shapes, NxUserEntityReport<NxSweepQueryHit>* callback, unsigned activeGroups=0xffffffff, const NxGroupsMask* groupsMask=NULL)
  /// </Summary>
  /// <param name="worldCapsule"></param>
  /// <param name="motion"></param>
  /// <param name="flags"></param>
  /// <param name="userData"></param>
  /// <param name="nbShapes"></param>
  /// <param name="shapes"></param>
  /// <param name="callback"></param>
  /// <param name="activeGroups"></param>
  /// <param name="groupsMask"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_linearCapsuleSweep" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_linearCapsuleSweep_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldCapsule , [In] ref global::PhysX.NET.NxVec3 motion , global::System.UInt32 flags , global::System.IntPtr userData , global::System.UInt32 nbShapes , System.Runtime.InteropServices.HandleRef shapes , System.Runtime.InteropServices.HandleRef callback , global::System.UInt32 activeGroups , System.Runtime.InteropServices.HandleRef groupsMask);

  /// <summary>
  /// Capsule sweep with groupsMask dropped. The arguments are identical to NxScene_linearOBBSweep_1
  /// except for the capsule in first position.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_linearCapsuleSweep_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_linearCapsuleSweep_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldCapsule , [In] ref global::PhysX.NET.NxVec3 motion , global::System.UInt32 flags , global::System.IntPtr userData , global::System.UInt32 nbShapes , System.Runtime.InteropServices.HandleRef shapes , System.Runtime.InteropServices.HandleRef callback , global::System.UInt32 activeGroups);

  /// <summary>
  /// Drops activeGroups as well, matching NxScene_linearOBBSweep_2.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_linearCapsuleSweep_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_linearCapsuleSweep_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldCapsule , [In] ref global::PhysX.NET.NxVec3 motion , global::System.UInt32 flags , global::System.IntPtr userData , global::System.UInt32 nbShapes , System.Runtime.InteropServices.HandleRef shapes , System.Runtime.InteropServices.HandleRef callback);

  /// <Summary>
  /// NX_C_EXPORT unsigned                    NxScene_cullShapes      NxScene::cullShapes(unsigned nbPlanes, const NxPlane *worldPlanes, NxShapesType shapeType, unsigned nbShapes, NxShape **shapes, NxUserEntityReport<NxShape*> *callback, unsigned activeGroups=0xffffffff, const NxGroupsMask *groupsMask=NULL)
  /// </Summary>
  /// <param name="nbPlanes"></param>
  /// <param name="worldPlanes"></param>
  /// <param name="shapeType"></param>
  /// <param name="nbShapes"></param>
  /// <param name="shapes"></param>
  /// <param name="callback"></param>
  /// <param name="activeGroups"></param>
  /// <param name="groupsMask"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_cullShapes" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_cullShapes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , global::System.UInt32 nbPlanes , System.Runtime.InteropServices.HandleRef worldPlanes , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback , global::System.UInt32 activeGroups , System.Runtime.InteropServices.HandleRef groupsMask);

  /// <summary>
  /// Drops groupsMask. nbPlanes counts the planes at worldPlanes, which crosses only as an address,
  /// so the count must match what that memory holds. shapes, by contrast, is a pinned managed array
  /// bounded by nbShapes.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_cullShapes_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_cullShapes_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , global::System.UInt32 nbPlanes , System.Runtime.InteropServices.HandleRef worldPlanes , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback , global::System.UInt32 activeGroups);

  /// <summary>
  /// Drops activeGroups as well. The plane and shape counts still travel explicitly, because
  /// neither block carries its own length.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_cullShapes_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_cullShapes_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , global::System.UInt32 nbPlanes , System.Runtime.InteropServices.HandleRef worldPlanes , NxShapesType shapeType , global::System.UInt32 nbShapes , global::System.IntPtr [] shapes , System.Runtime.InteropServices.HandleRef callback);

  /// <Summary>
  /// NX_C_EXPORT bool NxScene_checkOverlapSphere NxScene::checkOverlapSphere(const NxSphere &worldSphere, NxShapesType shapeType, unsigned activeGroups=0xffffffff, const NxGroupsMask *groupsMask=NULL)
  /// </Summary>
  /// <param name="worldSphere"></param>
  /// <param name="shapeType"></param>
  /// <param name="activeGroups"></param>
  /// <param name="groupsMask"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_checkOverlapSphere" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_checkOverlapSphere_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldSphere , NxShapesType shapeType , global::System.UInt32 activeGroups , System.Runtime.InteropServices.HandleRef groupsMask);

  /// <summary>
  /// Drops groupsMask. These checks return only a bool, and none of the four forms takes a buffer
  /// or callback.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_checkOverlapSphere_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_checkOverlapSphere_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldSphere , NxShapesType shapeType , global::System.UInt32 activeGroups);

  /// <summary>
  /// Drops activeGroups as well, passing only the sphere and shape type.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_checkOverlapSphere_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_checkOverlapSphere_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldSphere , NxShapesType shapeType);

  /// <summary>
  /// Passes only the sphere; shape type, groups and mask are all left to the native export.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_checkOverlapSphere_3" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_checkOverlapSphere_3_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldSphere);

  /// <Summary>
  /// NX_C_EXPORT bool NxScene_checkOverlapAABB NxScene::checkOverlapAABB(const NxBounds3 &worldBounds, NxShapesType shapeType, unsigned activeGroups=0xffffffff, const NxGroupsMask *groupsMask=NULL)
  /// </Summary>
  /// <param name="worldBounds"></param>
  /// <param name="shapeType"></param>
  /// <param name="activeGroups"></param>
  /// <param name="groupsMask"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_checkOverlapAABB" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_checkOverlapAABB_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBounds , NxShapesType shapeType , global::System.UInt32 activeGroups , System.Runtime.InteropServices.HandleRef groupsMask);

  /// <summary>
  /// Box form with the mask dropped, argument for argument like NxScene_checkOverlapSphere_1.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_checkOverlapAABB_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_checkOverlapAABB_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBounds , NxShapesType shapeType , global::System.UInt32 activeGroups);

  /// <summary>
  /// Bounds and shape type only.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_checkOverlapAABB_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_checkOverlapAABB_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBounds , NxShapesType shapeType);

  /// <summary>
  /// Bounds only, the narrowest AABB check.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_checkOverlapAABB_3" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_checkOverlapAABB_3_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBounds);

  /// <Summary>
  /// NX_C_EXPORT bool NxScene_checkOverlapOBB NxScene::checkOverlapOBB(const NxBox &worldBox, NxShapesType shapeType, unsigned activeGroups=0xffffffff, const NxGroupsMask *groupsMask=NULL)
  /// </Summary>
  /// <param name="worldBox"></param>
  /// <param name="shapeType"></param>
  /// <param name="activeGroups"></param>
  /// <param name="groupsMask"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_checkOverlapOBB" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_checkOverlapOBB_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBox , NxShapesType shapeType , global::System.UInt32 activeGroups , System.Runtime.InteropServices.HandleRef groupsMask);

  /// <summary>
  /// Oriented-box check with the mask dropped; worldBox crosses by HandleRef.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_checkOverlapOBB_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_checkOverlapOBB_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBox , NxShapesType shapeType , global::System.UInt32 activeGroups);

  /// <summary>
  /// Box and shape type only.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_checkOverlapOBB_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_checkOverlapOBB_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBox , NxShapesType shapeType);

  /// <summary>
  /// Box only; every other value is left to the native export.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_checkOverlapOBB_3" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_checkOverlapOBB_3_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldBox);

  /// <Summary>
  /// NX_C_EXPORT bool NxScene_checkOverlapCapsule NxScene::checkOverlapCapsule(const NxCapsule &worldCapsule, NxShapesType shapeType, unsigned activeGroups=0xffffffff, const NxGroupsMask *groupsMask=NULL)
  /// </Summary>
  /// <param name="worldCapsule"></param>
  /// <param name="shapeType"></param>
  /// <param name="activeGroups"></param>
  /// <param name="groupsMask"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_checkOverlapCapsule" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_checkOverlapCapsule_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldCapsule , NxShapesType shapeType , global::System.UInt32 activeGroups , System.Runtime.InteropServices.HandleRef groupsMask);

  /// <summary>
  /// Capsule check with the mask dropped, matching the other _1 check exports.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_checkOverlapCapsule_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_checkOverlapCapsule_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldCapsule , NxShapesType shapeType , global::System.UInt32 activeGroups);

  /// <summary>
  /// Capsule and shape type only.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_checkOverlapCapsule_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_checkOverlapCapsule_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldCapsule , NxShapesType shapeType);

  /// <summary>
  /// Capsule only, the last of the four narrowest overlap checks.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_checkOverlapCapsule_3" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_checkOverlapCapsule_3_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef worldCapsule);

  /// <Summary>
  /// NX_C_EXPORT NxFluid* NxScene_createFluid NxScene::createFluid(const NxFluidDesc &fluidDesc)
  /// </Summary>
  /// <param name="fluidDesc"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_createFluid" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_createFluid_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef fluidDesc);

  /// <Summary>
  /// NX_C_EXPORT void NxScene_releaseFluid NxScene::releaseFluid(NxFluid &fluid)
  /// </Summary>
  /// <param name="fluid"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_releaseFluid" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_releaseFluid_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef fluid);

  /// <Summary>
  /// NX_C_EXPORT unsigned NxScene_getNbFluids NxScene::getNbFluids() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNbFluids" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_getNbFluids_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Returns the address of the fluid pointer list without a length. Its only caller here is
  /// NxScene_getFluids_INVOKE, which pairs it with NxScene_getNbFluids.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getFluids" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.IntPtr NxScene_getFluids_NATIVE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Fluid version of the two-call copy: list address first, then count, then CopyPointerArray. For
  /// example, a count of 2 yields a two-element IntPtr array.
  /// </summary>
  private static global::System.IntPtr [] NxScene_getFluids_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit) {
    // If the list address comes back zero while the count is nonzero, the array still has count
    // entries, all IntPtr.Zero, so callers should test entries rather than length.
    return CopyPointerArray(NxScene_getFluids_NATIVE(classPointer , call_explicit) , NxScene_getNbFluids_INVOKE(classPointer , call_explicit));
  }

  /// <Summary>
  /// NX_C_EXPORT bool                        NxScene_cookFluidMeshHotspot    NxScene::cookFluidMeshHotspot(const NxBounds3 bounds, unsigned packetSizeMultiplier, NxReal restParticlesPerMeter, NxReal kernelRadiusMultiplier, NxReal motionLimitMultiplier, NxReal collisionDistanceMultiplier, const NxCompartment* compartment=NULL, bool forceStrictCookingFormat=false)
  /// </Summary>
  /// <param name="bounds"></param>
  /// <param name="packetSizeMultiplier"></param>
  /// <param name="restParticlesPerMeter"></param>
  /// <param name="kernelRadiusMultiplier"></param>
  /// <param name="motionLimitMultiplier"></param>
  /// <param name="collisionDistanceMultiplier"></param>
  /// <param name="compartment"></param>
  /// <param name="forceStrictCookingFormat"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_cookFluidMeshHotspot" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_cookFluidMeshHotspot_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef bounds , global::System.UInt32 packetSizeMultiplier , float restParticlesPerMeter , float kernelRadiusMultiplier , float motionLimitMultiplier , float collisionDistanceMultiplier , System.Runtime.InteropServices.HandleRef compartment , bool forceStrictCookingFormat);

  /// <summary>
  /// Drops forceStrictCookingFormat, whose declared default is false. bounds crosses as a HandleRef
  /// address, while the UInt32 packet multiplier and the four float multipliers go by value in
  /// declaration order.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_cookFluidMeshHotspot_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_cookFluidMeshHotspot_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef bounds , global::System.UInt32 packetSizeMultiplier , float restParticlesPerMeter , float kernelRadiusMultiplier , float motionLimitMultiplier , float collisionDistanceMultiplier , System.Runtime.InteropServices.HandleRef compartment);

  /// <summary>
  /// Drops compartment as well, whose declared default is NULL, leaving bounds and the five numeric
  /// settings.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_cookFluidMeshHotspot_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_cookFluidMeshHotspot_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef bounds , global::System.UInt32 packetSizeMultiplier , float restParticlesPerMeter , float kernelRadiusMultiplier , float motionLimitMultiplier , float collisionDistanceMultiplier);

  /// <summary>
  /// Follows the same create shape as the fluid and soft-body imports: the descriptor goes by
  /// HandleRef and the new object's address comes back as an IntPtr. The caller must wrap that
  /// address in a managed object itself.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_createCloth" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_createCloth_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef clothDesc);

  /// <Summary>
  /// NX_C_EXPORT void NxScene_releaseCloth NxScene::releaseCloth(NxCloth &cloth)
  /// </Summary>
  /// <param name="cloth"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_releaseCloth" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_releaseCloth_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef cloth);

  /// <summary>
  /// Count for the cloth list. NxScene_getCloths_INVOKE calls it after taking the list address and
  /// uses the result as the copy length.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNbCloths" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_getNbCloths_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Returns the cloth list address with no length; the only use shown is through
  /// NxScene_getCloths_INVOKE.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getCloths" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.IntPtr NxScene_getCloths_NATIVE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Cloth version of the two-call copy; the array length always equals the count from
  /// NxScene_getNbCloths_INVOKE.
  /// </summary>
  private static global::System.IntPtr [] NxScene_getCloths_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit) {
    // As with actors, a zero list address gives count zero entries, and a zero count gives an
    // empty array that reads no native memory.
    return CopyPointerArray(NxScene_getCloths_NATIVE(classPointer , call_explicit) , NxScene_getNbCloths_INVOKE(classPointer , call_explicit));
  }

  /// <Summary>
  /// NX_C_EXPORT NxSoftBody* NxScene_createSoftBody NxScene::createSoftBody(const NxSoftBodyDesc &softBodyDesc)
  /// </Summary>
  /// <param name="softBodyDesc"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_createSoftBody" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_createSoftBody_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef softBodyDesc);

  /// <Summary>
  /// NX_C_EXPORT void NxScene_releaseSoftBody NxScene::releaseSoftBody(NxSoftBody &softBody)
  /// </Summary>
  /// <param name="softBody"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_releaseSoftBody" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_releaseSoftBody_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef softBody);

  /// <summary>
  /// Count for the soft-body list, used by NxScene_getSoftBodies_INVOKE as the number of pointers
  /// to copy.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getNbSoftBodies" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.UInt32 NxScene_getNbSoftBodies_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Returns the soft-body list address with no length attached.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getSoftBodies" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::System.IntPtr NxScene_getSoftBodies_NATIVE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Soft-body version of the two-call copy, the last of the five enumerations that go through
  /// CopyPointerArray.
  /// </summary>
  private static global::System.IntPtr [] NxScene_getSoftBodies_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit) {
    // Example: a count of 5 with a valid address gives five addresses in list order. Editing the
    // returned array changes nothing in the scene.
    return CopyPointerArray(NxScene_getSoftBodies_NATIVE(classPointer , call_explicit) , NxScene_getNbSoftBodies_INVOKE(classPointer , call_explicit));
  }

  #region Class NxScene 
  /// <Summary>
  /// DoxyWrapper call for property void * NxScene::userData
  /// </Summary>
  [DllImport ("PhysX.dll" , EntryPoint = "set_NxScene_userData" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void set_NxScene_userData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , System.IntPtr newvalue);

  /// <Summary>
  /// DoxyWrapper call for property void * NxScene::userData
  /// </Summary>
  [DllImport ("PhysX.dll" , EntryPoint = "get_NxScene_userData" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr get_NxScene_userData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

  /// <Summary>
  /// DoxyWrapper call for property void * NxScene::extLink
  /// </Summary>
  [DllImport ("PhysX.dll" , EntryPoint = "set_NxScene_extLink" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void set_NxScene_extLink_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , System.IntPtr newvalue);

  /// <Summary>
  /// DoxyWrapper call for property void * NxScene::extLink
  /// </Summary>
  [DllImport ("PhysX.dll" , EntryPoint = "get_NxScene_extLink" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr get_NxScene_extLink_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

  /// <Summary>
  /// DoxyWrapper call for constructor NxScene::NxScene()
  /// </Summary>
  [DllImport ("PhysX.dll" , EntryPoint = "new_NxScene" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr new_NxScene_INVOKE(bool do_override);

  #endregion //Class NxScene


  /// <Summary>
  /// NxScene::saveToDesc(NxSceneDesc &desc) const
  /// </Summary>
  /// <param name="desc"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_saveToDesc" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_saveToDesc_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef desc);

  /// <Summary>
  /// NxScene::getFlags
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getFlags" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt32 NxScene_getFlags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NxScene::getSimType() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getSimType" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern global::PhysX.NET.NxSimulationType NxScene_getSimType_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NxScene::getInternal
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getInternal" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_getInternal_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <summary>
  /// Passes the vector by [In] ref, an input-only reference, so nothing is marshaled back.
  /// NxScene_getGravity below takes the same type with [In, Out] so that it can receive the vector.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setGravity" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setGravity_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , [In] ref global::PhysX.NET.NxVec3 vec);

  /// <Summary>
  /// void NxScene::getGravity(NxVec3 &vec)
  /// </Summary>
  /// <param name="vec"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getGravity" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_getGravity_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , [In , Out] ref global::PhysX.NET.NxVec3 vec);

  /// <Summary>
  /// NxScene::flushStream
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_flushStream" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_flushStream_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NxScene::setTiming()
  /// </Summary>
  /// <param name="maxTimestep"></param>
  /// <param name="maxIter"></param>
  /// <param name="method"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setTiming" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setTiming_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , float maxTimestep , System.UInt32 maxIter , NxTimeStepMethod method);

  /// <summary>
  /// Drops method; maxTimestep and maxIter still cross by value.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setTiming_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setTiming_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , float maxTimestep , System.UInt32 maxIter);

  /// <summary>
  /// Passes only maxTimestep, leaving the iteration count and method to the native export.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setTiming_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setTiming_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , float maxTimestep);

  /// <summary>
  /// Reads timing through three [In, Out] refs, which need assigned variables and receive the
  /// native values in place. numSubSteps is a UInt32 array rather than a ref: a null array reaches
  /// native code as a null pointer, while a non-null one is pinned and passed by address, so native
  /// writes appear in it after return.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getTiming" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_getTiming_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , [In , Out] ref float maxTimestep , [In , Out] ref global::System.UInt32 maxIter , [In , Out] ref global::PhysX.NET.NxTimeStepMethod method , global::System.UInt32 [] numSubSteps);

  /// <summary>
  /// Same three refs without numSubSteps, for callers that do not want that extra value.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getTiming_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_getTiming_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , [In , Out] ref float maxTimestep , [In , Out] ref global::System.UInt32 maxIter , [In , Out] ref global::PhysX.NET.NxTimeStepMethod method);

  /// <Summary>
  /// NxDebugRenderable* NxScene::getDebugRenderable()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getDebugRenderable" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_getDebugRenderable_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NX_C_EXPORT NxPhysicsSDK* NxScene_getPhysicsSDK NxScene::getPhysicsSDK()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getPhysicsSDK" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_getPhysicsSDK_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// void NxScene::getStats(NxSceneStats &stats) const
  /// </Summary>
  /// <param name="stats"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getStats" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_getStats_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef stats);

  /// <Summary>
  /// NxScene::getStats2() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getStats2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_getStats2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// void NxScene::getLimits(NxSceneLimits &limits) const
  /// </Summary>
  /// <param name="limits"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getLimits" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_getLimits_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef limits);

  /// <Summary>
  /// NxScene::setMaxCPUForLoadBalancing(NxReal cpuFraction)
  /// </Summary>
  /// <param name="cpuFraction"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setMaxCPUForLoadBalancing" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setMaxCPUForLoadBalancing_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , float cpuFraction);

  /// <Summary>
  /// NxScene::getMaxCPUForLoadBalancing() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getMaxCPUForLoadBalancing" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern float NxScene_getMaxCPUForLoadBalancing_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// bool NxScene::isWritable() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_isWritable" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_isWritable_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// void NxScene::simulate(NxReal elapsedTime)
  /// </Summary>
  /// <param name="elapsedTime"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_simulate" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_simulate_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , float elapsedTime);

  /// <Summary>
  /// bool NxScene::checkResults(NxSimulationStatus status, bool block)
  /// </Summary>
  /// <param name="status"></param>
  /// <param name="block"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_checkResults" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_checkResults_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , NxSimulationStatus status , bool block);

  /// <summary>
  /// Drops block, passing only the status value to the native export.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_checkResults_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_checkResults_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , NxSimulationStatus status);

  /// <Summary>
  /// NxScene::fetchResults(NxSimulationStatus status, bool block, NxU32 *errorState)
  /// </Summary>
  /// <param name="status"></param>
  /// <param name="block"></param>
  /// <param name="errorState"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_fetchResults" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_fetchResults_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , NxSimulationStatus status , bool block , global::System.UInt32 [] errorState);

  /// <summary>
  /// Drops errorState. In the widest form that value is a UInt32 array, pinned when present or sent
  /// as a null pointer when null.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_fetchResults_1" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_fetchResults_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , NxSimulationStatus status , bool block);

  /// <summary>
  /// Drops block too, passing only the status value.
  /// </summary>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_fetchResults_2" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_fetchResults_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , NxSimulationStatus status);

  /// <Summary>
  /// NxScene::flushCaches()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_flushCaches" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_flushCaches_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NxScene::readProfileData()
  /// </Summary>
  /// <param name="clearData"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_readProfileData" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_readProfileData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , bool clearData);

  /// <Summary>
  /// NxThreadPollResult NxScene::pollForWork(NxThreadWait waitType)
  /// </Summary>
  /// <param name="waitType"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_pollForWork" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern NxThreadPollResult NxScene_pollForWork_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , NxThreadWait waitType);

  /// <Summary>
  /// NxScene::resetPollForWork()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_resetPollForWork" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_resetPollForWork_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NxThreadPollResult NxScene::pollForBackgroundWork(NxThreadWait waitType)
  /// </Summary>
  /// <param name="waitType"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_pollForBackgroundWork" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern NxThreadPollResult NxScene_pollForBackgroundWork_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , NxThreadWait waitType);

  /// <Summary>
  /// NxScene::shutdownWorkerThreads()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_shutdownWorkerThreads" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_shutdownWorkerThreads_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NxScene::lockQueries()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_lockQueries" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_lockQueries_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NxScene::unlockQueries()
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_unlockQueries" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_unlockQueries_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// NxSceneQuery* NxScene::createSceneQuery(const NxSceneQueryDesc& desc)
  /// </Summary>
  /// <param name="desc"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_createSceneQuery" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.IntPtr NxScene_createSceneQuery_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef desc);

  /// <Summary>
  /// bool NxScene::releaseSceneQuery(NxSceneQuery& query)
  /// </Summary>
  /// <param name="query"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_releaseSceneQuery" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern bool NxScene_releaseSceneQuery_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.Runtime.InteropServices.HandleRef query);

  /// <Summary>
  /// void NxScene::setDynamicTreeRebuildRateHint(NxU32 dynamicTreeRebuildRateHint)
  /// </Summary>
  /// <param name="dynamicTreeRebuildRateHint"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setDynamicTreeRebuildRateHint" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setDynamicTreeRebuildRateHint_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.UInt32 dynamicTreeRebuildRateHint);

  /// <Summary>
  /// NxU32 NxScene::getDynamicTreeRebuildRateHint() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getDynamicTreeRebuildRateHint" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt32 NxScene_getDynamicTreeRebuildRateHint_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);

  /// <Summary>
  /// void NxScene::setSolverBatchSize(NxU32 solverBatchSize)
  /// </Summary>
  /// <param name="solverBatchSize"></param>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_setSolverBatchSize" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern void NxScene_setSolverBatchSize_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit , System.UInt32 solverBatchSize);

  /// <Summary>
  /// NxU32 NxScene::getSolverBatchSize() const
  /// </Summary>
  /// <returns></returns>
  [DllImport ("PhysX.dll" , EntryPoint = "NxScene_getSolverBatchSize" , CallingConvention = CallingConvention.StdCall , CharSet = CharSet.Ansi , SetLastError = false) , SuppressUnmanagedCodeSecurity]
  private static extern System.UInt32 NxScene_getSolverBatchSize_INVOKE(System.Runtime.InteropServices.HandleRef classPointer , bool call_explicit);
}

}
