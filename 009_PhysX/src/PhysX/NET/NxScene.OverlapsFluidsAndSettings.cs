/*
 * Wraps a native scene object's shape culling, overlap tests, fluid, cloth and soft-body
 * management, timing, gravity and statistics calls, forwarding each one to a native entry point
 * through the object's ClassPointer. Every public method is virtual and paired with a private
 * _virtual method that takes raw IntPtr handles, rebuilds wrappers with GetClass and dispatches to
 * the public method, so an override in a derived class is the one that runs. The constructor picks
 * the mode. For a derived type it sets doSetFunctionPointers, creates the native object and hands
 * it an array of function pointers, and from then on the base implementations throw
 * NotSupportedException instead of calling native code. For the exact NxScene type the constructor
 * leaves the flag alone and calls go straight to native code, with null wrapper arguments sent as
 * NullRef.
 */
using System;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
	public partial class NxScene : DoxyBindObject
	{	
		/// <summary>
		/// Culls shapes against nbPlanes world planes, filtered by shapeType, activeGroups and
		/// groupsMask, and returns the uint that the native call yields. The shapes array goes out
		/// as a raw pointer array through its explicit conversion. worldPlanes, callback and
		/// groupsMask travel as native handles, and NullRef stands in for any of them that is null.
		/// </summary>
		public virtual uint cullShapes (uint nbPlanes, NxPlane worldPlanes, NxShapesType shapeType, uint nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback, uint activeGroups, NxGroupsMask groupsMask)
		{
			// This flag is set only when the instance is a derived type (see the constructor). In
			// that mode a base member must not reach native code, so any member a subclass did not
			// override fails here.
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			// ClassPointer selects the native scene, and the mode flag goes along with it. The
			// same pair is passed to every native entry point in this class.
			return NxScene_cullShapes_INVOKE(ClassPointer, doSetFunctionPointers, nbPlanes, (worldPlanes==null?NullRef:worldPlanes.ClassPointer), shapeType, nbShapes, (IntPtr[])shapes, (callback==null?NullRef:callback.ClassPointer), activeGroups, (groupsMask==null?NullRef:groupsMask.ClassPointer));
		}
		/// <summary>
		/// Native-form counterpart. It rebuilds wrappers from the raw handles with GetClass,
		/// converts the pointer array back to a DoxyBindArray and calls the virtual overload, so a
		/// derived override receives typed arguments.
		/// </summary>
		private uint cullShapes_virtual (uint nbPlanes, IntPtr worldPlanes, NxShapesType shapeType, uint nbShapes, IntPtr[] shapes, IntPtr callback, uint activeGroups, IntPtr groupsMask)
		{
			return cullShapes(nbPlanes, NxPlane.GetClass(worldPlanes), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback), activeGroups, NxGroupsMask.GetClass(groupsMask));
		}
		/// <summary>
		/// This overload drops groupsMask. It binds its own native entry point (the _1 variant)
		/// instead of calling the eight-argument overload, so no mask value is supplied on the
		/// managed side.
		/// </summary>
		public virtual uint cullShapes (uint nbPlanes, NxPlane worldPlanes, NxShapesType shapeType, uint nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback, uint activeGroups)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_cullShapes_1_INVOKE(ClassPointer, doSetFunctionPointers, nbPlanes, (worldPlanes==null?NullRef:worldPlanes.ClassPointer), shapeType, nbShapes, (IntPtr[])shapes, (callback==null?NullRef:callback.ClassPointer), activeGroups);
		}
		/// <summary>
		/// Same unwrapping as the eight-argument counterpart, minus the mask handle.
		/// </summary>
		private uint cullShapes_virtual (uint nbPlanes, IntPtr worldPlanes, NxShapesType shapeType, uint nbShapes, IntPtr[] shapes, IntPtr callback, uint activeGroups)
		{
			return cullShapes(nbPlanes, NxPlane.GetClass(worldPlanes), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback), activeGroups);
		}
		/// <summary>
		/// Drops both activeGroups and groupsMask and is bound to the _2 native entry point.
		/// </summary>
		public virtual uint cullShapes (uint nbPlanes, NxPlane worldPlanes, NxShapesType shapeType, uint nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_cullShapes_2_INVOKE(ClassPointer, doSetFunctionPointers, nbPlanes, (worldPlanes==null?NullRef:worldPlanes.ClassPointer), shapeType, nbShapes, (IntPtr[])shapes, (callback==null?NullRef:callback.ClassPointer));
		}
		private uint cullShapes_virtual (uint nbPlanes, IntPtr worldPlanes, NxShapesType shapeType, uint nbShapes, IntPtr[] shapes, IntPtr callback)
		{
			return cullShapes(nbPlanes, NxPlane.GetClass(worldPlanes), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback));
		}
		/// <summary>
		/// Every overlap test follows one scheme: a world-space volume, optionally narrowed by
		/// shapeType, activeGroups and groupsMask, yields a bool from native code. Each shorter
		/// overload maps to its own numbered entry point (_1 to _3) rather than delegating to a
		/// longer overload.
		/// </summary>
		public virtual bool checkOverlapSphere (NxSphere worldSphere, NxShapesType shapeType, uint activeGroups, NxGroupsMask groupsMask)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_checkOverlapSphere_INVOKE(ClassPointer, doSetFunctionPointers, (worldSphere==null?NullRef:worldSphere.ClassPointer), shapeType, activeGroups, (groupsMask==null?NullRef:groupsMask.ClassPointer));
		}
		/// <summary>
		/// Wraps the sphere and mask handles with GetClass before dispatching to the overridable
		/// overload.
		/// </summary>
		private bool checkOverlapSphere_virtual (IntPtr worldSphere, NxShapesType shapeType, uint activeGroups, IntPtr groupsMask)
		{
			return checkOverlapSphere(NxSphere.GetClass(worldSphere), shapeType, activeGroups, NxGroupsMask.GetClass(groupsMask));
		}
		/// <summary>
		/// Omits groupsMask and uses the _1 entry point.
		/// </summary>
		public virtual bool checkOverlapSphere (NxSphere worldSphere, NxShapesType shapeType, uint activeGroups)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_checkOverlapSphere_1_INVOKE(ClassPointer, doSetFunctionPointers, (worldSphere==null?NullRef:worldSphere.ClassPointer), shapeType, activeGroups);
		}
		private bool checkOverlapSphere_virtual (IntPtr worldSphere, NxShapesType shapeType, uint activeGroups)
		{
			return checkOverlapSphere(NxSphere.GetClass(worldSphere), shapeType, activeGroups);
		}
		/// <summary>
		/// Keeps only the volume and shapeType and uses the _2 entry point.
		/// </summary>
		public virtual bool checkOverlapSphere (NxSphere worldSphere, NxShapesType shapeType)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_checkOverlapSphere_2_INVOKE(ClassPointer, doSetFunctionPointers, (worldSphere==null?NullRef:worldSphere.ClassPointer), shapeType);
		}
		private bool checkOverlapSphere_virtual (IntPtr worldSphere, NxShapesType shapeType)
		{
			return checkOverlapSphere(NxSphere.GetClass(worldSphere), shapeType);
		}
		/// <summary>
		/// Sphere only, through the _3 entry point, so no filter value is passed from the managed
		/// side.
		/// </summary>
		public virtual bool checkOverlapSphere (NxSphere worldSphere)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_checkOverlapSphere_3_INVOKE(ClassPointer, doSetFunctionPointers, (worldSphere==null?NullRef:worldSphere.ClassPointer));
		}
		private bool checkOverlapSphere_virtual (IntPtr worldSphere)
		{
			return checkOverlapSphere(NxSphere.GetClass(worldSphere));
		}
		/// <summary>
		/// Axis-aligned box version of the same test. It takes the bounds as an NxBounds3 wrapper
		/// and has the same four overload shapes as the sphere test.
		/// </summary>
		public virtual bool checkOverlapAABB (NxBounds3 worldBounds, NxShapesType shapeType, uint activeGroups, NxGroupsMask groupsMask)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_checkOverlapAABB_INVOKE(ClassPointer, doSetFunctionPointers, (worldBounds==null?NullRef:worldBounds.ClassPointer), shapeType, activeGroups, (groupsMask==null?NullRef:groupsMask.ClassPointer));
		}
		/// <summary>
		/// Rebuilds the NxBounds3 and NxGroupsMask wrappers from their handles before dispatch.
		/// </summary>
		private bool checkOverlapAABB_virtual (IntPtr worldBounds, NxShapesType shapeType, uint activeGroups, IntPtr groupsMask)
		{
			return checkOverlapAABB(NxBounds3.GetClass(worldBounds), shapeType, activeGroups, NxGroupsMask.GetClass(groupsMask));
		}
		public virtual bool checkOverlapAABB (NxBounds3 worldBounds, NxShapesType shapeType, uint activeGroups)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_checkOverlapAABB_1_INVOKE(ClassPointer, doSetFunctionPointers, (worldBounds==null?NullRef:worldBounds.ClassPointer), shapeType, activeGroups);
		}
		private bool checkOverlapAABB_virtual (IntPtr worldBounds, NxShapesType shapeType, uint activeGroups)
		{
			return checkOverlapAABB(NxBounds3.GetClass(worldBounds), shapeType, activeGroups);
		}
		public virtual bool checkOverlapAABB (NxBounds3 worldBounds, NxShapesType shapeType)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_checkOverlapAABB_2_INVOKE(ClassPointer, doSetFunctionPointers, (worldBounds==null?NullRef:worldBounds.ClassPointer), shapeType);
		}
		private bool checkOverlapAABB_virtual (IntPtr worldBounds, NxShapesType shapeType)
		{
			return checkOverlapAABB(NxBounds3.GetClass(worldBounds), shapeType);
		}
		public virtual bool checkOverlapAABB (NxBounds3 worldBounds)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_checkOverlapAABB_3_INVOKE(ClassPointer, doSetFunctionPointers, (worldBounds==null?NullRef:worldBounds.ClassPointer));
		}
		private bool checkOverlapAABB_virtual (IntPtr worldBounds)
		{
			return checkOverlapAABB(NxBounds3.GetClass(worldBounds));
		}
		/// <summary>
		/// Oriented box version of the test, taking an NxBox. The overloads match the sphere and
		/// AABB tests in arity and entry point numbering.
		/// </summary>
		public virtual bool checkOverlapOBB (NxBox worldBox, NxShapesType shapeType, uint activeGroups, NxGroupsMask groupsMask)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_checkOverlapOBB_INVOKE(ClassPointer, doSetFunctionPointers, (worldBox==null?NullRef:worldBox.ClassPointer), shapeType, activeGroups, (groupsMask==null?NullRef:groupsMask.ClassPointer));
		}
		private bool checkOverlapOBB_virtual (IntPtr worldBox, NxShapesType shapeType, uint activeGroups, IntPtr groupsMask)
		{
			return checkOverlapOBB(NxBox.GetClass(worldBox), shapeType, activeGroups, NxGroupsMask.GetClass(groupsMask));
		}
		public virtual bool checkOverlapOBB (NxBox worldBox, NxShapesType shapeType, uint activeGroups)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_checkOverlapOBB_1_INVOKE(ClassPointer, doSetFunctionPointers, (worldBox==null?NullRef:worldBox.ClassPointer), shapeType, activeGroups);
		}
		private bool checkOverlapOBB_virtual (IntPtr worldBox, NxShapesType shapeType, uint activeGroups)
		{
			return checkOverlapOBB(NxBox.GetClass(worldBox), shapeType, activeGroups);
		}
		public virtual bool checkOverlapOBB (NxBox worldBox, NxShapesType shapeType)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_checkOverlapOBB_2_INVOKE(ClassPointer, doSetFunctionPointers, (worldBox==null?NullRef:worldBox.ClassPointer), shapeType);
		}
		private bool checkOverlapOBB_virtual (IntPtr worldBox, NxShapesType shapeType)
		{
			return checkOverlapOBB(NxBox.GetClass(worldBox), shapeType);
		}
		public virtual bool checkOverlapOBB (NxBox worldBox)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_checkOverlapOBB_3_INVOKE(ClassPointer, doSetFunctionPointers, (worldBox==null?NullRef:worldBox.ClassPointer));
		}
		private bool checkOverlapOBB_virtual (IntPtr worldBox)
		{
			return checkOverlapOBB(NxBox.GetClass(worldBox));
		}
		/// <summary>
		/// Capsule version of the test. Its overloads mirror the sphere ones, from the full
		/// filtered form down to the volume alone.
		/// </summary>
		public virtual bool checkOverlapCapsule (NxCapsule worldCapsule, NxShapesType shapeType, uint activeGroups, NxGroupsMask groupsMask)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_checkOverlapCapsule_INVOKE(ClassPointer, doSetFunctionPointers, (worldCapsule==null?NullRef:worldCapsule.ClassPointer), shapeType, activeGroups, (groupsMask==null?NullRef:groupsMask.ClassPointer));
		}
		private bool checkOverlapCapsule_virtual (IntPtr worldCapsule, NxShapesType shapeType, uint activeGroups, IntPtr groupsMask)
		{
			return checkOverlapCapsule(NxCapsule.GetClass(worldCapsule), shapeType, activeGroups, NxGroupsMask.GetClass(groupsMask));
		}
		public virtual bool checkOverlapCapsule (NxCapsule worldCapsule, NxShapesType shapeType, uint activeGroups)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_checkOverlapCapsule_1_INVOKE(ClassPointer, doSetFunctionPointers, (worldCapsule==null?NullRef:worldCapsule.ClassPointer), shapeType, activeGroups);
		}
		private bool checkOverlapCapsule_virtual (IntPtr worldCapsule, NxShapesType shapeType, uint activeGroups)
		{
			return checkOverlapCapsule(NxCapsule.GetClass(worldCapsule), shapeType, activeGroups);
		}
		public virtual bool checkOverlapCapsule (NxCapsule worldCapsule, NxShapesType shapeType)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_checkOverlapCapsule_2_INVOKE(ClassPointer, doSetFunctionPointers, (worldCapsule==null?NullRef:worldCapsule.ClassPointer), shapeType);
		}
		private bool checkOverlapCapsule_virtual (IntPtr worldCapsule, NxShapesType shapeType)
		{
			return checkOverlapCapsule(NxCapsule.GetClass(worldCapsule), shapeType);
		}
		public virtual bool checkOverlapCapsule (NxCapsule worldCapsule)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_checkOverlapCapsule_3_INVOKE(ClassPointer, doSetFunctionPointers, (worldCapsule==null?NullRef:worldCapsule.ClassPointer));
		}
		private bool checkOverlapCapsule_virtual (IntPtr worldCapsule)
		{
			return checkOverlapCapsule(NxCapsule.GetClass(worldCapsule));
		}
		/// <summary>
		/// Creates a fluid from the descriptor and wraps the returned native handle with
		/// NxFluid.GetClass. What comes back for a zero handle is decided by GetClass, not here.
		/// </summary>
		public virtual NxFluid createFluid (NxFluidDescBase fluidDesc)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxFluid.GetClass(NxScene_createFluid_INVOKE(ClassPointer, doSetFunctionPointers, (fluidDesc==null?NullRef:fluidDesc.ClassPointer)));
		}
		/// <summary>
		/// The override's result is dereferenced for its handle, so an override must return a
		/// non-null NxFluid for this path to produce a value.
		/// </summary>
		private IntPtr createFluid_virtual (IntPtr fluidDesc)
		{
			return createFluid(NxFluidDescBase.GetClass(fluidDesc)).ClassPointer.Handle;
		}
		/// <summary>
		/// Sends the fluid's handle, or NullRef for null, to the native release call.
		/// </summary>
		public virtual void releaseFluid (NxFluid fluid)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			NxScene_releaseFluid_INVOKE(ClassPointer, doSetFunctionPointers, (fluid==null?NullRef:fluid.ClassPointer));
		}
		private void releaseFluid_virtual (IntPtr fluid)
		{
			releaseFluid(NxFluid.GetClass(fluid));
		}
		/// <summary>
		/// The count and the array are fetched by separate native calls.
		/// </summary>
		public virtual uint getNbFluids ()
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_getNbFluids_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private uint getNbFluids_virtual ()
		{
			return getNbFluids();
		}
		/// <summary>
		/// The native result is a raw pointer array, which the explicit cast turns into a
		/// DoxyBindArray&lt;NxFluid&gt;.
		/// </summary>
		public virtual DoxyBindArray<NxFluid> getFluids ()
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return (DoxyBindArray<NxFluid>)NxScene_getFluids_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		/// <summary>
		/// Converts in the opposite direction, so the array an override returns is flattened back
		/// to raw pointers.
		/// </summary>
		private IntPtr[] getFluids_virtual ()
		{
			return (IntPtr[])getFluids();
		}
		/// <summary>
		/// Cooks a fluid mesh hotspot for the given bounds from the packet size, the particle
		/// density and the kernel, motion and collision multipliers, and returns the native bool
		/// result. The two shorter overloads drop forceStrictCookingFormat and then compartment,
		/// each through its own entry point.
		/// </summary>
		public virtual bool cookFluidMeshHotspot (NxBounds3 bounds, uint packetSizeMultiplier, float restParticlesPerMeter, float kernelRadiusMultiplier, float motionLimitMultiplier, float collisionDistanceMultiplier, NxCompartment compartment, bool forceStrictCookingFormat)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_cookFluidMeshHotspot_INVOKE(ClassPointer, doSetFunctionPointers, (bounds==null?NullRef:bounds.ClassPointer), packetSizeMultiplier, restParticlesPerMeter, kernelRadiusMultiplier, motionLimitMultiplier, collisionDistanceMultiplier, (compartment==null?NullRef:compartment.ClassPointer), forceStrictCookingFormat);
		}
		/// <summary>
		/// Wraps the bounds and compartment handles. The numeric arguments pass through unchanged.
		/// </summary>
		private bool cookFluidMeshHotspot_virtual (IntPtr bounds, uint packetSizeMultiplier, float restParticlesPerMeter, float kernelRadiusMultiplier, float motionLimitMultiplier, float collisionDistanceMultiplier, IntPtr compartment, bool forceStrictCookingFormat)
		{
			return cookFluidMeshHotspot(NxBounds3.GetClass(bounds), packetSizeMultiplier, restParticlesPerMeter, kernelRadiusMultiplier, motionLimitMultiplier, collisionDistanceMultiplier, NxCompartment.GetClass(compartment), forceStrictCookingFormat);
		}
		public virtual bool cookFluidMeshHotspot (NxBounds3 bounds, uint packetSizeMultiplier, float restParticlesPerMeter, float kernelRadiusMultiplier, float motionLimitMultiplier, float collisionDistanceMultiplier, NxCompartment compartment)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_cookFluidMeshHotspot_1_INVOKE(ClassPointer, doSetFunctionPointers, (bounds==null?NullRef:bounds.ClassPointer), packetSizeMultiplier, restParticlesPerMeter, kernelRadiusMultiplier, motionLimitMultiplier, collisionDistanceMultiplier, (compartment==null?NullRef:compartment.ClassPointer));
		}
		private bool cookFluidMeshHotspot_virtual (IntPtr bounds, uint packetSizeMultiplier, float restParticlesPerMeter, float kernelRadiusMultiplier, float motionLimitMultiplier, float collisionDistanceMultiplier, IntPtr compartment)
		{
			return cookFluidMeshHotspot(NxBounds3.GetClass(bounds), packetSizeMultiplier, restParticlesPerMeter, kernelRadiusMultiplier, motionLimitMultiplier, collisionDistanceMultiplier, NxCompartment.GetClass(compartment));
		}
		/// <summary>
		/// Shortest cooking form, using the _2 entry point with neither compartment nor strict
		/// format flag.
		/// </summary>
		public virtual bool cookFluidMeshHotspot (NxBounds3 bounds, uint packetSizeMultiplier, float restParticlesPerMeter, float kernelRadiusMultiplier, float motionLimitMultiplier, float collisionDistanceMultiplier)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_cookFluidMeshHotspot_2_INVOKE(ClassPointer, doSetFunctionPointers, (bounds==null?NullRef:bounds.ClassPointer), packetSizeMultiplier, restParticlesPerMeter, kernelRadiusMultiplier, motionLimitMultiplier, collisionDistanceMultiplier);
		}
		private bool cookFluidMeshHotspot_virtual (IntPtr bounds, uint packetSizeMultiplier, float restParticlesPerMeter, float kernelRadiusMultiplier, float motionLimitMultiplier, float collisionDistanceMultiplier)
		{
			return cookFluidMeshHotspot(NxBounds3.GetClass(bounds), packetSizeMultiplier, restParticlesPerMeter, kernelRadiusMultiplier, motionLimitMultiplier, collisionDistanceMultiplier);
		}
		/// <summary>
		/// Cloth follows the fluid pattern: descriptor in, wrapped native handle out, with matching
		/// release, count and array calls.
		/// </summary>
		public virtual NxCloth createCloth (NxClothDesc clothDesc)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxCloth.GetClass(NxScene_createCloth_INVOKE(ClassPointer, doSetFunctionPointers, (clothDesc==null?NullRef:clothDesc.ClassPointer)));
		}
		/// <summary>
		/// As with createFluid_virtual, a null cloth from an override cannot supply a handle here.
		/// </summary>
		private IntPtr createCloth_virtual (IntPtr clothDesc)
		{
			return createCloth(NxClothDesc.GetClass(clothDesc)).ClassPointer.Handle;
		}
		public virtual void releaseCloth (NxCloth cloth)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			NxScene_releaseCloth_INVOKE(ClassPointer, doSetFunctionPointers, (cloth==null?NullRef:cloth.ClassPointer));
		}
		private void releaseCloth_virtual (IntPtr cloth)
		{
			releaseCloth(NxCloth.GetClass(cloth));
		}
		public virtual uint getNbCloths ()
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_getNbCloths_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private uint getNbCloths_virtual ()
		{
			return getNbCloths();
		}
		/// <summary>
		/// The raw pointer array is converted to DoxyBindArray&lt;NxCloth&gt; by the explicit cast.
		/// </summary>
		public virtual DoxyBindArray<NxCloth> getCloths ()
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return (DoxyBindArray<NxCloth>)NxScene_getCloths_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private IntPtr[] getCloths_virtual ()
		{
			return (IntPtr[])getCloths();
		}
		/// <summary>
		/// Soft bodies use the same create, release, count and array scheme as fluids and cloths.
		/// </summary>
		public virtual NxSoftBody createSoftBody (NxSoftBodyDesc softBodyDesc)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxSoftBody.GetClass(NxScene_createSoftBody_INVOKE(ClassPointer, doSetFunctionPointers, (softBodyDesc==null?NullRef:softBodyDesc.ClassPointer)));
		}
		private IntPtr createSoftBody_virtual (IntPtr softBodyDesc)
		{
			// The override must return a non-null soft body, because its handle is read directly.
			return createSoftBody(NxSoftBodyDesc.GetClass(softBodyDesc)).ClassPointer.Handle;
		}
		public virtual void releaseSoftBody (NxSoftBody softBody)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			NxScene_releaseSoftBody_INVOKE(ClassPointer, doSetFunctionPointers, (softBody==null?NullRef:softBody.ClassPointer));
		}
		private void releaseSoftBody_virtual (IntPtr softBody)
		{
			releaseSoftBody(NxSoftBody.GetClass(softBody));
		}
		public virtual uint getNbSoftBodies ()
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_getNbSoftBodies_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private uint getNbSoftBodies_virtual ()
		{
			return getNbSoftBodies();
		}
		/// <summary>
		/// The raw pointer array from native code becomes a DoxyBindArray&lt;NxSoftBody&gt; through
		/// the explicit cast.
		/// </summary>
		public virtual DoxyBindArray<NxSoftBody> getSoftBodies ()
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return (DoxyBindArray<NxSoftBody>)NxScene_getSoftBodies_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private IntPtr[] getSoftBodies_virtual ()
		{
			return (IntPtr[])getSoftBodies();
		}
		/// <summary>
		/// Raw pointer slot on the native object. Unlike the methods it skips the
		/// doSetFunctionPointers check, so it works for derived instances too, and the value is
		/// never wrapped or unwrapped.
		/// </summary>
		public IntPtr userData
		{
            get
            {
                IntPtr retVal = get_NxScene_userData_INVOKE(ClassPointer);
                return retVal;
            }
            set
            {
                set_NxScene_userData_INVOKE(ClassPointer, value);
            }
		}
		/// <summary>
		/// A second raw pointer slot that behaves like userData: it passes values straight through
		/// and works in either mode.
		/// </summary>
		public IntPtr extLink
		{
            get
            {
                IntPtr retVal = get_NxScene_extLink_INVOKE(ClassPointer);
                return retVal;
            }
            set
            {
                set_NxScene_extLink_INVOKE(ClassPointer, value);
            }
		}
		/// <summary>
		/// Builds the native scene. The wrapper starts from IntPtr.Zero and gets its real handle
		/// only when SetPointer runs below.
		/// </summary>
		protected NxScene() : base(IntPtr.Zero)
		{
			// Compares the runtime type, so a subclass at any depth takes the first branch and
			// gets function pointers.
			if (GetType() != typeof(NxScene))
			{
				// Must be set before new_NxScene_INVOKE, which receives the flag. It also switches
				// every virtual member of this class into throwing mode.
				doSetFunctionPointers = true;
				SetPointer(new_NxScene_INVOKE(doSetFunctionPointers));
				// Order matters here: SetPointer must run first because set_pointers_INVOKE
				// addresses the native object through ClassPointer. The array length is passed
				// explicitly alongside the array.
				IntPtr[] funcs = CreateFunctionPointers().ToArray();
				set_pointers_INVOKE(ClassPointer, funcs, funcs.Length);
			}
			else
			{
				// Exact NxScene: no function pointers are built or installed.
				SetPointer(new_NxScene_INVOKE(doSetFunctionPointers));
			}
			// Asks the runtime to run this object's finalizer even if finalization was suppressed
			// for it earlier.
			System.GC.ReRegisterForFinalize(this);
		}
		/// <summary>
		/// Writes the scene's current settings into the caller's desc and returns the native bool
		/// result.
		/// </summary>
		public virtual bool saveToDesc (NxSceneDesc desc)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, (desc==null?NullRef:desc.ClassPointer));
		}
		private bool saveToDesc_virtual (IntPtr desc)
		{
			return saveToDesc(NxSceneDesc.GetClass(desc));
		}
		/// <summary>
		/// Returns the scene flags as a raw uint bit set. The caller does any decoding.
		/// </summary>
		public virtual uint getFlags ()
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_getFlags_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private uint getFlags_virtual ()
		{
			return getFlags();
		}
		public virtual NxSimulationType getSimType ()
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_getSimType_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private NxSimulationType getSimType_virtual ()
		{
			return getSimType();
		}
		/// <summary>
		/// Returns an opaque native pointer as is, without wrapping it.
		/// </summary>
		public virtual IntPtr getInternal ()
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxScene_getInternal_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private IntPtr getInternal_virtual ()
		{
			return getInternal();
		}
		/// <summary>
		/// The vector is passed by reference to native code, not wrapped.
		/// </summary>
		public virtual void setGravity (ref NxVec3 vec)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			NxScene_setGravity_INVOKE(ClassPointer, doSetFunctionPointers, ref vec);
		}
		private void setGravity_virtual ([In] ref NxVec3 vec)
		{
			setGravity(ref vec);
		}
		/// <summary>
		/// The caller supplies the vector, and native code writes the gravity into it through the
		/// reference.
		/// </summary>
		public virtual void getGravity (ref NxVec3 vec)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			NxScene_getGravity_INVOKE(ClassPointer, doSetFunctionPointers, ref vec);
		}
		/// <summary>
		/// The override fills vec through the same reference that the native caller passed in.
		/// </summary>
		private void getGravity_virtual ([In,Out] ref NxVec3 vec)
		{
			getGravity(ref vec);
		}
		public virtual void flushStream ()
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			NxScene_flushStream_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private void flushStream_virtual ()
		{
			flushStream();
		}
		/// <summary>
		/// Sets the maximum timestep, iteration count and step method. The shorter overloads omit
		/// method and then maxIter, and each binds its own entry point.
		/// </summary>
		public virtual void setTiming (float maxTimestep, uint maxIter, NxTimeStepMethod method)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			NxScene_setTiming_INVOKE(ClassPointer, doSetFunctionPointers, maxTimestep, maxIter, method);
		}
		private void setTiming_virtual (float maxTimestep, uint maxIter, NxTimeStepMethod method)
		{
			setTiming(maxTimestep, maxIter, method);
		}
		/// <summary>
		/// Omits method and uses the _1 entry point.
		/// </summary>
		public virtual void setTiming (float maxTimestep, uint maxIter)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			NxScene_setTiming_1_INVOKE(ClassPointer, doSetFunctionPointers, maxTimestep, maxIter);
		}
		private void setTiming_virtual (float maxTimestep, uint maxIter)
		{
			setTiming(maxTimestep, maxIter);
		}
		/// <summary>
		/// Only maxTimestep is passed, through the _2 entry point.
		/// </summary>
		public virtual void setTiming (float maxTimestep)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			NxScene_setTiming_2_INVOKE(ClassPointer, doSetFunctionPointers, maxTimestep);
		}
		private void setTiming_virtual (float maxTimestep)
		{
			setTiming(maxTimestep);
		}
		/// <summary>
		/// Results come back through the ref parameters. numSubSteps is passed as an array rather
		/// than by ref, and the three-argument overload below omits it and uses the _1 entry point.
		/// </summary>
		public virtual void getTiming (ref float maxTimestep, ref uint maxIter, ref NxTimeStepMethod method, uint[] numSubSteps)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			NxScene_getTiming_INVOKE(ClassPointer, doSetFunctionPointers, ref maxTimestep, ref maxIter, ref method, numSubSteps);
		}
		/// <summary>
		/// Passes the references and the array straight through to the overridable overload.
		/// </summary>
		private void getTiming_virtual ([In,Out] ref float maxTimestep, [In,Out] ref uint maxIter, [In,Out] ref NxTimeStepMethod method, uint[] numSubSteps)
		{
			getTiming(ref maxTimestep, ref maxIter, ref method, numSubSteps);
		}
		public virtual void getTiming (ref float maxTimestep, ref uint maxIter, ref NxTimeStepMethod method)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			NxScene_getTiming_1_INVOKE(ClassPointer, doSetFunctionPointers, ref maxTimestep, ref maxIter, ref method);
		}
		private void getTiming_virtual ([In,Out] ref float maxTimestep, [In,Out] ref uint maxIter, [In,Out] ref NxTimeStepMethod method)
		{
			getTiming(ref maxTimestep, ref maxIter, ref method);
		}
		/// <summary>
		/// Wraps the native debug renderable handle. The _virtual counterpart reads the handle of
		/// whatever the override returns, so that result must be non-null.
		/// </summary>
		public virtual NxDebugRenderable getDebugRenderable ()
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxDebugRenderable.GetClass(NxScene_getDebugRenderable_INVOKE(ClassPointer, doSetFunctionPointers));
		}
		private IntPtr getDebugRenderable_virtual ()
		{
			return getDebugRenderable().ClassPointer.Handle;
		}
		/// <summary>
		/// Returns the physics SDK object reported by native code, wrapped from its handle.
		/// </summary>
		public virtual NxPhysicsSDK getPhysicsSDK ()
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxPhysicsSDK.GetClass(NxScene_getPhysicsSDK_INVOKE(ClassPointer, doSetFunctionPointers));
		}
		private IntPtr getPhysicsSDK_virtual ()
		{
			return getPhysicsSDK().ClassPointer.Handle;
		}
		/// <summary>
		/// Fills the caller-supplied stats object in place. getStats2, by contrast, returns a
		/// wrapper instead of filling one.
		/// </summary>
		public virtual void getStats (NxSceneStats stats)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			NxScene_getStats_INVOKE(ClassPointer, doSetFunctionPointers, (stats==null?NullRef:stats.ClassPointer));
		}
		private void getStats_virtual (IntPtr stats)
		{
			getStats(NxSceneStats.GetClass(stats));
		}
		/// <summary>
		/// Wraps the handle returned by native code in an NxSceneStats2.
		/// </summary>
		public virtual NxSceneStats2 getStats2 ()
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxSceneStats2.GetClass(NxScene_getStats2_INVOKE(ClassPointer, doSetFunctionPointers));
		}
		private IntPtr getStats2_virtual ()
		{
			return getStats2().ClassPointer.Handle;
		}
		/// <summary>
		/// Fills the caller-supplied limits object in place. A null argument is sent as NullRef.
		/// </summary>
		public virtual void getLimits (NxSceneLimits limits)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			NxScene_getLimits_INVOKE(ClassPointer, doSetFunctionPointers, (limits==null?NullRef:limits.ClassPointer));
		}
		private void getLimits_virtual (IntPtr limits)
		{
			getLimits(NxSceneLimits.GetClass(limits));
		}
	}
}
