/*
 * Builds the ordered list of native-callable function pointers for NxScene by extending the list
 * that the base class's CreateFunctionPointers returns. Every entry is made the same way: a
 * delegate of a slot-specific type wraps one `*_virtual` method, the delegate is stored in a
 * matching field, and Marshal.GetFunctionPointerForDelegate turns it into an IntPtr that is
 * appended to the list. The numeric suffix on each delegate type and field runs from 0 to 217 in
 * call order, so it equals that entry's offset past the base entries. The fields outlive the call
 * and keep every delegate reachable while its pointer may still be called.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
using PhysX.NET.Generator;

namespace PhysX.NET
{
    public partial class NxScene : DoxyBindObject
    {
        /// <summary>
        /// The base entries come first, then 218 more, one per numbered slot. Nothing here keys or
        /// sorts the list, so a pointer is identified only by its position. Each call builds new
        /// delegates and overwrites every field, so a pointer from an earlier call no longer has a
        /// field holding its delegate. Example: if the base list held 4 entries, the returned list
        /// holds 4 + 218 = 222.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            // The base call runs first, so its entries take the lowest positions and every pointer
            // added below is shifted by the base count. The list that comes back is extended in
            // place, not copied. If the base returned null, createActor_0_delegatefield would
            // still be assigned on the next line, and only then would the first rtn.Add throw
            // NullReferenceException.
            List<IntPtr> rtn = base.CreateFunctionPointers();
            // The delegate goes into a field, not a local, because GetFunctionPointerForDelegate
            // does not keep the delegate alive. If the delegate were collected, the pointer
            // already handed out would become invalid while native code could still call it. For
            // the same reason, this field must not be cleared or reassigned while that pointer is
            // in use.
            createActor_0_delegatefield = new createActor_0_delegate ( createActor_virtual );
            // The pointer's unmanaged signature comes from the delegate type
            // createActor_0_delegate, not from the target method, which is why every slot has its
            // own delegate type. This pointer lands at offset 0 after the base entries: with 6
            // base entries it sits at index 6.
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( createActor_0_delegatefield ) );
            // Each slot assigns its field before the Add that reads it. Swapping the two lines
            // would marshal whatever the field held before, which on a fresh field is null, and
            // GetFunctionPointerForDelegate rejects null with ArgumentNullException. releaseActor
            // takes offset 1, directly after createActor.
            releaseActor_1_delegatefield = new releaseActor_1_delegate ( releaseActor_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( releaseActor_1_delegatefield ) );
            createJoint_2_delegatefield = new createJoint_2_delegate ( createJoint_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( createJoint_2_delegatefield ) );
            releaseJoint_3_delegatefield = new releaseJoint_3_delegate ( releaseJoint_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( releaseJoint_3_delegatefield ) );
            // Slots 4 and 5 wrap different methods through separate delegate types. If a
            // `*_virtual` method's parameters or return type change, its delegate type must change
            // to match. Otherwise the delegate construction on that line no longer compiles,
            // because a method group converts only to a delegate with a compatible signature.
            createSpringAndDamperEffector_4_delegatefield = new createSpringAndDamperEffector_4_delegate ( createSpringAndDamperEffector_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( createSpringAndDamperEffector_4_delegatefield ) );
            createEffector_5_delegatefield = new createEffector_5_delegate ( createEffector_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( createEffector_5_delegatefield ) );
            releaseEffector_6_delegatefield = new releaseEffector_6_delegate ( releaseEffector_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( releaseEffector_6_delegatefield ) );
            // Offsets 7 through 28 form one unbroken run. Inserting an entry anywhere in it moves
            // every later slot up by one. For example, getForceFieldScale would move from 27 to 28
            // and getSolverBatchSize from 217 to 218, and the name suffixes would then disagree
            // with the positions unless they were renumbered.
            createForceField_7_delegatefield = new createForceField_7_delegate ( createForceField_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( createForceField_7_delegatefield ) );
            releaseForceField_8_delegatefield = new releaseForceField_8_delegate ( releaseForceField_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( releaseForceField_8_delegatefield ) );
            // getNbForceFields (9) and getForceFields (10) are two independent slots. The list
            // records nothing that ties a count to its array except that they sit next to each
            // other. With 2 base entries they land at indices 11 and 12.
            getNbForceFields_9_delegatefield = new getNbForceFields_9_delegate ( getNbForceFields_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNbForceFields_9_delegatefield ) );
            getForceFields_10_delegatefield = new getForceFields_10_delegate ( getForceFields_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getForceFields_10_delegatefield ) );
            createForceFieldLinearKernel_11_delegatefield = new createForceFieldLinearKernel_11_delegate ( createForceFieldLinearKernel_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( createForceFieldLinearKernel_11_delegatefield ) );
            releaseForceFieldLinearKernel_12_delegatefield = new releaseForceFieldLinearKernel_12_delegate ( releaseForceFieldLinearKernel_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( releaseForceFieldLinearKernel_12_delegatefield ) );
            getNbForceFieldLinearKernels_13_delegatefield = new getNbForceFieldLinearKernels_13_delegate ( getNbForceFieldLinearKernels_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNbForceFieldLinearKernels_13_delegatefield ) );
            // Creating these delegates runs none of the wrapped methods; it only binds them. Any
            // call order between resetForceFieldLinearKernelsIterator (14) and
            // getNextForceFieldLinearKernel (15) is therefore up to whoever calls the pointers,
            // and nothing here enforces it.
            resetForceFieldLinearKernelsIterator_14_delegatefield = new resetForceFieldLinearKernelsIterator_14_delegate ( resetForceFieldLinearKernelsIterator_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( resetForceFieldLinearKernelsIterator_14_delegatefield ) );
            getNextForceFieldLinearKernel_15_delegatefield = new getNextForceFieldLinearKernel_15_delegate ( getNextForceFieldLinearKernel_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNextForceFieldLinearKernel_15_delegatefield ) );
            createForceFieldShapeGroup_16_delegatefield = new createForceFieldShapeGroup_16_delegate ( createForceFieldShapeGroup_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( createForceFieldShapeGroup_16_delegatefield ) );
            releaseForceFieldShapeGroup_17_delegatefield = new releaseForceFieldShapeGroup_17_delegate ( releaseForceFieldShapeGroup_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( releaseForceFieldShapeGroup_17_delegatefield ) );
            getNbForceFieldShapeGroups_18_delegatefield = new getNbForceFieldShapeGroups_18_delegate ( getNbForceFieldShapeGroups_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNbForceFieldShapeGroups_18_delegatefield ) );
            resetForceFieldShapeGroupsIterator_19_delegatefield = new resetForceFieldShapeGroupsIterator_19_delegate ( resetForceFieldShapeGroupsIterator_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( resetForceFieldShapeGroupsIterator_19_delegatefield ) );
            getNextForceFieldShapeGroup_20_delegatefield = new getNextForceFieldShapeGroup_20_delegate ( getNextForceFieldShapeGroup_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNextForceFieldShapeGroup_20_delegatefield ) );
            // The variety and material slots run from 21 to 26, alternating create, getHighest and
            // release. With 3 base entries, createForceFieldVariety sits at index 24 and
            // releaseForceFieldMaterial at index 29.
            createForceFieldVariety_21_delegatefield = new createForceFieldVariety_21_delegate ( createForceFieldVariety_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( createForceFieldVariety_21_delegatefield ) );
            getHighestForceFieldVariety_22_delegatefield = new getHighestForceFieldVariety_22_delegate ( getHighestForceFieldVariety_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getHighestForceFieldVariety_22_delegatefield ) );
            releaseForceFieldVariety_23_delegatefield = new releaseForceFieldVariety_23_delegate ( releaseForceFieldVariety_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( releaseForceFieldVariety_23_delegatefield ) );
            createForceFieldMaterial_24_delegatefield = new createForceFieldMaterial_24_delegate ( createForceFieldMaterial_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( createForceFieldMaterial_24_delegatefield ) );
            getHighestForceFieldMaterial_25_delegatefield = new getHighestForceFieldMaterial_25_delegate ( getHighestForceFieldMaterial_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getHighestForceFieldMaterial_25_delegatefield ) );
            releaseForceFieldMaterial_26_delegatefield = new releaseForceFieldMaterial_26_delegate ( releaseForceFieldMaterial_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( releaseForceFieldMaterial_26_delegatefield ) );
            getForceFieldScale_27_delegatefield = new getForceFieldScale_27_delegate ( getForceFieldScale_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getForceFieldScale_27_delegatefield ) );
            setForceFieldScale_28_delegatefield = new setForceFieldScale_28_delegate ( setForceFieldScale_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setForceFieldScale_28_delegatefield ) );
            // createMaterial (29) and releaseMaterial (30) sit far from the material queries at 70
            // to 73. Related names are not grouped together in list order, so a slot's position
            // must be read from its suffix, not inferred from its neighbours by name.
            createMaterial_29_delegatefield = new createMaterial_29_delegate ( createMaterial_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( createMaterial_29_delegatefield ) );
            releaseMaterial_30_delegatefield = new releaseMaterial_30_delegate ( releaseMaterial_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( releaseMaterial_30_delegatefield ) );
            // The compartment slots 31 to 33 follow the material pair directly. With 10 base
            // entries, getCompartmentArray lands at index 43.
            createCompartment_31_delegatefield = new createCompartment_31_delegate ( createCompartment_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( createCompartment_31_delegatefield ) );
            getNbCompartments_32_delegatefield = new getNbCompartments_32_delegate ( getNbCompartments_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNbCompartments_32_delegatefield ) );
            getCompartmentArray_33_delegatefield = new getCompartmentArray_33_delegate ( getCompartmentArray_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getCompartmentArray_33_delegatefield ) );
            // Offsets 34 to 37 alternate setter then getter for actor and shape pair flags, and
            // getNbPairs and getPairFlagArray follow at 38 and 39. Removing any one of these would
            // pull every later slot, from getNbPairs onward, down by one.
            setActorPairFlags_34_delegatefield = new setActorPairFlags_34_delegate ( setActorPairFlags_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setActorPairFlags_34_delegatefield ) );
            getActorPairFlags_35_delegatefield = new getActorPairFlags_35_delegate ( getActorPairFlags_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getActorPairFlags_35_delegatefield ) );
            setShapePairFlags_36_delegatefield = new setShapePairFlags_36_delegate ( setShapePairFlags_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setShapePairFlags_36_delegatefield ) );
            getShapePairFlags_37_delegatefield = new getShapePairFlags_37_delegate ( getShapePairFlags_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getShapePairFlags_37_delegatefield ) );
            getNbPairs_38_delegatefield = new getNbPairs_38_delegate ( getNbPairs_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNbPairs_38_delegatefield ) );
            getPairFlagArray_39_delegatefield = new getPairFlagArray_39_delegate ( getPairFlagArray_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getPairFlagArray_39_delegatefield ) );
            // Offsets 40 to 47 keep the same set-then-get alternation for group collision,
            // dominance and actor-group pair flags, then close with a count slot (46) and an array
            // slot (47).
            setGroupCollisionFlag_40_delegatefield = new setGroupCollisionFlag_40_delegate ( setGroupCollisionFlag_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setGroupCollisionFlag_40_delegatefield ) );
            getGroupCollisionFlag_41_delegatefield = new getGroupCollisionFlag_41_delegate ( getGroupCollisionFlag_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getGroupCollisionFlag_41_delegatefield ) );
            setDominanceGroupPair_42_delegatefield = new setDominanceGroupPair_42_delegate ( setDominanceGroupPair_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setDominanceGroupPair_42_delegatefield ) );
            getDominanceGroupPair_43_delegatefield = new getDominanceGroupPair_43_delegate ( getDominanceGroupPair_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getDominanceGroupPair_43_delegatefield ) );
            setActorGroupPairFlags_44_delegatefield = new setActorGroupPairFlags_44_delegate ( setActorGroupPairFlags_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setActorGroupPairFlags_44_delegatefield ) );
            getActorGroupPairFlags_45_delegatefield = new getActorGroupPairFlags_45_delegate ( getActorGroupPairFlags_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getActorGroupPairFlags_45_delegatefield ) );
            getNbActorGroupPairs_46_delegatefield = new getNbActorGroupPairs_46_delegate ( getNbActorGroupPairs_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNbActorGroupPairs_46_delegatefield ) );
            getActorGroupPairArray_47_delegatefield = new getActorGroupPairArray_47_delegate ( getActorGroupPairArray_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getActorGroupPairArray_47_delegatefield ) );
            // Here the four setFilter slots (48 to 51) all come before the four getFilter slots
            // (52 to 55), unlike the set/get interleaving at 34 to 45. Reordering them to match
            // that style would change which method sits at each position from 48 to 55.
            setFilterOps_48_delegatefield = new setFilterOps_48_delegate ( setFilterOps_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setFilterOps_48_delegatefield ) );
            setFilterBool_49_delegatefield = new setFilterBool_49_delegate ( setFilterBool_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setFilterBool_49_delegatefield ) );
            setFilterConstant0_50_delegatefield = new setFilterConstant0_50_delegate ( setFilterConstant0_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setFilterConstant0_50_delegatefield ) );
            setFilterConstant1_51_delegatefield = new setFilterConstant1_51_delegate ( setFilterConstant1_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setFilterConstant1_51_delegatefield ) );
            getFilterOps_52_delegatefield = new getFilterOps_52_delegate ( getFilterOps_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getFilterOps_52_delegatefield ) );
            getFilterBool_53_delegatefield = new getFilterBool_53_delegate ( getFilterBool_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getFilterBool_53_delegatefield ) );
            getFilterConstant0_54_delegatefield = new getFilterConstant0_54_delegate ( getFilterConstant0_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getFilterConstant0_54_delegatefield ) );
            getFilterConstant1_55_delegatefield = new getFilterConstant1_55_delegate ( getFilterConstant1_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getFilterConstant1_55_delegatefield ) );
            // The actor queries take offsets 56 to 58. With 1 base entry, getActiveTransforms is
            // at index 59.
            getNbActors_56_delegatefield = new getNbActors_56_delegate ( getNbActors_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNbActors_56_delegatefield ) );
            getActors_57_delegatefield = new getActors_57_delegate ( getActors_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getActors_57_delegatefield ) );
            getActiveTransforms_58_delegatefield = new getActiveTransforms_58_delegate ( getActiveTransforms_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getActiveTransforms_58_delegatefield ) );
            // The three shape counts at 59, 60 and 61 are separate pointers. This method computes
            // no total, so any relation between getTotalNbShapes and the other two counts comes
            // from the wrapped methods, not from the list.
            getNbStaticShapes_59_delegatefield = new getNbStaticShapes_59_delegate ( getNbStaticShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNbStaticShapes_59_delegatefield ) );
            getNbDynamicShapes_60_delegatefield = new getNbDynamicShapes_60_delegate ( getNbDynamicShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNbDynamicShapes_60_delegatefield ) );
            getTotalNbShapes_61_delegatefield = new getTotalNbShapes_61_delegate ( getTotalNbShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getTotalNbShapes_61_delegatefield ) );
            getNbJoints_62_delegatefield = new getNbJoints_62_delegate ( getNbJoints_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNbJoints_62_delegatefield ) );
            // The joint slots (62 to 64) and the effector slots (65 to 67) share one layout:
            // count, reset, next. Each trio is three adjacent positions, in that order.
            resetJointIterator_63_delegatefield = new resetJointIterator_63_delegate ( resetJointIterator_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( resetJointIterator_63_delegatefield ) );
            getNextJoint_64_delegatefield = new getNextJoint_64_delegate ( getNextJoint_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNextJoint_64_delegatefield ) );
            getNbEffectors_65_delegatefield = new getNbEffectors_65_delegate ( getNbEffectors_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNbEffectors_65_delegatefield ) );
            resetEffectorIterator_66_delegatefield = new resetEffectorIterator_66_delegate ( resetEffectorIterator_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( resetEffectorIterator_66_delegatefield ) );
            getNextEffector_67_delegatefield = new getNextEffector_67_delegate ( getNextEffector_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNextEffector_67_delegatefield ) );
            // getBoundForIslandSize (68) and getIslandArrayFromActor (69) are registered side by
            // side. Like every other slot, their pointers are only created here, never called.
            getBoundForIslandSize_68_delegatefield = new getBoundForIslandSize_68_delegate ( getBoundForIslandSize_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getBoundForIslandSize_68_delegatefield ) );
            getIslandArrayFromActor_69_delegatefield = new getIslandArrayFromActor_69_delegate ( getIslandArrayFromActor_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getIslandArrayFromActor_69_delegatefield ) );
            // The material queries fill 70 to 73. With 5 base entries, getMaterialFromIndex is at
            // index 78.
            getNbMaterials_70_delegatefield = new getNbMaterials_70_delegate ( getNbMaterials_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNbMaterials_70_delegatefield ) );
            getMaterialArray_71_delegatefield = new getMaterialArray_71_delegate ( getMaterialArray_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getMaterialArray_71_delegatefield ) );
            getHighestMaterialIndex_72_delegatefield = new getHighestMaterialIndex_72_delegate ( getHighestMaterialIndex_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getHighestMaterialIndex_72_delegatefield ) );
            getMaterialFromIndex_73_delegatefield = new getMaterialFromIndex_73_delegate ( getMaterialFromIndex_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getMaterialFromIndex_73_delegatefield ) );
            // Sixteen slots from 74 to 89 strictly alternate setter then getter, so each getter
            // sits at its setter's offset plus one. Example: setUserContactReport is at 86 and
            // getUserContactReport at 87, which with 2 base entries is index 89.
            setUserNotify_74_delegatefield = new setUserNotify_74_delegate ( setUserNotify_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setUserNotify_74_delegatefield ) );
            getUserNotify_75_delegatefield = new getUserNotify_75_delegate ( getUserNotify_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getUserNotify_75_delegatefield ) );
            setFluidUserNotify_76_delegatefield = new setFluidUserNotify_76_delegate ( setFluidUserNotify_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setFluidUserNotify_76_delegatefield ) );
            getFluidUserNotify_77_delegatefield = new getFluidUserNotify_77_delegate ( getFluidUserNotify_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getFluidUserNotify_77_delegatefield ) );
            setClothUserNotify_78_delegatefield = new setClothUserNotify_78_delegate ( setClothUserNotify_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setClothUserNotify_78_delegatefield ) );
            getClothUserNotify_79_delegatefield = new getClothUserNotify_79_delegate ( getClothUserNotify_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getClothUserNotify_79_delegatefield ) );
            setSoftBodyUserNotify_80_delegatefield = new setSoftBodyUserNotify_80_delegate ( setSoftBodyUserNotify_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setSoftBodyUserNotify_80_delegatefield ) );
            getSoftBodyUserNotify_81_delegatefield = new getSoftBodyUserNotify_81_delegate ( getSoftBodyUserNotify_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getSoftBodyUserNotify_81_delegatefield ) );
            setUserContactModify_82_delegatefield = new setUserContactModify_82_delegate ( setUserContactModify_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setUserContactModify_82_delegatefield ) );
            getUserContactModify_83_delegatefield = new getUserContactModify_83_delegate ( getUserContactModify_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getUserContactModify_83_delegatefield ) );
            setUserTriggerReport_84_delegatefield = new setUserTriggerReport_84_delegate ( setUserTriggerReport_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setUserTriggerReport_84_delegatefield ) );
            getUserTriggerReport_85_delegatefield = new getUserTriggerReport_85_delegate ( getUserTriggerReport_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getUserTriggerReport_85_delegatefield ) );
            setUserContactReport_86_delegatefield = new setUserContactReport_86_delegate ( setUserContactReport_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setUserContactReport_86_delegatefield ) );
            getUserContactReport_87_delegatefield = new getUserContactReport_87_delegate ( getUserContactReport_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getUserContactReport_87_delegatefield ) );
            setUserActorPairFiltering_88_delegatefield = new setUserActorPairFiltering_88_delegate ( setUserActorPairFiltering_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setUserActorPairFiltering_88_delegatefield ) );
            getUserActorPairFiltering_89_delegatefield = new getUserActorPairFiltering_89_delegate ( getUserActorPairFiltering_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getUserActorPairFiltering_89_delegatefield ) );
            // Slots 90 to 93 all bind raycastAnyBounds_virtual, each through a different delegate
            // type. C# selects from the method group the member whose signature matches that type,
            // so each slot can reach a different overload. Within the list, only their order tells
            // these four apart.
            raycastAnyBounds_90_delegatefield = new raycastAnyBounds_90_delegate ( raycastAnyBounds_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAnyBounds_90_delegatefield ) );
            raycastAnyBounds_91_delegatefield = new raycastAnyBounds_91_delegate ( raycastAnyBounds_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAnyBounds_91_delegatefield ) );
            raycastAnyBounds_92_delegatefield = new raycastAnyBounds_92_delegate ( raycastAnyBounds_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAnyBounds_92_delegatefield ) );
            raycastAnyBounds_93_delegatefield = new raycastAnyBounds_93_delegate ( raycastAnyBounds_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAnyBounds_93_delegatefield ) );
            // raycastAnyShape takes five slots, 94 to 98, one more than raycastAnyBounds. The
            // overload counts differ between groups, so no fixed stride separates them. For
            // example, the first raycastAllBounds slot is at 99, not at 94 + 4.
            raycastAnyShape_94_delegatefield = new raycastAnyShape_94_delegate ( raycastAnyShape_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAnyShape_94_delegatefield ) );
            raycastAnyShape_95_delegatefield = new raycastAnyShape_95_delegate ( raycastAnyShape_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAnyShape_95_delegatefield ) );
            raycastAnyShape_96_delegatefield = new raycastAnyShape_96_delegate ( raycastAnyShape_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAnyShape_96_delegatefield ) );
            raycastAnyShape_97_delegatefield = new raycastAnyShape_97_delegate ( raycastAnyShape_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAnyShape_97_delegatefield ) );
            raycastAnyShape_98_delegatefield = new raycastAnyShape_98_delegate ( raycastAnyShape_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAnyShape_98_delegatefield ) );
            // raycastAllBounds takes five slots, 99 to 103. With 7 base entries, the last of them
            // is at index 110.
            raycastAllBounds_99_delegatefield = new raycastAllBounds_99_delegate ( raycastAllBounds_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAllBounds_99_delegatefield ) );
            raycastAllBounds_100_delegatefield = new raycastAllBounds_100_delegate ( raycastAllBounds_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAllBounds_100_delegatefield ) );
            raycastAllBounds_101_delegatefield = new raycastAllBounds_101_delegate ( raycastAllBounds_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAllBounds_101_delegatefield ) );
            raycastAllBounds_102_delegatefield = new raycastAllBounds_102_delegate ( raycastAllBounds_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAllBounds_102_delegatefield ) );
            raycastAllBounds_103_delegatefield = new raycastAllBounds_103_delegate ( raycastAllBounds_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAllBounds_103_delegatefield ) );
            // raycastAllShapes takes five slots, 104 to 108. Each delegate type still has to match
            // exactly one compatible method in the raycastAllShapes_virtual group, or the
            // construction is ambiguous or invalid and fails to compile.
            raycastAllShapes_104_delegatefield = new raycastAllShapes_104_delegate ( raycastAllShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAllShapes_104_delegatefield ) );
            raycastAllShapes_105_delegatefield = new raycastAllShapes_105_delegate ( raycastAllShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAllShapes_105_delegatefield ) );
            raycastAllShapes_106_delegatefield = new raycastAllShapes_106_delegate ( raycastAllShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAllShapes_106_delegatefield ) );
            raycastAllShapes_107_delegatefield = new raycastAllShapes_107_delegate ( raycastAllShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAllShapes_107_delegatefield ) );
            raycastAllShapes_108_delegatefield = new raycastAllShapes_108_delegate ( raycastAllShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastAllShapes_108_delegatefield ) );
            // raycastClosestBounds takes five slots, 109 to 113.
            raycastClosestBounds_109_delegatefield = new raycastClosestBounds_109_delegate ( raycastClosestBounds_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastClosestBounds_109_delegatefield ) );
            raycastClosestBounds_110_delegatefield = new raycastClosestBounds_110_delegate ( raycastClosestBounds_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastClosestBounds_110_delegatefield ) );
            raycastClosestBounds_111_delegatefield = new raycastClosestBounds_111_delegate ( raycastClosestBounds_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastClosestBounds_111_delegatefield ) );
            raycastClosestBounds_112_delegatefield = new raycastClosestBounds_112_delegate ( raycastClosestBounds_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastClosestBounds_112_delegatefield ) );
            raycastClosestBounds_113_delegatefield = new raycastClosestBounds_113_delegate ( raycastClosestBounds_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastClosestBounds_113_delegatefield ) );
            // raycastClosestShape is the only raycast group with six slots, 114 to 119. Adding or
            // dropping an overload here moves all overlap, sweep, fluid, cloth and later slots by
            // the same amount.
            raycastClosestShape_114_delegatefield = new raycastClosestShape_114_delegate ( raycastClosestShape_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastClosestShape_114_delegatefield ) );
            raycastClosestShape_115_delegatefield = new raycastClosestShape_115_delegate ( raycastClosestShape_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastClosestShape_115_delegatefield ) );
            raycastClosestShape_116_delegatefield = new raycastClosestShape_116_delegate ( raycastClosestShape_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastClosestShape_116_delegatefield ) );
            raycastClosestShape_117_delegatefield = new raycastClosestShape_117_delegate ( raycastClosestShape_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastClosestShape_117_delegatefield ) );
            raycastClosestShape_118_delegatefield = new raycastClosestShape_118_delegate ( raycastClosestShape_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastClosestShape_118_delegatefield ) );
            raycastClosestShape_119_delegatefield = new raycastClosestShape_119_delegate ( raycastClosestShape_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( raycastClosestShape_119_delegatefield ) );
            // The overlap groups take four slots each: sphere 120 to 123, AABB 124 to 127, OBB 128
            // to 131, capsule 132 to 135. Each group therefore starts four positions after the
            // previous one.
            overlapSphereShapes_120_delegatefield = new overlapSphereShapes_120_delegate ( overlapSphereShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( overlapSphereShapes_120_delegatefield ) );
            overlapSphereShapes_121_delegatefield = new overlapSphereShapes_121_delegate ( overlapSphereShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( overlapSphereShapes_121_delegatefield ) );
            overlapSphereShapes_122_delegatefield = new overlapSphereShapes_122_delegate ( overlapSphereShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( overlapSphereShapes_122_delegatefield ) );
            overlapSphereShapes_123_delegatefield = new overlapSphereShapes_123_delegate ( overlapSphereShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( overlapSphereShapes_123_delegatefield ) );
            // With 3 base entries, the first overlapAABBShapes slot (124) is at index 127 and the
            // last (127) is at index 130.
            overlapAABBShapes_124_delegatefield = new overlapAABBShapes_124_delegate ( overlapAABBShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( overlapAABBShapes_124_delegatefield ) );
            overlapAABBShapes_125_delegatefield = new overlapAABBShapes_125_delegate ( overlapAABBShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( overlapAABBShapes_125_delegatefield ) );
            overlapAABBShapes_126_delegatefield = new overlapAABBShapes_126_delegate ( overlapAABBShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( overlapAABBShapes_126_delegatefield ) );
            overlapAABBShapes_127_delegatefield = new overlapAABBShapes_127_delegate ( overlapAABBShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( overlapAABBShapes_127_delegatefield ) );
            overlapOBBShapes_128_delegatefield = new overlapOBBShapes_128_delegate ( overlapOBBShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( overlapOBBShapes_128_delegatefield ) );
            overlapOBBShapes_129_delegatefield = new overlapOBBShapes_129_delegate ( overlapOBBShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( overlapOBBShapes_129_delegatefield ) );
            overlapOBBShapes_130_delegatefield = new overlapOBBShapes_130_delegate ( overlapOBBShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( overlapOBBShapes_130_delegatefield ) );
            overlapOBBShapes_131_delegatefield = new overlapOBBShapes_131_delegate ( overlapOBBShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( overlapOBBShapes_131_delegatefield ) );
            // The capsule overlaps end at 135. The sweep-cache slots that follow start at 136
            // regardless of how the overlap overloads are ordered inside their group.
            overlapCapsuleShapes_132_delegatefield = new overlapCapsuleShapes_132_delegate ( overlapCapsuleShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( overlapCapsuleShapes_132_delegatefield ) );
            overlapCapsuleShapes_133_delegatefield = new overlapCapsuleShapes_133_delegate ( overlapCapsuleShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( overlapCapsuleShapes_133_delegatefield ) );
            overlapCapsuleShapes_134_delegatefield = new overlapCapsuleShapes_134_delegate ( overlapCapsuleShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( overlapCapsuleShapes_134_delegatefield ) );
            overlapCapsuleShapes_135_delegatefield = new overlapCapsuleShapes_135_delegate ( overlapCapsuleShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( overlapCapsuleShapes_135_delegatefield ) );
            // createSweepCache (136) and releaseSweepCache (137) are registered as plain adjacent
            // slots. Nothing here ties a cache's lifetime to the sweep slots that follow.
            createSweepCache_136_delegatefield = new createSweepCache_136_delegate ( createSweepCache_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( createSweepCache_136_delegatefield ) );
            releaseSweepCache_137_delegatefield = new releaseSweepCache_137_delegate ( releaseSweepCache_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( releaseSweepCache_137_delegatefield ) );
            // linearOBBSweep and linearCapsuleSweep take three slots each, 138 to 140 and 141 to
            // 143. Both groups bind one method group through three distinct delegate types.
            linearOBBSweep_138_delegatefield = new linearOBBSweep_138_delegate ( linearOBBSweep_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( linearOBBSweep_138_delegatefield ) );
            linearOBBSweep_139_delegatefield = new linearOBBSweep_139_delegate ( linearOBBSweep_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( linearOBBSweep_139_delegatefield ) );
            linearOBBSweep_140_delegatefield = new linearOBBSweep_140_delegate ( linearOBBSweep_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( linearOBBSweep_140_delegatefield ) );
            linearCapsuleSweep_141_delegatefield = new linearCapsuleSweep_141_delegate ( linearCapsuleSweep_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( linearCapsuleSweep_141_delegatefield ) );
            linearCapsuleSweep_142_delegatefield = new linearCapsuleSweep_142_delegate ( linearCapsuleSweep_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( linearCapsuleSweep_142_delegatefield ) );
            linearCapsuleSweep_143_delegatefield = new linearCapsuleSweep_143_delegate ( linearCapsuleSweep_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( linearCapsuleSweep_143_delegatefield ) );
            // cullShapes takes three slots, 144 to 146. With 4 base entries, the last one is at
            // index 150.
            cullShapes_144_delegatefield = new cullShapes_144_delegate ( cullShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( cullShapes_144_delegatefield ) );
            cullShapes_145_delegatefield = new cullShapes_145_delegate ( cullShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( cullShapes_145_delegatefield ) );
            cullShapes_146_delegatefield = new cullShapes_146_delegate ( cullShapes_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( cullShapes_146_delegatefield ) );
            // The checkOverlap groups mirror the overlap groups at four slots each: sphere 147 to
            // 150, AABB 151 to 154, OBB 155 to 158, capsule 159 to 162. Sixteen slots in all, the
            // same count as offsets 120 to 135.
            checkOverlapSphere_147_delegatefield = new checkOverlapSphere_147_delegate ( checkOverlapSphere_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( checkOverlapSphere_147_delegatefield ) );
            checkOverlapSphere_148_delegatefield = new checkOverlapSphere_148_delegate ( checkOverlapSphere_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( checkOverlapSphere_148_delegatefield ) );
            checkOverlapSphere_149_delegatefield = new checkOverlapSphere_149_delegate ( checkOverlapSphere_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( checkOverlapSphere_149_delegatefield ) );
            checkOverlapSphere_150_delegatefield = new checkOverlapSphere_150_delegate ( checkOverlapSphere_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( checkOverlapSphere_150_delegatefield ) );
            checkOverlapAABB_151_delegatefield = new checkOverlapAABB_151_delegate ( checkOverlapAABB_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( checkOverlapAABB_151_delegatefield ) );
            checkOverlapAABB_152_delegatefield = new checkOverlapAABB_152_delegate ( checkOverlapAABB_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( checkOverlapAABB_152_delegatefield ) );
            checkOverlapAABB_153_delegatefield = new checkOverlapAABB_153_delegate ( checkOverlapAABB_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( checkOverlapAABB_153_delegatefield ) );
            checkOverlapAABB_154_delegatefield = new checkOverlapAABB_154_delegate ( checkOverlapAABB_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( checkOverlapAABB_154_delegatefield ) );
            checkOverlapOBB_155_delegatefield = new checkOverlapOBB_155_delegate ( checkOverlapOBB_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( checkOverlapOBB_155_delegatefield ) );
            checkOverlapOBB_156_delegatefield = new checkOverlapOBB_156_delegate ( checkOverlapOBB_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( checkOverlapOBB_156_delegatefield ) );
            checkOverlapOBB_157_delegatefield = new checkOverlapOBB_157_delegate ( checkOverlapOBB_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( checkOverlapOBB_157_delegatefield ) );
            checkOverlapOBB_158_delegatefield = new checkOverlapOBB_158_delegate ( checkOverlapOBB_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( checkOverlapOBB_158_delegatefield ) );
            checkOverlapCapsule_159_delegatefield = new checkOverlapCapsule_159_delegate ( checkOverlapCapsule_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( checkOverlapCapsule_159_delegatefield ) );
            checkOverlapCapsule_160_delegatefield = new checkOverlapCapsule_160_delegate ( checkOverlapCapsule_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( checkOverlapCapsule_160_delegatefield ) );
            checkOverlapCapsule_161_delegatefield = new checkOverlapCapsule_161_delegate ( checkOverlapCapsule_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( checkOverlapCapsule_161_delegatefield ) );
            checkOverlapCapsule_162_delegatefield = new checkOverlapCapsule_162_delegate ( checkOverlapCapsule_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( checkOverlapCapsule_162_delegatefield ) );
            // The fluid slots run from createFluid at 163 to getFluids at 166, and three
            // cookFluidMeshHotspot slots follow at 167 to 169.
            createFluid_163_delegatefield = new createFluid_163_delegate ( createFluid_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( createFluid_163_delegatefield ) );
            releaseFluid_164_delegatefield = new releaseFluid_164_delegate ( releaseFluid_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( releaseFluid_164_delegatefield ) );
            getNbFluids_165_delegatefield = new getNbFluids_165_delegate ( getNbFluids_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNbFluids_165_delegatefield ) );
            getFluids_166_delegatefield = new getFluids_166_delegate ( getFluids_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getFluids_166_delegatefield ) );
            cookFluidMeshHotspot_167_delegatefield = new cookFluidMeshHotspot_167_delegate ( cookFluidMeshHotspot_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( cookFluidMeshHotspot_167_delegatefield ) );
            cookFluidMeshHotspot_168_delegatefield = new cookFluidMeshHotspot_168_delegate ( cookFluidMeshHotspot_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( cookFluidMeshHotspot_168_delegatefield ) );
            cookFluidMeshHotspot_169_delegatefield = new cookFluidMeshHotspot_169_delegate ( cookFluidMeshHotspot_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( cookFluidMeshHotspot_169_delegatefield ) );
            // Cloth (170 to 173) and soft body (174 to 177) share one four-slot layout: create,
            // release, count, array. The second block therefore starts exactly four positions
            // after the first.
            createCloth_170_delegatefield = new createCloth_170_delegate ( createCloth_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( createCloth_170_delegatefield ) );
            releaseCloth_171_delegatefield = new releaseCloth_171_delegate ( releaseCloth_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( releaseCloth_171_delegatefield ) );
            getNbCloths_172_delegatefield = new getNbCloths_172_delegate ( getNbCloths_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNbCloths_172_delegatefield ) );
            getCloths_173_delegatefield = new getCloths_173_delegate ( getCloths_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getCloths_173_delegatefield ) );
            createSoftBody_174_delegatefield = new createSoftBody_174_delegate ( createSoftBody_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( createSoftBody_174_delegatefield ) );
            releaseSoftBody_175_delegatefield = new releaseSoftBody_175_delegate ( releaseSoftBody_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( releaseSoftBody_175_delegatefield ) );
            getNbSoftBodies_176_delegatefield = new getNbSoftBodies_176_delegate ( getNbSoftBodies_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getNbSoftBodies_176_delegatefield ) );
            getSoftBodies_177_delegatefield = new getSoftBodies_177_delegate ( getSoftBodies_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getSoftBodies_177_delegatefield ) );
            // Offsets 178 to 184 are single-slot entries, so each name has exactly one pointer.
            // With 2 base entries, flushStream is at index 186.
            saveToDesc_178_delegatefield = new saveToDesc_178_delegate ( saveToDesc_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( saveToDesc_178_delegatefield ) );
            getFlags_179_delegatefield = new getFlags_179_delegate ( getFlags_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getFlags_179_delegatefield ) );
            getSimType_180_delegatefield = new getSimType_180_delegate ( getSimType_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getSimType_180_delegatefield ) );
            getInternal_181_delegatefield = new getInternal_181_delegate ( getInternal_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getInternal_181_delegatefield ) );
            setGravity_182_delegatefield = new setGravity_182_delegate ( setGravity_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setGravity_182_delegatefield ) );
            getGravity_183_delegatefield = new getGravity_183_delegate ( getGravity_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getGravity_183_delegatefield ) );
            flushStream_184_delegatefield = new flushStream_184_delegate ( flushStream_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( flushStream_184_delegatefield ) );
            // setTiming has three slots (185 to 187) but getTiming only two (188 to 189). Setter
            // and getter overloads are not paired one to one, and each getTiming slot's position
            // is fixed only by its own suffix.
            setTiming_185_delegatefield = new setTiming_185_delegate ( setTiming_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setTiming_185_delegatefield ) );
            setTiming_186_delegatefield = new setTiming_186_delegate ( setTiming_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setTiming_186_delegatefield ) );
            setTiming_187_delegatefield = new setTiming_187_delegate ( setTiming_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setTiming_187_delegatefield ) );
            getTiming_188_delegatefield = new getTiming_188_delegate ( getTiming_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getTiming_188_delegatefield ) );
            getTiming_189_delegatefield = new getTiming_189_delegate ( getTiming_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getTiming_189_delegatefield ) );
            getDebugRenderable_190_delegatefield = new getDebugRenderable_190_delegate ( getDebugRenderable_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getDebugRenderable_190_delegatefield ) );
            // Offsets 190 to 194 are single-slot queries. getStats (192) and getStats2 (193) are
            // separate method groups with separate delegate types, not overloads of one method.
            getPhysicsSDK_191_delegatefield = new getPhysicsSDK_191_delegate ( getPhysicsSDK_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getPhysicsSDK_191_delegatefield ) );
            getStats_192_delegatefield = new getStats_192_delegate ( getStats_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getStats_192_delegatefield ) );
            getStats2_193_delegatefield = new getStats2_193_delegate ( getStats2_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getStats2_193_delegatefield ) );
            getLimits_194_delegatefield = new getLimits_194_delegate ( getLimits_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getLimits_194_delegatefield ) );
            // The load-balancing pair takes 195 and 196, and isWritable follows at 197.
            setMaxCPUForLoadBalancing_195_delegatefield = new setMaxCPUForLoadBalancing_195_delegate ( setMaxCPUForLoadBalancing_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setMaxCPUForLoadBalancing_195_delegatefield ) );
            getMaxCPUForLoadBalancing_196_delegatefield = new getMaxCPUForLoadBalancing_196_delegate ( getMaxCPUForLoadBalancing_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getMaxCPUForLoadBalancing_196_delegatefield ) );
            isWritable_197_delegatefield = new isWritable_197_delegate ( isWritable_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( isWritable_197_delegatefield ) );
            // simulate (198), checkResults (199, 200) and fetchResults (201 to 203) are only
            // wrapped here. However these must be ordered at run time, that order is enforced, if
            // at all, by whoever invokes the pointers.
            simulate_198_delegatefield = new simulate_198_delegate ( simulate_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( simulate_198_delegatefield ) );
            checkResults_199_delegatefield = new checkResults_199_delegate ( checkResults_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( checkResults_199_delegatefield ) );
            checkResults_200_delegatefield = new checkResults_200_delegate ( checkResults_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( checkResults_200_delegatefield ) );
            fetchResults_201_delegatefield = new fetchResults_201_delegate ( fetchResults_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( fetchResults_201_delegatefield ) );
            fetchResults_202_delegatefield = new fetchResults_202_delegate ( fetchResults_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( fetchResults_202_delegatefield ) );
            fetchResults_203_delegatefield = new fetchResults_203_delegate ( fetchResults_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( fetchResults_203_delegatefield ) );
            // Offsets 204 to 209 are single-slot entries. With 8 base entries,
            // shutdownWorkerThreads is at index 217.
            flushCaches_204_delegatefield = new flushCaches_204_delegate ( flushCaches_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( flushCaches_204_delegatefield ) );
            readProfileData_205_delegatefield = new readProfileData_205_delegate ( readProfileData_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( readProfileData_205_delegatefield ) );
            pollForWork_206_delegatefield = new pollForWork_206_delegate ( pollForWork_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( pollForWork_206_delegatefield ) );
            resetPollForWork_207_delegatefield = new resetPollForWork_207_delegate ( resetPollForWork_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( resetPollForWork_207_delegatefield ) );
            pollForBackgroundWork_208_delegatefield = new pollForBackgroundWork_208_delegate ( pollForBackgroundWork_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( pollForBackgroundWork_208_delegatefield ) );
            shutdownWorkerThreads_209_delegatefield = new shutdownWorkerThreads_209_delegate ( shutdownWorkerThreads_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( shutdownWorkerThreads_209_delegatefield ) );
            // lockQueries (210) and unlockQueries (211) become two separate pointers. This method
            // pairs them only by position and does not make sure a lock is matched by an unlock.
            lockQueries_210_delegatefield = new lockQueries_210_delegate ( lockQueries_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( lockQueries_210_delegatefield ) );
            unlockQueries_211_delegatefield = new unlockQueries_211_delegate ( unlockQueries_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( unlockQueries_211_delegatefield ) );
            // createSceneQuery (212) and releaseSceneQuery (213) follow the same adjacent
            // create/release layout as the sweep-cache slots at 136 and 137.
            createSceneQuery_212_delegatefield = new createSceneQuery_212_delegate ( createSceneQuery_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( createSceneQuery_212_delegatefield ) );
            releaseSceneQuery_213_delegatefield = new releaseSceneQuery_213_delegate ( releaseSceneQuery_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( releaseSceneQuery_213_delegatefield ) );
            setDynamicTreeRebuildRateHint_214_delegatefield = new setDynamicTreeRebuildRateHint_214_delegate ( setDynamicTreeRebuildRateHint_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setDynamicTreeRebuildRateHint_214_delegatefield ) );
            getDynamicTreeRebuildRateHint_215_delegatefield = new getDynamicTreeRebuildRateHint_215_delegate ( getDynamicTreeRebuildRateHint_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getDynamicTreeRebuildRateHint_215_delegatefield ) );
            // The rebuild-rate hint and solver batch size take the last four slots, 214 to 217. A
            // new entry added after getSolverBatchSize gets offset 218. In this list, that is the
            // only place an addition leaves every existing position unchanged.
            setSolverBatchSize_216_delegatefield = new setSolverBatchSize_216_delegate ( setSolverBatchSize_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( setSolverBatchSize_216_delegatefield ) );
            getSolverBatchSize_217_delegatefield = new getSolverBatchSize_217_delegate ( getSolverBatchSize_virtual );
            rtn.Add ( Marshal.GetFunctionPointerForDelegate ( getSolverBatchSize_217_delegatefield ) );
            // The caller receives only IntPtrs, with the base entries first and the 218 added here
            // after them. Once this method returns, the fields are the only references shown that
            // keep each delegate alive, and they last as long as this NxScene instance does.
            return rtn;
        }
    }
}
