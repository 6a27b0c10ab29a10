using System;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET {
    
    /// <summary>
    /// Wraps a native simulation scene holding actors, joints, effectors and force fields.
    /// </summary>
    public partial class NxScene : DoxyBindObject {
        
        /// <summary>
        /// Wraps an existing native scene pointer. The constructor is internal, so instances come
        /// from the binding, not from user code.
        /// </summary>
        internal NxScene(IntPtr ptr) : base (ptr) { }
        
        /// <summary>
        /// Creates an actor and adds it to the scene.
        /// </summary>
        /// <param name="desc">The descriptor used to create the actor.</param>
        /// <returns></returns>
        public virtual NxActor createActor(NxActorDescBase desc) {
            // While doSetFunctionPointers is set, the base implementation must not run: the call
            // throws instead of reaching native code. Every public member of this class starts
            // with the same guard, so a subclass must override any member it exposes this way.
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // A null descriptor is sent to native code as NullRef rather than failing here. The
            // native pointer that comes back is wrapped through NxActor.GetClass.
            return NxActor.GetClass(NxScene_createActor_INVOKE(ClassPointer, doSetFunctionPointers, ((desc != null) ? desc.ClassPointer : NullRef)));
        }
        /// <summary>
        /// Private callback taking raw pointers. It converts the descriptor pointer to its wrapper,
        /// calls the virtual member so an override runs, and hands back the raw handle. If the
        /// override returns null, the .ClassPointer access throws inside the callback.
        /// </summary>
        private IntPtr createActor_virtual(IntPtr desc) {
            return createActor(NxActorDescBase.GetClass(desc)).ClassPointer.Handle;
        }
        
        /// <summary>
        /// Release an actor from the scene.
        /// </summary>
        /// <param name="actor">The actor to release.</param>
        public virtual void releaseActor(NxActor actor) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxScene_releaseActor_INVOKE(ClassPointer, doSetFunctionPointers, ((actor != null) ? actor.ClassPointer : NullRef));
        }
        /// <summary>
        /// Callback from native code. The pointer is converted to its wrapper before dispatching to
        /// the virtual member, so overrides only ever see managed types.
        /// </summary>
        private void releaseActor_virtual(IntPtr actor) {
            releaseActor(NxActor.GetClass(actor));
        }
        
        /// <summary>
        /// Create a joint and adds it to the %NxScene.
        /// <para>Since version 2.4.2</para>
        /// </summary>
        public virtual NxJoint createJoint(NxJointDesc jointDesc) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxJoint.GetClass(NxScene_createJoint_INVOKE(ClassPointer, doSetFunctionPointers, ((jointDesc != null) ? jointDesc.ClassPointer : NullRef)));
        }
        private IntPtr createJoint_virtual(IntPtr jointDesc) {
            return createJoint(NxJointDesc.GetClass(jointDesc)).ClassPointer.Handle;
        }
        
        /// <summary>
        /// Releases a joint from the scene.
        /// <para>Since version 2.4.2</para>
        /// </summary>
        public virtual void releaseJoint(NxJoint joint) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxScene_releaseJoint_INVOKE(ClassPointer, doSetFunctionPointers, ((joint != null) ? joint.ClassPointer : NullRef));
        }
        private void releaseJoint_virtual(IntPtr joint) {
            releaseJoint(NxJoint.GetClass(joint));
        }
        
        /// <summary>
        /// Creates a %NxSpringAndDamperEffector object with the specified parameters.
        /// </summary>
        public virtual NxSpringAndDamperEffector createSpringAndDamperEffector(NxSpringAndDamperEffectorDesc springDesc) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxSpringAndDamperEffector.GetClass(NxScene_createSpringAndDamperEffector_INVOKE(ClassPointer, doSetFunctionPointers, ((springDesc != null) ? springDesc.ClassPointer : NullRef)));
        }
        private IntPtr createSpringAndDamperEffector_virtual(IntPtr springDesc) {
            return createSpringAndDamperEffector(NxSpringAndDamperEffectorDesc.GetClass(springDesc)).ClassPointer.Handle;
        }
        
        /// <summary>
        /// Create a new effector object and add it to the NxScene.
        /// </summary>
        public virtual NxEffector createEffector(NxEffectorDesc desc) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxEffector.GetClass(NxScene_createEffector_INVOKE(ClassPointer, doSetFunctionPointers, ((desc != null) ? desc.ClassPointer : NullRef)));
        }
        private IntPtr createEffector_virtual(IntPtr desc) {
            return createEffector(NxEffectorDesc.GetClass(desc)).ClassPointer.Handle;
        }
        
        /// <summary>
        /// Deletes an effector object and removes it from the NxScene.
        /// </summary>
        public virtual void releaseEffector(NxEffector effector) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxScene_releaseEffector_INVOKE(ClassPointer, doSetFunctionPointers, ((effector != null) ? effector.ClassPointer : NullRef));
        }
        private void releaseEffector_virtual(IntPtr effector) {
            releaseEffector(NxEffector.GetClass(effector));
        }
        
        /// <summary>
        /// Create a new force field.
        /// </summary>
        public virtual NxForceField createForceField(NxForceFieldDesc forceFieldDesc) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxForceField.GetClass(NxScene_createForceField_INVOKE(ClassPointer, doSetFunctionPointers, ((forceFieldDesc != null) ? forceFieldDesc.ClassPointer : NullRef)));
        }
        private IntPtr createForceField_virtual(IntPtr forceFieldDesc) {
            return createForceField(NxForceFieldDesc.GetClass(forceFieldDesc)).ClassPointer.Handle;
        }
        
        /// <summary>
        /// Deletes a force field object.
        /// </summary>
        public virtual void releaseForceField(NxForceField forceField) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxScene_releaseForceField_INVOKE(ClassPointer, doSetFunctionPointers, ((forceField != null) ? forceField.ClassPointer : NullRef));
        }
        private void releaseForceField_virtual(IntPtr forceField) {
            releaseForceField(NxForceField.GetClass(forceField));
        }
        
        /// <summary>
        /// Returns the number of force fields in the NxScene.
        /// </summary>
        public virtual uint getNbForceFields() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxScene_getNbForceFields_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private uint getNbForceFields_virtual() {
            return getNbForceFields();
        }
        
        /// <summary>
        /// Returns the pointer to the array of NxForceField objects.
        /// </summary>
        public virtual DoxyBindArray<NxForceField> getForceFields() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // The native result is converted to DoxyBindArray<NxForceField> by an explicit
            // conversion. Its length follows whatever the native call returns; getNbForceFields
            // gives the count separately.
            return (DoxyBindArray<NxForceField>)NxScene_getForceFields_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private IntPtr[] getForceFields_virtual() {
            // The managed array is converted back to IntPtr[] for the native caller. A null return
            // from an override depends on how that conversion treats null.
            return (IntPtr[])getForceFields();
        }
        
        /// <summary>
        /// Create a new force field linear kernel.
        /// <para>Since 2.4.0</para>
        /// </summary>
        public virtual NxForceFieldLinearKernel createForceFieldLinearKernel(NxForceFieldLinearKernelDesc kernelDesc) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Linear kernels are created on the scene. They are released only through
            // releaseForceFieldLinearKernel, with a null kernel passed as NullRef.
            return NxForceFieldLinearKernel.GetClass(NxScene_createForceFieldLinearKernel_INVOKE(ClassPointer, doSetFunctionPointers, ((kernelDesc != null) ? kernelDesc.ClassPointer : NullRef)));
        }
        private IntPtr createForceFieldLinearKernel_virtual(IntPtr kernelDesc) {
            return createForceFieldLinearKernel(NxForceFieldLinearKernelDesc.GetClass(kernelDesc)).ClassPointer.Handle;
        }
        
        /// <summary>
        /// Deletes a force field linear kernel object.
        /// <para>Since 2.4.0</para>
        /// </summary>
        public virtual void releaseForceFieldLinearKernel(NxForceFieldLinearKernel kernel) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxScene_releaseForceFieldLinearKernel_INVOKE(ClassPointer, doSetFunctionPointers, ((kernel != null) ? kernel.ClassPointer : NullRef));
        }
        private void releaseForceFieldLinearKernel_virtual(IntPtr kernel) {
            releaseForceFieldLinearKernel(NxForceFieldLinearKernel.GetClass(kernel));
        }
        
        /// <summary>
        /// Returns the number of force field linear kernels in the NxScene.
        /// <para>Since 2.4.0</para>
        /// </summary>
        public virtual uint getNbForceFieldLinearKernels() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxScene_getNbForceFieldLinearKernels_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private uint getNbForceFieldLinearKernels_virtual() {
            return getNbForceFieldLinearKernels();
        }
        
        /// <summary>
        /// Resets the pointer to the first force field linear kernel, to be used in conjunction with getNextForceFieldLinearKernel().
        /// <para>Since 2.4.0</para>
        /// </summary>
        public virtual void resetForceFieldLinearKernelsIterator() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Resets the scene's internal iterator position. Call this before a loop of
            // getNextForceFieldLinearKernel calls; the iterator state lives in the native scene,
            // so two loops running at once share it.
            NxScene_resetForceFieldLinearKernelsIterator_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private void resetForceFieldLinearKernelsIterator_virtual() {
            resetForceFieldLinearKernelsIterator();
        }
        
        /// <summary>
        /// Returns the next force field linear kernel.
        /// <para>Since 2.4.0</para>
        /// </summary>
        public virtual NxForceFieldLinearKernel getNextForceFieldLinearKernel() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Advances the iterator set up by resetForceFieldLinearKernelsIterator. The number of
            // valid steps is given by getNbForceFieldLinearKernels.
            return NxForceFieldLinearKernel.GetClass(NxScene_getNextForceFieldLinearKernel_INVOKE(ClassPointer, doSetFunctionPointers));
        }
        private IntPtr getNextForceFieldLinearKernel_virtual() {
            // If the override returns null when the iteration has ended, this access throws in the
            // callback.
            return getNextForceFieldLinearKernel().ClassPointer.Handle;
        }
        
        /// <summary>
        /// Create a new force field shape group.
        /// </summary>
        public virtual NxForceFieldShapeGroup createForceFieldShapeGroup(NxForceFieldShapeGroupDesc desc) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxForceFieldShapeGroup.GetClass(NxScene_createForceFieldShapeGroup_INVOKE(ClassPointer, doSetFunctionPointers, ((desc != null) ? desc.ClassPointer : NullRef)));
        }
        private IntPtr createForceFieldShapeGroup_virtual(IntPtr desc) {
            return createForceFieldShapeGroup(NxForceFieldShapeGroupDesc.GetClass(desc)).ClassPointer.Handle;
        }
        
        /// <summary>
        /// Deletes a force field shape group object.
        /// </summary>
        public virtual void releaseForceFieldShapeGroup(NxForceFieldShapeGroup group) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxScene_releaseForceFieldShapeGroup_INVOKE(ClassPointer, doSetFunctionPointers, ((group != null) ? group.ClassPointer : NullRef));
        }
        private void releaseForceFieldShapeGroup_virtual(IntPtr group) {
            releaseForceFieldShapeGroup(NxForceFieldShapeGroup.GetClass(group));
        }
        
        /// <summary>
        /// Returns the number of force field shape groups in the NxScene.
        /// </summary>
        public virtual uint getNbForceFieldShapeGroups() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxScene_getNbForceFieldShapeGroups_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private uint getNbForceFieldShapeGroups_virtual() {
            return getNbForceFieldShapeGroups();
        }
        
        /// <summary>
        /// Resets the pointer to the first force field shape group, to be used in conjunction with getNextForceFieldShapeGroup().
        /// </summary>
        public virtual void resetForceFieldShapeGroupsIterator() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Iterator state for shape groups belongs to the scene. Reset it before walking the
            // groups with getNextForceFieldShapeGroup.
            NxScene_resetForceFieldShapeGroupsIterator_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private void resetForceFieldShapeGroupsIterator_virtual() {
            resetForceFieldShapeGroupsIterator();
        }
        
        /// <summary>
        /// Returns the next force field shape group.
        /// </summary>
        public virtual NxForceFieldShapeGroup getNextForceFieldShapeGroup() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Pair this with a prior reset call. getNbForceFieldShapeGroups bounds the loop.
            return NxForceFieldShapeGroup.GetClass(NxScene_getNextForceFieldShapeGroup_INVOKE(ClassPointer, doSetFunctionPointers));
        }
        private IntPtr getNextForceFieldShapeGroup_virtual() {
            return getNextForceFieldShapeGroup().ClassPointer.Handle;
        }
        
        /// <summary>
        /// Create a new force field variety.
        /// <para>A new force field variety is created and returned.</para>
        /// </summary>
        public virtual ushort createForceFieldVariety() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Varieties are identified by a ushort, so ids lie in 0 to 65535. The returned id is
            // what setForceFieldScale and releaseForceFieldVariety take.
            return NxScene_createForceFieldVariety_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private ushort createForceFieldVariety_virtual() {
            return createForceFieldVariety();
        }
        
        /// <summary>
        /// Returns the number of the last force field variety created.
        /// </summary>
        public virtual ushort getHighestForceFieldVariety() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxScene_getHighestForceFieldVariety_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private ushort getHighestForceFieldVariety_virtual() {
            return getHighestForceFieldVariety();
        }
        
        public virtual void releaseForceFieldVariety(ushort @var) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxScene_releaseForceFieldVariety_INVOKE(ClassPointer, doSetFunctionPointers, @var);
        }
        private void releaseForceFieldVariety_virtual(ushort @var) {
            releaseForceFieldVariety(@var);
        }
        
        /// <summary>
        /// Create a new force field material.
        /// <para>A new force field material is created and returned.</para>
        /// </summary>
        public virtual ushort createForceFieldMaterial() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Force field materials are plain ushort ids, unlike NxMaterial objects created by
            // createMaterial.
            return NxScene_createForceFieldMaterial_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private ushort createForceFieldMaterial_virtual() {
            return createForceFieldMaterial();
        }
        
        /// <summary>
        /// Returns the number of the last force field material created.
        /// </summary>
        public virtual ushort getHighestForceFieldMaterial() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxScene_getHighestForceFieldMaterial_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private ushort getHighestForceFieldMaterial_virtual() {
            return getHighestForceFieldMaterial();
        }
        
        /// <summary>
        /// Releases a force field material id from createForceFieldMaterial.
        /// </summary>
        public virtual void releaseForceFieldMaterial(ushort mat) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxScene_releaseForceFieldMaterial_INVOKE(ClassPointer, doSetFunctionPointers, mat);
        }
        private void releaseForceFieldMaterial_virtual(ushort mat) {
            releaseForceFieldMaterial(mat);
        }
        
        /// <summary>
        /// Reads the scale stored for one variety-to-material pair. Both ids are ushort values from
        /// the matching create calls.
        /// </summary>
        public virtual float getForceFieldScale(ushort @var, ushort mat) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxScene_getForceFieldScale_INVOKE(ClassPointer, doSetFunctionPointers, @var, mat);
        }
        private float getForceFieldScale_virtual(ushort @var, ushort mat) {
            return getForceFieldScale(@var, mat);
        }
        
        /// <summary>
        /// Set a scaling factor for a given variety-to-material combination.
        /// In other words, this represents the interactions between these two things.
        /// </summary>
        public virtual void setForceFieldScale(ushort @var, ushort mat, float val) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // The scale is stored per pair: for example, variety 2 with material 5 can get 0.5
            // while variety 2 with material 6 keeps its own value.
            NxScene_setForceFieldScale_INVOKE(ClassPointer, doSetFunctionPointers, @var, mat, val);
        }
        private void setForceFieldScale_virtual(ushort @var, ushort mat, float val) {
            setForceFieldScale(@var, mat, val);
        }
        
        /// <summary>
        /// Create a new material object.
        /// <para>For more details see the #NxMaterial reference.</para>
        /// </summary>
        /// <param name="matDesc">Material descriptor.</param>
        public virtual NxMaterial createMaterial(NxMaterialDesc matDesc) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxMaterial.GetClass(NxScene_createMaterial_INVOKE(ClassPointer, doSetFunctionPointers, ((matDesc != null) ? matDesc.ClassPointer : NullRef)));
        }
        private IntPtr createMaterial_virtual(IntPtr matDesc) {
            return createMaterial(NxMaterialDesc.GetClass(matDesc)).ClassPointer.Handle;
        }
        
        /// <summary>
        /// Deletes a material object.
        /// </summary>
        /// <param name="material">The material to be deleted.</param>
        public virtual void releaseMaterial(NxMaterial material) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // A null material is passed as NullRef.
            NxScene_releaseMaterial_INVOKE(ClassPointer, doSetFunctionPointers, ((material != null) ? material.ClassPointer : NullRef));
        }
        private void releaseMaterial_virtual(IntPtr material) {
            releaseMaterial(NxMaterial.GetClass(material));
        }
        
        /// <summary>
        /// Create a new simulation compartment.
        /// <para>Since 2.5.0</para>
        /// </summary>
        /// <param name="compDesc">Compartment descriptor.</param>
        public virtual NxCompartment createCompartment(NxCompartmentDesc compDesc) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Compartments are listed through getNbCompartments and getCompartmentArray.
            return NxCompartment.GetClass(NxScene_createCompartment_INVOKE(ClassPointer, doSetFunctionPointers, ((compDesc != null) ? compDesc.ClassPointer : NullRef)));
        }
        private IntPtr createCompartment_virtual(IntPtr compDesc) {
            return createCompartment(NxCompartmentDesc.GetClass(compDesc)).ClassPointer.Handle;
        }
        
        /// <summary>
        /// Retrieve the number of compartments created.
        /// <para>Since 2.5.0</para>
        /// </summary>
        public virtual uint getNbCompartments() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxScene_getNbCompartments_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private uint getNbCompartments_virtual() {
            return getNbCompartments();
        }
        
        /// <summary>
        /// Retrieve all the compartments.
        /// <para>Since 2.5.0</para>
        /// </summary>
        public virtual uint getCompartmentArray(DoxyBindArray<NxCompartment> userBuffer, uint bufferSize, ref uint usersIterator) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // userBuffer is passed to native code as IntPtr[] through an explicit conversion.
            // bufferSize is passed separately and is not checked here against the buffer's length.
            // usersIterator is passed by reference, so the value written back can be handed to the
            // next call to continue from where this one stopped.
            return NxScene_getCompartmentArray_INVOKE(ClassPointer, doSetFunctionPointers, (IntPtr[])userBuffer, bufferSize, ref usersIterator);
        }
        /// <summary>
        /// Native code passes the buffer, its size and the iterator as raw values. The buffer is
        /// converted back to DoxyBindArray&lt;NxCompartment&gt; and usersIterator is passed by
        /// reference, so a position the override sets reaches the native caller.
        /// </summary>
        private uint getCompartmentArray_virtual(IntPtr[] userBuffer, uint bufferSize, [In] [Out] ref uint usersIterator) {
            return getCompartmentArray((DoxyBindArray<NxCompartment>)userBuffer, bufferSize, ref usersIterator);
        }
        
        /// <summary>
        /// Sets the pair flags for a pair of actors.
        /// <para>This function allows to define which actors should not collide together.</para>
        /// <param name="actorA"></param>
        /// <param name="actorB"></param>
        /// <param name="nxContactPairFlag"><seealso cref="NxContactPairFlag"/></param>
        /// </summary>
        public virtual void setActorPairFlags(NxActor actorA, NxActor actorB, uint nxContactPairFlag) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Each null actor is passed as NullRef independently, so one null and one non-null
            // actor still reach native code. The flag value is an NxContactPairFlag bit
            // combination passed as a uint.
            NxScene_setActorPairFlags_INVOKE(ClassPointer, doSetFunctionPointers, ((actorA != null) ? actorA.ClassPointer : NullRef), ((actorB != null) ? actorB.ClassPointer : NullRef), nxContactPairFlag);
        }
        private void setActorPairFlags_virtual(IntPtr actorA, IntPtr actorB, uint nxContactPairFlag) {
            setActorPairFlags(NxActor.GetClass(actorA), NxActor.GetClass(actorB), nxContactPairFlag);
        }
        
        /// <summary>
        /// Retrieves the pair flags for a pair of actors.
        /// </summary>
        public virtual uint getActorPairFlags(NxActor actorA, NxActor actorB) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Returns the flags as a raw uint. Test individual NxContactPairFlag bits against it.
            return NxScene_getActorPairFlags_INVOKE(ClassPointer, doSetFunctionPointers, ((actorA != null) ? actorA.ClassPointer : NullRef), ((actorB != null) ? actorB.ClassPointer : NullRef));
        }
        private uint getActorPairFlags_virtual(IntPtr actorA, IntPtr actorB) {
            return getActorPairFlags(NxActor.GetClass(actorA), NxActor.GetClass(actorB));
        }
        
        /// <summary>
        /// Sets the pair flags for a pair of shapes.
        /// <para>This function allows to define which shapes should not collide together.</para>
        /// <param name="shapeA"></param>
        /// <param name="shapeB"></param>
        /// <param name="nxContactPairFlag"><seealso cref="NxContactPairFlag"/></param>
        /// </summary>
        public virtual void setShapePairFlags(NxShape shapeA, NxShape shapeB, uint nxContactPairFlag) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Same null handling as the actor version, per shape. Flags are a uint of
            // NxContactPairFlag bits.
            NxScene_setShapePairFlags_INVOKE(ClassPointer, doSetFunctionPointers, ((shapeA != null) ? shapeA.ClassPointer : NullRef), ((shapeB != null) ? shapeB.ClassPointer : NullRef), nxContactPairFlag);
        }
        private void setShapePairFlags_virtual(IntPtr shapeA, IntPtr shapeB, uint nxContactPairFlag) {
            setShapePairFlags(NxShape.GetClass(shapeA), NxShape.GetClass(shapeB), nxContactPairFlag);
        }
        
        /// <summary>
        /// Retrieves the pair flags for a pair of shapes.
        /// </summary>
        public virtual uint getShapePairFlags(NxShape shapeA, NxShape shapeB) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxScene_getShapePairFlags_INVOKE(ClassPointer, doSetFunctionPointers, ((shapeA != null) ? shapeA.ClassPointer : NullRef), ((shapeB != null) ? shapeB.ClassPointer : NullRef));
        }
        private uint getShapePairFlags_virtual(IntPtr shapeA, IntPtr shapeB) {
            return getShapePairFlags(NxShape.GetClass(shapeA), NxShape.GetClass(shapeB));
        }
        
        /// <summary>
        /// Returns the number of pair flags contained in the scene.
        /// </summary>
        public virtual uint getNbPairs() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Use this count to size the array passed to getPairFlagArray.
            return NxScene_getNbPairs_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private uint getNbPairs_virtual() {
            return getNbPairs();
        }
        
        /// <summary>
        /// Returns an array of pair flag structures.
        /// </summary>
        public virtual uint getPairFlagArray(NxPairFlag userArray, uint numPairs) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // userArray is a single NxPairFlag wrapper whose pointer is handed over. numPairs
            // tells native code how many entries it may write from there, so it should not exceed
            // the allocated entries. The return value is a count.
            return NxScene_getPairFlagArray_INVOKE(ClassPointer, doSetFunctionPointers, ((userArray != null) ? userArray.ClassPointer : NullRef), numPairs);
        }
        private uint getPairFlagArray_virtual(IntPtr userArray, uint numPairs) {
            return getPairFlagArray(NxPairFlag.GetClass(userArray), numPairs);
        }
        
        /// <summary>
        /// Sets the collision filtering flag for a given pair of groups.
        /// <para>Allows to set whether two collision groups collide or not.</para>
        /// </summary>
        public virtual void setGroupCollisionFlag(ushort group1, ushort group2, bool enable) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Groups are ushort ids. The flag is set for the pair group1 and group2 as given.
            NxScene_setGroupCollisionFlag_INVOKE(ClassPointer, doSetFunctionPointers, group1, group2, enable);
        }
        private void setGroupCollisionFlag_virtual(ushort group1, ushort group2, bool enable) {
            setGroupCollisionFlag(group1, group2, enable);
        }
        
        /// <summary>
        /// Gets the current collision filtering flag for a given pair of groups.
        /// </summary>
        public virtual bool getGroupCollisionFlag(ushort group1, ushort group2) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxScene_getGroupCollisionFlag_INVOKE(ClassPointer, doSetFunctionPointers, group1, group2);
        }
        private bool getGroupCollisionFlag_virtual(ushort group1, ushort group2) {
            return getGroupCollisionFlag(group1, group2);
        }
        
        /// <summary>
        /// Sets the dominance pair for two groups.
        /// </summary>
        public virtual void setDominanceGroupPair(ushort group1, ushort group2, NxConstraintDominance dominance) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // A null dominance is passed as NullRef.
            NxScene_setDominanceGroupPair_INVOKE(ClassPointer, doSetFunctionPointers, group1, group2, ((dominance != null) ? dominance.ClassPointer : NullRef));
        }
        private void setDominanceGroupPair_virtual(ushort group1, ushort group2, IntPtr dominance) {
            setDominanceGroupPair(group1, group2, NxConstraintDominance.GetClass(dominance));
        }
        
        /// <summary>
        /// Gets the dominance pair for two groups.
        /// </summary>
        public virtual NxConstraintDominance getDominanceGroupPair(ushort group1, ushort group2) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // The returned value is wrapped from a native pointer through
            // NxConstraintDominance.GetClass.
            return NxConstraintDominance.GetClass(NxScene_getDominanceGroupPair_INVOKE(ClassPointer, doSetFunctionPointers, group1, group2));
        }
        private IntPtr getDominanceGroupPair_virtual(ushort group1, ushort group2) {
            // An override returning null makes this callback throw.
            return getDominanceGroupPair(group1, group2).ClassPointer.Handle;
        }
        
        /// <summary>
        /// Sets actor pair contact report / ignore filter for a pair of groups.
        /// </summary>
        public virtual void setActorGroupPairFlags(ushort group1, ushort group2, uint flags) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // flags is a raw uint bit set for the group pair.
            NxScene_setActorGroupPairFlags_INVOKE(ClassPointer, doSetFunctionPointers, group1, group2, flags);
        }
        private void setActorGroupPairFlags_virtual(ushort group1, ushort group2, uint flags) {
            setActorGroupPairFlags(group1, group2, flags);
        }
        
        /// <summary>
        /// Gets actor pair contact report / ignore filter for a pair of groups.
        /// </summary>
        public virtual uint getActorGroupPairFlags(ushort group1, ushort group2) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxScene_getActorGroupPairFlags_INVOKE(ClassPointer, doSetFunctionPointers, group1, group2);
        }
        private uint getActorGroupPairFlags_virtual(ushort group1, ushort group2) {
            return getActorGroupPairFlags(group1, group2);
        }
        
        /// <summary>
        /// Returns the number of active group pairs.
        /// </summary>
        public virtual uint getNbActorGroupPairs() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Gives the total to size userBuffer or to know when paging with
            // getActorGroupPairArray is done.
            return NxScene_getNbActorGroupPairs_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private uint getNbActorGroupPairs_virtual() {
            return getNbActorGroupPairs();
        }
        
        /// <summary>
        /// Returns an iterator to the active group pairs.
        /// </summary>
        public virtual uint getActorGroupPairArray(NxActorGroupPair userBuffer, uint bufferSize, ref uint userIterator) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // userIterator is passed by reference and can be updated by the native call. Keep the
            // same variable between calls to page through the group pairs. A null userBuffer is
            // passed as NullRef.
            return NxScene_getActorGroupPairArray_INVOKE(ClassPointer, doSetFunctionPointers, ((userBuffer != null) ? userBuffer.ClassPointer : NullRef), bufferSize, ref userIterator);
        }
        /// <summary>
        /// usersIterator and the buffer pointer arrive from native code. The iterator is passed by
        /// reference so a position written by the override goes back to the native caller.
        /// </summary>
        private uint getActorGroupPairArray_virtual(IntPtr userBuffer, uint bufferSize, [In] [Out] ref uint userIterator) {
            return getActorGroupPairArray(NxActorGroupPair.GetClass(userBuffer), bufferSize, ref userIterator);
        }
        
        /// <summary>
        /// Sets the simulation filter operations.
        /// <para>Allows to tweak how simulation filtering is computed when filtering is enabled.</para>
        /// </summary>
        public virtual void setFilterOps(NxFilterOp op0, NxFilterOp op1, NxFilterOp op2) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // The three operations are stored together. getFilterOps reads them back in the same
            // order.
            NxScene_setFilterOps_INVOKE(ClassPointer, doSetFunctionPointers, op0, op1, op2);
        }
        private void setFilterOps_virtual(NxFilterOp op0, NxFilterOp op1, NxFilterOp op2) {
            setFilterOps(op0, op1, op2);
        }
        
        public virtual void setFilterBool(bool flag) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Sets the boolean used with the filter operations. getFilterBool reads it back.
            NxScene_setFilterBool_INVOKE(ClassPointer, doSetFunctionPointers, flag);
        }
        private void setFilterBool_virtual(bool flag) {
            setFilterBool(flag);
        }
        
        public virtual void setFilterConstant0(NxGroupsMask mask) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // A null mask is passed as NullRef. Constant 0 and constant 1 are set separately.
            NxScene_setFilterConstant0_INVOKE(ClassPointer, doSetFunctionPointers, ((mask != null) ? mask.ClassPointer : NullRef));
        }
        private void setFilterConstant0_virtual(IntPtr mask) {
            setFilterConstant0(NxGroupsMask.GetClass(mask));
        }
        
        public virtual void setFilterConstant1(NxGroupsMask mask) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxScene_setFilterConstant1_INVOKE(ClassPointer, doSetFunctionPointers, ((mask != null) ? mask.ClassPointer : NullRef));
        }
        private void setFilterConstant1_virtual(IntPtr mask) {
            setFilterConstant1(NxGroupsMask.GetClass(mask));
        }
        
        public virtual void getFilterOps(ref NxFilterOp op0, ref NxFilterOp op1, ref NxFilterOp op2) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // All three arguments are by reference and are overwritten by the native call. Their
            // values on entry are not used by this method.
            NxScene_getFilterOps_INVOKE(ClassPointer, doSetFunctionPointers, ref op0, ref op1, ref op2);
        }
        /// <summary>
        /// Native caller's by-reference slots are forwarded so values set by an override are
        /// written back.
        /// </summary>
        private void getFilterOps_virtual([In] [Out] ref NxFilterOp op0, [In] [Out] ref NxFilterOp op1, [In] [Out] ref NxFilterOp op2) {
            getFilterOps(ref op0, ref op1, ref op2);
        }
        
        public virtual bool getFilterBool() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxScene_getFilterBool_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private bool getFilterBool_virtual() {
            return getFilterBool();
        }
        
        public virtual NxGroupsMask getFilterConstant0() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Wraps the stored constant through NxGroupsMask.GetClass.
            return NxGroupsMask.GetClass(NxScene_getFilterConstant0_INVOKE(ClassPointer, doSetFunctionPointers));
        }
        private IntPtr getFilterConstant0_virtual() {
            return getFilterConstant0().ClassPointer.Handle;
        }
        
        public virtual NxGroupsMask getFilterConstant1() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxGroupsMask.GetClass(NxScene_getFilterConstant1_INVOKE(ClassPointer, doSetFunctionPointers));
        }
        private IntPtr getFilterConstant1_virtual() {
            return getFilterConstant1().ClassPointer.Handle;
        }
        
        /// <summary>
        /// Returns the number of actors in the scene.
        /// </summary>
        public virtual uint getNbActors() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxScene_getNbActors_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private uint getNbActors_virtual() {
            return getNbActors();
        }
        
        /// <summary>
        /// Returns the array of actors in the scene.
        /// </summary>
        public virtual DoxyBindArray<NxActor> getActors() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Converted from the native pointer array by an explicit conversion. Pair it with
            // getNbActors for the count.
            return (DoxyBindArray<NxActor>)NxScene_getActors_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private IntPtr[] getActors_virtual() {
            // Converted back to IntPtr[] for the native caller.
            return (IntPtr[])getActors();
        }
        
        /// <summary>
        /// Returns all active transformation matrices.
        /// </summary>
        public virtual NxActiveTransform getActiveTransforms(ref uint nbTransformsOut) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // nbTransformsOut is passed by reference so the native call can write the number of
            // transforms it returns. The returned wrapper and that count are read together.
            return NxActiveTransform.GetClass(NxScene_getActiveTransforms_INVOKE(ClassPointer, doSetFunctionPointers, ref nbTransformsOut));
        }
        /// <summary>
        /// An override that returns null makes the .ClassPointer access throw inside this native
        /// callback.
        /// </summary>
        private IntPtr getActiveTransforms_virtual([In] [Out] ref uint nbTransformsOut) {
            return getActiveTransforms(ref nbTransformsOut).ClassPointer.Handle;
        }
        
        /// <summary>
        /// Returns the number of static shapes currently in the scene.
        /// </summary>
        public virtual uint getNbStaticShapes() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxScene_getNbStaticShapes_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private uint getNbStaticShapes_virtual() {
            return getNbStaticShapes();
        }
        
        /// <summary>
        /// Returns the number of dynamic shapes currently in the scene.
        /// </summary>
        public virtual uint getNbDynamicShapes() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxScene_getNbDynamicShapes_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private uint getNbDynamicShapes_virtual() {
            return getNbDynamicShapes();
        }
        
        /// <summary>
        /// Returns the total number of shapes in the scene.
        /// </summary>
        public virtual uint getTotalNbShapes() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Returned directly by native code, not computed here as the sum of static and dynamic
            // counts.
            return NxScene_getTotalNbShapes_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private uint getTotalNbShapes_virtual() {
            return getTotalNbShapes();
        }
        
        /// <summary>
        /// Returns the number of joints.
        /// <para>Since 2.4.2</para>
        /// </summary>
        public virtual uint getNbJoints() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxScene_getNbJoints_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private uint getNbJoints_virtual() {
            return getNbJoints();
        }
        
        /// <summary>
        /// Resets the joint pointer iterator, used in conjunction with getNextJoint().
        /// <para>Since 2.4.2</para>
        /// </summary>
        public virtual void resetJointIterator() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Joint iteration state lives in the scene. Reset before calling getNextJoint in a
            // loop.
            NxScene_resetJointIterator_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private void resetJointIterator_virtual() {
            resetJointIterator();
        }
        
        /// <summary>
        /// Returns the next joint for the scene, should be preceeded with a call to resetJointIterator().
        /// <para>Since 2.4.2</para>
        /// </summary>
        public virtual NxJoint getNextJoint() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Valid only after resetJointIterator. getNbJoints bounds the number of calls.
            return NxJoint.GetClass(NxScene_getNextJoint_INVOKE(ClassPointer, doSetFunctionPointers));
        }
        private IntPtr getNextJoint_virtual() {
            // If the override returns null at the end of the joints, this access throws in the
            // callback.
            return getNextJoint().ClassPointer.Handle;
        }
        
        public virtual uint getNbEffectors() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxScene_getNbEffectors_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        private uint getNbEffectors_virtual() {
            return getNbEffectors();
        }
        
        public virtual void resetEffectorIterator() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // Resets the scene's effector iterator. The iterator state is shared by all users of
            // this scene.
            NxScene_resetEffectorIterator_INVOKE(ClassPointer, doSetFunctionPointers);
        }
    }
}
