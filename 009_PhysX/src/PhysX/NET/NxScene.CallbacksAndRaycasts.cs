using System;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
	/// <summary>
	/// You can use this to control the rigidbody&apos;s in the scene.
	/// </summary>
	public unsafe partial class NxScene : DoxyBindObject
	{
		/// <summary>
		/// This takes no arguments and only forwards to the virtual resetEffectorIterator, so an
		/// override of that method is what runs.
		/// </summary>
		private void resetEffectorIterator_virtual()
		{
			this.resetEffectorIterator();
		}

		/// <summary>
		/// returns the next effector. handy to iterate effectors this way. beware it will fail if you call an NxScene function other than this to resume the scene from where you left
		/// </summary>
		/// <returns></returns>
		public virtual NxEffector getNextEffector()
		{
			// When doSetFunctionPointers is true, this object acts as an abstract base for a
			// managed subclass. Reaching the base body then means the override was not provided,
			// so it throws rather than calling into native code.
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// The guard above means this runs only when function pointers are not being set. The
			// native call then walks the scene's effector iterator one step. resetEffectorIterator
			// restarts it.
			return NxEffector.GetClass(NxScene_getNextEffector_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}

		/// <summary>
		/// The private *_virtual methods take raw IntPtr arguments and wrap them with GetClass
		/// before calling the public virtual member. A managed override is reached this way with
		/// typed objects. Results that are objects are handed back as their ClassPointer.Handle.
		/// </summary>
		private IntPtr getNextEffector_virtual()
		{
			NxEffector ret;
			ret = this.getNextEffector();
			// The handle is read straight from the returned object, so an override reached through
			// this path must return a non-null effector. A null result throws here instead of
			// passing a null pointer back.
			return ret.ClassPointer.Handle;
		}

		/// <summary>
		/// Gets the bounding sphere size for an actors island , This function can be used to determine how large 
		/// of an userBuffer to pass to NxScene.getIslandArrayFromActor function.
		/// </summary>
		/// <param name="actor">Target actor.</param>
		/// <returns>The bound sphere size for an actors island.</returns>
		public virtual uint getBoundForIslandSize(NxActor actor)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// A null actor is sent as DoxyBindObject.NullRef rather than throwing, so the native
			// side decides what a null actor means. The result can be used to size the buffer for
			// getIslandArrayFromActor.
			return NxScene_getBoundForIslandSize_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((actor != null) ? actor.ClassPointer : DoxyBindObject.NullRef));
		}

		private uint getBoundForIslandSize_virtual(IntPtr actor)
		{
			uint ret;
			// GetClass wraps the incoming pointer before the override sees it. Its result for a
			// null pointer depends on GetClass, so overrides should expect either form.
			ret = this.getBoundForIslandSize(NxActor.GetClass(actor));
			return ret;
		}

		/// <summary>
		/// Retrieve the array of actors of an island (or single actor).
		/// Query the constraint graph to find the actors connected with the provided actor.
		/// The function returns true when it has found all actors in the island. It returns
		/// false when the size of the userBuffer is not large enough to hold all the actors in the island.
		/// Use the iterator userIterator to call this function multiple times to read in all the actors in
		/// an island through multiple calls.
		/// </summary>
		/// <param name="actor">Target actor.</param>
		/// <param name="userBuffer">USer buffer to store the actors.</param>
		/// <param name="bufferSize">Size of the user buffer.</param>
		/// <param name="userIterator">User iterator, use a new iterator or preserve the value the iterator for the next call.</param>
		/// <returns></returns>
		public virtual uint getIslandArrayFromActor(NxActor actor, DoxyBindArray<NxActor> userBuffer, uint bufferSize, ref uint userIterator)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// The buffer goes to native code as IntPtr[] and the iterator by reference. One call
			// may fill only bufferSize entries and leave the iterator at the point where the next
			// call should resume. Pass the same iterator variable, unchanged, to every call for
			// one island. Start each new query with a fresh iterator.
			return NxScene_getIslandArrayFromActor_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((actor != null) ? actor.ClassPointer : DoxyBindObject.NullRef), (IntPtr[])userBuffer, bufferSize, ref userIterator);
		}

		/// <summary>
		/// The raw IntPtr[] is cast back to DoxyBindArray&lt;NxActor&gt; so an override sees typed
		/// actors. The cast is the reverse of the (IntPtr[]) conversion used on the way out.
		/// </summary>
		private uint getIslandArrayFromActor_virtual(IntPtr actor, IntPtr[] userBuffer, uint bufferSize, [In, Out] ref uint userIterator)
		{
			uint ret;
			// userIterator is marshalled [In, Out] in the signature, so any change a managed
			// override makes to it is seen by the caller of this wrapper.
			ret = this.getIslandArrayFromActor(NxActor.GetClass(actor), (DoxyBindArray<NxActor>)userBuffer, bufferSize, ref userIterator);
			return ret;
		}

		/// <summary>
		/// Returns the number of materials stored in the scene. 
		/// Beware that some material indices may be invalid - :cf: NxScene::getMaterialFromIndex() for details.
		/// </summary>
		/// <returns></returns>
		public virtual uint getNbMaterials()
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// This count can be lower than getHighestMaterialIndex plus one, because removed
			// materials leave gaps in the index range.
			return NxScene_getNbMaterials_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
		}

		private uint getNbMaterials_virtual()
		{
			uint ret;
			ret = this.getNbMaterials();
			return ret;
		}

		/// <summary>
		/// Retrieves an array of all the material objects used for simulation in the scene.Use the iterator usersIterator to call this function multiple times to read all the materials through multiple calls
		/// </summary>
		/// <param name="userBuffer">. The user buffer where the materials are copied to.</param>
		/// <param name="bufferSize">sizeof userBuffer in bytes. This limits the highest number of references retrieved into userBuffer.</param>
		/// <param name="usersIterator">Iterator to assist you when retrieving chunks of references through multiple calls.a new iterator for a new query, or preserve the iterator for continueing to read references.</param>
		/// <returns></returns>
		public virtual uint getMaterialArray(DoxyBindArray<NxMaterial> userBuffer, uint bufferSize, ref uint usersIterator)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// bufferSize limits how many references are written into userBuffer. The iterator has
			// the same resume rule as getIslandArrayFromActor: keep it between calls to read
			// further chunks, and reset it for a new query.
			return NxScene_getMaterialArray_INVOKE(this.ClassPointer, this.doSetFunctionPointers, (IntPtr[])userBuffer, bufferSize, ref usersIterator);
		}

		private uint getMaterialArray_virtual(IntPtr[] userBuffer, uint bufferSize, [In, Out] ref uint usersIterator)
		{
			uint ret;
			// The iterator is passed back by reference, so an override must advance it itself if
			// callers loop on it.
			ret = this.getMaterialArray((DoxyBindArray<NxMaterial>)userBuffer, bufferSize, ref usersIterator);
			return ret;
		}

		/// <summary>
		/// Returns the highest material index in use.
		/// <para>Since materials can be individually deleted at run-time, a material index can be invalid. In particular, the value NX_DEFAULT_MATERIAL_INDEX is invalid.</para>
		/// </summary>
		/// <returns></returns>
		public virtual ushort getHighestMaterialIndex()
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// Indices run from 0 up to this value, and some in that range may be invalid. For
			// example, if this returns 5, indices 0 to 5 must each be checked with
			// getMaterialFromIndex.
			return NxScene_getHighestMaterialIndex_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
		}

		private ushort getHighestMaterialIndex_virtual()
		{
			ushort ret;
			ret = this.getHighestMaterialIndex();
			return ret;
		}

		/// <summary>
		/// Retrieves a pointer to a material object, given its material index. 
		/// A material index may be invalid, for instance due to removal of the material. 
		/// In this case the return is NULL.
		/// <para>In addition, the value NX_DEFAULT_MATERIAL_INDEX is always invalid - use getDefaultMaterial() to obtain the default material.</para>
		/// </summary>
		/// <param name="matIndex">The index to look up.</param>
		/// <returns>The material object with the given index, or NULL if the material index is invalid.</returns>
		public virtual NxMaterial getMaterialFromIndex(ushort matIndex)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// An index whose material was removed yields a null native pointer, and the
			// default-material index is always in that group. Callers must check the wrapped
			// result before use. Use getDefaultMaterial for the default material.
			return NxMaterial.GetClass(NxScene_getMaterialFromIndex_INVOKE(this.ClassPointer, this.doSetFunctionPointers, matIndex));
		}

		private IntPtr getMaterialFromIndex_virtual(ushort matIndex)
		{
			NxMaterial ret;
			ret = this.getMaterialFromIndex(matIndex);
			// A null material is passed back as a null pointer, so an override reached through
			// this path may return null for an invalid index.
			return (ret != null) ? ret.ClassPointer.Handle : IntPtr.Zero;
		}

		/// <summary>
		/// Set user notification callback.
		/// </summary>
		/// <param name="callback">User notification callback</param>
		public virtual void setUserNotify(NxUserNotify callback)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// Passing null sends DoxyBindObject.NullRef, which clears the callback instead of
			// throwing. The same mapping is used by every setter in this class.
			NxScene_setUserNotify_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((callback != null) ? callback.ClassPointer : DoxyBindObject.NullRef));
		}

		private void setUserNotify_virtual(IntPtr callback)
		{
			this.setUserNotify(NxUserNotify.GetClass(callback));
		}

		/// <summary>
		/// Retrieve user notification callback.
		/// </summary>
		/// <returns>The current user notify callback</returns>
		public virtual NxUserNotify getUserNotify()
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// The returned wrapper comes from GetClass on the native pointer. Whether the same
			// managed instance that was set comes back depends on GetClass.
			return NxUserNotify.GetClass(NxScene_getUserNotify_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}

		private IntPtr getUserNotify_virtual()
		{
			NxUserNotify ret;
			ret = this.getUserNotify();
			// When no callback is set, an override that returns null would throw on .Handle. The
			// same rule holds for every get*_virtual below that returns ClassPointer.Handle.
			return ret.ClassPointer.Handle;
		}

		/// <summary>
		/// Sets fluid notification callback.
		/// </summary>
		/// <param name="callback">target callback</param>
		public virtual void setFluidUserNotify(NxFluidUserNotify callback)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// Null clears the fluid callback through NullRef. This is separate from the general
			// user notify callback set by setUserNotify.
			NxScene_setFluidUserNotify_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((callback != null) ? callback.ClassPointer : DoxyBindObject.NullRef));
		}

		private void setFluidUserNotify_virtual(IntPtr callback)
		{
			this.setFluidUserNotify(NxFluidUserNotify.GetClass(callback));
		}

		/// <summary>
		/// retrieves fluid notification callback object
		/// </summary>
		/// <returns></returns>
		public virtual NxFluidUserNotify getFluidUserNotify()
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxFluidUserNotify.GetClass(NxScene_getFluidUserNotify_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}

		private IntPtr getFluidUserNotify_virtual()
		{
			NxFluidUserNotify ret;
			ret = this.getFluidUserNotify();
			return ret.ClassPointer.Handle;
		}

		/// <summary>
		/// Sets cloth notification callback.
		/// </summary>
		/// <param name="callback">target callback object</param>
		public virtual void setClothUserNotify(NxClothUserNotify callback)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// Null clears the cloth callback. Each notification kind has its own slot, so setting
			// one does not replace another.
			NxScene_setClothUserNotify_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((callback != null) ? callback.ClassPointer : DoxyBindObject.NullRef));
		}

		private void setClothUserNotify_virtual(IntPtr callback)
		{
			this.setClothUserNotify(NxClothUserNotify.GetClass(callback));
		}

		/// <summary>
		/// retrieves cloth notification callback object
		/// </summary>
		/// <returns></returns>
		public virtual NxClothUserNotify getClothUserNotify()
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxClothUserNotify.GetClass(NxScene_getClothUserNotify_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}

		private IntPtr getClothUserNotify_virtual()
		{
			NxClothUserNotify ret;
			ret = this.getClothUserNotify();
			return ret.ClassPointer.Handle;
		}

		/// <summary>
		/// Sets soft body notification callback.
		/// </summary>
		/// <param name="callback">target callback object</param>
		public virtual void setSoftBodyUserNotify(NxSoftBodyUserNotify callback)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// Null clears the soft body callback through NullRef.
			NxScene_setSoftBodyUserNotify_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((callback != null) ? callback.ClassPointer : DoxyBindObject.NullRef));
		}

		private void setSoftBodyUserNotify_virtual(IntPtr callback)
		{
			this.setSoftBodyUserNotify(NxSoftBodyUserNotify.GetClass(callback));
		}

		/// <summary>
		/// retrieves soft body notification callback object
		/// </summary>
		/// <returns></returns>
		public virtual NxSoftBodyUserNotify getSoftBodyUserNotify()
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxSoftBodyUserNotify.GetClass(NxScene_getSoftBodyUserNotify_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}

		private IntPtr getSoftBodyUserNotify_virtual()
		{
			NxSoftBodyUserNotify ret;
			ret = this.getSoftBodyUserNotify();
			return ret.ClassPointer.Handle;
		}

		/// <summary>
		/// Sets contact modification callback.
		/// </summary>
		/// <param name="callback">Contact modifocation callback</param>
		public virtual void setUserContactModify(NxUserContactModify callback)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// Null removes contact modification. The NullRef mapping matches the other setters.
			NxScene_setUserContactModify_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((callback != null) ? callback.ClassPointer : DoxyBindObject.NullRef));
		}

		private void setUserContactModify_virtual(IntPtr callback)
		{
			this.setUserContactModify(NxUserContactModify.GetClass(callback));
		}

		/// <summary>
		/// retrieves the user contact modification callback object
		/// </summary>
		/// <returns></returns>
		public virtual NxUserContactModify getUserContactModify()
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxUserContactModify.GetClass(NxScene_getUserContactModify_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}

		private IntPtr getUserContactModify_virtual()
		{
			NxUserContactModify ret;
			ret = this.getUserContactModify();
			return ret.ClassPointer.Handle;
		}

		/// <summary>
		/// Sets user callback for trigger reports.
		/// </summary>
		/// <param name="callback">Target callback object</param>
		public virtual void setUserTriggerReport(NxUserTriggerReport callback)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// Null removes the trigger callback, so trigger reports then have no managed receiver.
			NxScene_setUserTriggerReport_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((callback != null) ? callback.ClassPointer : DoxyBindObject.NullRef));
		}

		private void setUserTriggerReport_virtual(IntPtr callback)
		{
			this.setUserTriggerReport(NxUserTriggerReport.GetClass(callback));
		}

		/// <summary>
		/// retrieves trigger notification callback
		/// </summary>
		/// <returns></returns>
		public virtual NxUserTriggerReport getUserTriggerReport()
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxUserTriggerReport.GetClass(NxScene_getUserTriggerReport_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}

		private IntPtr getUserTriggerReport_virtual()
		{
			NxUserTriggerReport ret;
			ret = this.getUserTriggerReport();
			return ret.ClassPointer.Handle;
		}

		/// <summary>
		/// Sets user callback for collision reports.
		/// </summary>
		/// <param name="callback">Target callback object</param>
		public virtual void setUserContactReport(NxUserContactReport callback)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// Null removes the contact report callback. Contact modification is a separate slot
			// set by setUserContactModify.
			NxScene_setUserContactReport_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((callback != null) ? callback.ClassPointer : DoxyBindObject.NullRef));
		}

		private void setUserContactReport_virtual(IntPtr callback)
		{
			this.setUserContactReport(NxUserContactReport.GetClass(callback));
		}

		/// <summary>
		/// retrieves the contact report callback object
		/// </summary>
		/// <returns></returns>
		public virtual NxUserContactReport getUserContactReport()
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxUserContactReport.GetClass(NxScene_getUserContactReport_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}

		private IntPtr getUserContactReport_virtual()
		{
			NxUserContactReport ret;
			ret = this.getUserContactReport();
			return ret.ClassPointer.Handle;
		}

		/// <summary>
		/// Allows you to call a custom user function to help determine if two rigid bodies should collide or be treated
		/// as if they were not collidable.
		/// Information about the potentially colliding pair is given, and the implementor may query the NxScene for 
		/// the exact actor and shape pointers of the pair (not given here so that the function is callable from other
		/// processors.) Additionally returns the user data of the actors for faster perusal.
		/// Return true to allow the pair to collide or false if the pair should not collide.
		/// </summary>
		/// <param name="callback">Callback object. NULL to remove.</param>
		public virtual void setUserActorPairFiltering(NxUserActorPairFiltering callback)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// Passing null removes the filter, so every pair is then treated without the user
			// callback.
			NxScene_setUserActorPairFiltering_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((callback != null) ? callback.ClassPointer : DoxyBindObject.NullRef));
		}

		private void setUserActorPairFiltering_virtual(IntPtr callback)
		{
			this.setUserActorPairFiltering(NxUserActorPairFiltering.GetClass(callback));
		}

		/// <summary>
		/// retrieves the user actor pair filtering class
		/// </summary>
		/// <returns></returns>
		public virtual NxUserActorPairFiltering getUserActorPairFiltering()
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxUserActorPairFiltering.GetClass(NxScene_getUserActorPairFiltering_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}

		private IntPtr getUserActorPairFiltering_virtual()
		{
			NxUserActorPairFiltering ret;
			ret = this.getUserActorPairFiltering();
			return ret.ClassPointer.Handle;
		}

		/// <summary>
		/// Return true if any bounds of specified shapes intersects world segment. This call assumes that the shapes update was called before the call (which is done by the SDK internally, so there is no need to call it explicitly).
		/// </summary>
		/// <param name="worldRay">Ray in world space.</param>
		/// <param name="shapesType">Which shape types are tested.</param>
		/// <param name="groups">Only shapes which are in those groups are tested.</param>
		/// <param name="maxDist">Max distance to check along ray from origin. However the raycast is treated as a line for fast calculations, if an intersection is returned, its distance may be any distance up to infinity.</param>
		/// <param name="groupsMask">The mask used to access shapes.</param>
		/// <returns></returns>
		public virtual bool raycastAnyBounds(NxRay worldRay, NxShapesType shapesType, uint groups, float maxDist, NxGroupsMask groupsMask)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// The full overload forwards the ray, mask and flags. A null ray or mask is sent as
			// NullRef. The shorter overloads call separate numbered native entry points, so any
			// omitted trailing arguments take the native defaults, not values chosen here.
			return NxScene_raycastAnyBounds_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), shapesType, groups, maxDist, ((groupsMask != null) ? groupsMask.ClassPointer : DoxyBindObject.NullRef));
		}

		private bool raycastAnyBounds_virtual(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist, IntPtr groupsMask)
		{
			// Each raycast *_virtual routes to the overload with the same parameter list.
			// Overriding only the full overload does not change the behaviour of the shorter ones.
			return this.raycastAnyBounds(NxRay.GetClass(worldRay), shapesType, groups, maxDist, NxGroupsMask.GetClass(groupsMask));
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="shapesType"></param>
		/// <param name="groups"></param>
		/// <param name="maxDist"></param>
		/// <returns></returns>
		public virtual bool raycastAnyBounds(NxRay worldRay, NxShapesType shapesType, uint groups, float maxDist)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// Overload _1 drops groupsMask. It is not the same as passing a null mask, since a
			// different native entry point is used.
			return NxScene_raycastAnyBounds_1_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), shapesType, groups, maxDist);
		}

		private bool raycastAnyBounds_virtual(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist)
		{
			return this.raycastAnyBounds(NxRay.GetClass(worldRay), shapesType, groups, maxDist);
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="shapesType"></param>
		/// <param name="groups"></param>
		/// <returns></returns>
		public virtual bool raycastAnyBounds(NxRay worldRay, NxShapesType shapesType, uint groups)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// Overload _2 also drops maxDist, so the native default length applies.
			return NxScene_raycastAnyBounds_2_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), shapesType, groups);
		}

		private bool raycastAnyBounds_virtual(IntPtr worldRay, NxShapesType shapesType, uint groups)
		{
			return this.raycastAnyBounds(NxRay.GetClass(worldRay), shapesType, groups);
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="shapesType"></param>
		/// <returns></returns>
		public virtual bool raycastAnyBounds(NxRay worldRay, NxShapesType shapesType)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// Overload _3 tests every group, using the native default for groups.
			return NxScene_raycastAnyBounds_3_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), shapesType);
		}

		private bool raycastAnyBounds_virtual(IntPtr worldRay, NxShapesType shapesType)
		{
			return this.raycastAnyBounds(NxRay.GetClass(worldRay), shapesType);
		}

		/// <summary>
		/// Return true if any shape intersects world segment. Go through the scene, calling NxShape::raycast for any shape.
		/// </summary>
		/// <param name="worldRay">Ray in world space.</param>
		/// <param name="shapesType">Which shape types are tested.</param>
		/// <param name="groups">Only shapes which are in those groups are tested.</param>
		/// <param name="maxDist">Max distance to check along ray from origin.</param>
		/// <param name="groupsMask">The mask used to access shapes.</param>
		/// <param name="cache">A cache buffer for actors returned by raycast.</param>
		/// <returns>Whether any shape was hit.</returns>
		public virtual bool raycastAnyShape(NxRay worldRay, NxShapesType shapesType, uint groups, float maxDist, NxGroupsMask groupsMask, DoxyBindArray<NxShape> cache)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// The cache array is marshalled as IntPtr[] and may be filled by native code. Pass the
			// same array across calls if it is meant to carry results from one cast to the next.
			return NxScene_raycastAnyShape_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), shapesType, groups, maxDist, ((groupsMask != null) ? groupsMask.ClassPointer : DoxyBindObject.NullRef), (IntPtr[])cache);
		}

		private bool raycastAnyShape_virtual(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist, IntPtr groupsMask, IntPtr[] cache)
		{
			// The cache comes back as DoxyBindArray<NxShape> so an override works with shapes
			// rather than pointers.
			return this.raycastAnyShape(NxRay.GetClass(worldRay), shapesType, groups, maxDist, NxGroupsMask.GetClass(groupsMask), (DoxyBindArray<NxShape>)cache);
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="shapesType"></param>
		/// <param name="groups"></param>
		/// <param name="maxDist"></param>
		/// <param name="groupsMask"></param>
		/// <returns></returns>
		public virtual bool raycastAnyShape(NxRay worldRay, NxShapesType shapesType, uint groups, float maxDist, NxGroupsMask groupsMask)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// This variant has no cache, so nothing carries over between calls.
			return NxScene_raycastAnyShape_1_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), shapesType, groups, maxDist, ((groupsMask != null) ? groupsMask.ClassPointer : DoxyBindObject.NullRef));
		}

		private bool raycastAnyShape_virtual(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist, IntPtr groupsMask)
		{
			return this.raycastAnyShape(NxRay.GetClass(worldRay), shapesType, groups, maxDist, NxGroupsMask.GetClass(groupsMask));
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="shapesType"></param>
		/// <param name="groups"></param>
		/// <param name="maxDist"></param>
		/// <returns></returns>
		public virtual bool raycastAnyShape(NxRay worldRay, NxShapesType shapesType, uint groups, float maxDist)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxScene_raycastAnyShape_2_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), shapesType, groups, maxDist);
		}

		private bool raycastAnyShape_virtual(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist)
		{
			return this.raycastAnyShape(NxRay.GetClass(worldRay), shapesType, groups, maxDist);
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="shapesType"></param>
		/// <param name="groups"></param>
		/// <returns></returns>
		public virtual bool raycastAnyShape(NxRay worldRay, NxShapesType shapesType, uint groups)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxScene_raycastAnyShape_3_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), shapesType, groups);
		}

		private bool raycastAnyShape_virtual(IntPtr worldRay, NxShapesType shapesType, uint groups)
		{
			return this.raycastAnyShape(NxRay.GetClass(worldRay), shapesType, groups);
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="shapesType"></param>
		/// <returns></returns>
		public virtual bool raycastAnyShape(NxRay worldRay, NxShapesType shapesType)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// Only the shape type is given, so groups, distance and mask all use the native
			// defaults.
			return NxScene_raycastAnyShape_4_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), shapesType);
		}

		private bool raycastAnyShape_virtual(IntPtr worldRay, NxShapesType shapesType)
		{
			return this.raycastAnyShape(NxRay.GetClass(worldRay), shapesType);
		}

		/// <summary>
		/// Collects each bound shape that intersects world segment.
		/// </summary>
		/// <param name="worldRay">Ray in world space.</param>
		/// <param name="report">Used to report the intersections. Called only when there is a hit.</param>
		/// <param name="shapesType">Which shape types are tested.</param>
		/// <param name="groups">Only shapes which are in those groups are tested.</param>
		/// <param name="maxDist">Max ray length.</param>
		/// <param name="hintFlags">Eg. NX_RAYCAST_SHAPE.</param>
		/// <param name="groupsMask">The mask used to access shapes.</param>
		/// <returns></returns>
		public virtual uint raycastAllBounds(NxRay worldRay, NxUserRaycastReport report, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags, NxGroupsMask groupsMask)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// The return value is the count reported by the native cast. The report object is
			// invoked only on hits, so a zero result means it was never called. A null report is
			// passed as NullRef.
			return NxScene_raycastAllBounds_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), ((report != null) ? report.ClassPointer : DoxyBindObject.NullRef), shapesType, groups, maxDist, hintFlags, ((groupsMask != null) ? groupsMask.ClassPointer : DoxyBindObject.NullRef));
		}

		private uint raycastAllBounds_virtual(IntPtr worldRay, IntPtr report, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags, IntPtr groupsMask)
		{
			uint ret;
			ret = this.raycastAllBounds(NxRay.GetClass(worldRay), NxUserRaycastReport.GetClass(report), shapesType, groups, maxDist, hintFlags, NxGroupsMask.GetClass(groupsMask));
			return ret;
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="report"></param>
		/// <param name="shapesType"></param>
		/// <param name="groups"></param>
		/// <param name="maxDist"></param>
		/// <param name="hintFlags"></param>
		/// <returns></returns>
		public virtual uint raycastAllBounds(NxRay worldRay, NxUserRaycastReport report, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// Dropping groupsMask selects the _1 entry point, and the remaining defaults are
			// native.
			return NxScene_raycastAllBounds_1_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), ((report != null) ? report.ClassPointer : DoxyBindObject.NullRef), shapesType, groups, maxDist, hintFlags);
		}

		private uint raycastAllBounds_virtual(IntPtr worldRay, IntPtr report, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags)
		{
			uint ret;
			ret = this.raycastAllBounds(NxRay.GetClass(worldRay), NxUserRaycastReport.GetClass(report), shapesType, groups, maxDist, hintFlags);
			return ret;
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="report"></param>
		/// <param name="shapesType"></param>
		/// <param name="groups"></param>
		/// <param name="maxDist"></param>
		/// <returns></returns>
		public virtual uint raycastAllBounds(NxRay worldRay, NxUserRaycastReport report, NxShapesType shapesType, uint groups, float maxDist)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxScene_raycastAllBounds_2_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), ((report != null) ? report.ClassPointer : DoxyBindObject.NullRef), shapesType, groups, maxDist);
		}

		private uint raycastAllBounds_virtual(IntPtr worldRay, IntPtr report, NxShapesType shapesType, uint groups, float maxDist)
		{
			uint ret;
			ret = this.raycastAllBounds(NxRay.GetClass(worldRay), NxUserRaycastReport.GetClass(report), shapesType, groups, maxDist);
			return ret;
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="report"></param>
		/// <param name="shapesType"></param>
		/// <param name="groups"></param>
		/// <returns></returns>
		public virtual uint raycastAllBounds(NxRay worldRay, NxUserRaycastReport report, NxShapesType shapesType, uint groups)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxScene_raycastAllBounds_3_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), ((report != null) ? report.ClassPointer : DoxyBindObject.NullRef), shapesType, groups);
		}

		private uint raycastAllBounds_virtual(IntPtr worldRay, IntPtr report, NxShapesType shapesType, uint groups)
		{
			uint ret;
			ret = this.raycastAllBounds(NxRay.GetClass(worldRay), NxUserRaycastReport.GetClass(report), shapesType, groups);
			return ret;
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="report"></param>
		/// <param name="shapesType"></param>
		/// <returns></returns>
		public virtual uint raycastAllBounds(NxRay worldRay, NxUserRaycastReport report, NxShapesType shapesType)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// With only the shape type given, all other filters and limits are native defaults.
			return NxScene_raycastAllBounds_4_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), ((report != null) ? report.ClassPointer : DoxyBindObject.NullRef), shapesType);
		}

		private uint raycastAllBounds_virtual(IntPtr worldRay, IntPtr report, NxShapesType shapesType)
		{
			uint ret;
			ret = this.raycastAllBounds(NxRay.GetClass(worldRay), NxUserRaycastReport.GetClass(report), shapesType);
			return ret;
		}

		/// <summary>
		/// Collects each shape that intersects world segment.
		/// </summary>
		/// <param name="worldRay">Ray in world space.</param>
		/// <param name="report">Used to report the intersections. Called only when there is a hit.</param>
		/// <param name="shapesType">Which shape types are tested.</param>
		/// <param name="groups">Only shapes which are in those groups are tested.</param>
		/// <param name="maxDist">Max ray length.</param>
		/// <param name="hintFlags">Eg. NX_RAYCAST_SHAPE.</param>
		/// <param name="groupsMask">The mask used to access shapes.</param>
		/// <returns></returns>
		public virtual uint raycastAllShapes(NxRay worldRay, NxUserRaycastReport report, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags, NxGroupsMask groupsMask)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// Same parameter rules as raycastAllBounds, but exact shapes are tested instead of
			// their bounds, so the count can be lower for the same ray.
			return NxScene_raycastAllShapes_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), ((report != null) ? report.ClassPointer : DoxyBindObject.NullRef), shapesType, groups, maxDist, hintFlags, ((groupsMask != null) ? groupsMask.ClassPointer : DoxyBindObject.NullRef));
		}

		private uint raycastAllShapes_virtual(IntPtr worldRay, IntPtr report, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags, IntPtr groupsMask)
		{
			uint ret;
			ret = this.raycastAllShapes(NxRay.GetClass(worldRay), NxUserRaycastReport.GetClass(report), shapesType, groups, maxDist, hintFlags, NxGroupsMask.GetClass(groupsMask));
			return ret;
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="report"></param>
		/// <param name="shapesType"></param>
		/// <param name="groups"></param>
		/// <param name="maxDist"></param>
		/// <param name="hintFlags"></param>
		/// <returns></returns>
		public virtual uint raycastAllShapes(NxRay worldRay, NxUserRaycastReport report, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxScene_raycastAllShapes_1_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), ((report != null) ? report.ClassPointer : DoxyBindObject.NullRef), shapesType, groups, maxDist, hintFlags);
		}

		private uint raycastAllShapes_virtual(IntPtr worldRay, IntPtr report, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags)
		{
			uint ret;
			ret = this.raycastAllShapes(NxRay.GetClass(worldRay), NxUserRaycastReport.GetClass(report), shapesType, groups, maxDist, hintFlags);
			return ret;
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="report"></param>
		/// <param name="shapesType"></param>
		/// <param name="groups"></param>
		/// <param name="maxDist"></param>
		/// <returns></returns>
		public virtual uint raycastAllShapes(NxRay worldRay, NxUserRaycastReport report, NxShapesType shapesType, uint groups, float maxDist)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxScene_raycastAllShapes_2_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), ((report != null) ? report.ClassPointer : DoxyBindObject.NullRef), shapesType, groups, maxDist);
		}

		private uint raycastAllShapes_virtual(IntPtr worldRay, IntPtr report, NxShapesType shapesType, uint groups, float maxDist)
		{
			uint ret;
			ret = this.raycastAllShapes(NxRay.GetClass(worldRay), NxUserRaycastReport.GetClass(report), shapesType, groups, maxDist);
			return ret;
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="report"></param>
		/// <param name="shapesType"></param>
		/// <param name="groups"></param>
		/// <returns></returns>
		public virtual uint raycastAllShapes(NxRay worldRay, NxUserRaycastReport report, NxShapesType shapesType, uint groups)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxScene_raycastAllShapes_3_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), ((report != null) ? report.ClassPointer : DoxyBindObject.NullRef), shapesType, groups);
		}

		private uint raycastAllShapes_virtual(IntPtr worldRay, IntPtr report, NxShapesType shapesType, uint groups)
		{
			uint ret;
			ret = this.raycastAllShapes(NxRay.GetClass(worldRay), NxUserRaycastReport.GetClass(report), shapesType, groups);
			return ret;
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="report"></param>
		/// <param name="shapesType"></param>
		/// <returns></returns>
		public virtual uint raycastAllShapes(NxRay worldRay, NxUserRaycastReport report, NxShapesType shapesType)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// The shortest form uses only the shape type, and the rest follows the native
			// defaults.
			return NxScene_raycastAllShapes_4_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), ((report != null) ? report.ClassPointer : DoxyBindObject.NullRef), shapesType);
		}

		private uint raycastAllShapes_virtual(IntPtr worldRay, IntPtr report, NxShapesType shapesType)
		{
			uint ret;
			ret = this.raycastAllShapes(NxRay.GetClass(worldRay), NxUserRaycastReport.GetClass(report), shapesType);
			return ret;
		}

		/// <summary>
		/// Returns the closest bound shape that intersects world segment.
		/// </summary>
		/// <param name="worldRay">Ray in world space.</param>
		/// <param name="shapeType">Which shape types are tested: it can be a combination of NX_ALL_SHAPES, NX_STATIC_SHAPES, NX_DYNAMIC_SHAPES.</param>
		/// <param name="hit">if non-NULL this structure is filled with information on the ray intersection. you can pass NULL if you just want to get the bool result.</param>
		/// <param name="groups">Only shapes which are in those groups are tested.</param>
		/// <param name="maxDist">Max ray lenght, infinity for no max value.</param>
		/// <param name="hintFlags">Eg. NX_RAYCAST_SHAPE.</param>
		/// <param name="groupsMask">The mask used to access shapes.</param>
		/// <returns>Closest shape or NULL if none found.</returns>
		public virtual NxShape raycastClosestBounds(NxRay worldRay, NxShapesType shapeType, NxRaycastHit hit, uint groups, float maxDist, uint hintFlags, NxGroupsMask groupsMask)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// The hit object may be null, in which case NullRef is sent and only the returned
			// shape is of use. A null native result means there was no hit, and it is wrapped by
			// GetClass.
			return NxShape.GetClass(NxScene_raycastClosestBounds_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), shapeType, ((hit != null) ? hit.ClassPointer : DoxyBindObject.NullRef), groups, maxDist, hintFlags, ((groupsMask != null) ? groupsMask.ClassPointer : DoxyBindObject.NullRef)));
		}

		private IntPtr raycastClosestBounds_virtual(IntPtr worldRay, NxShapesType shapeType, IntPtr hit, uint groups, float maxDist, uint hintFlags, IntPtr groupsMask)
		{
			NxShape ret;
			ret = this.raycastClosestBounds(NxRay.GetClass(worldRay), shapeType, NxRaycastHit.GetClass(hit), groups, maxDist, hintFlags, NxGroupsMask.GetClass(groupsMask));
			// The closest-shape result is often null when nothing is hit. A null result is passed
			// back to native code as a null pointer.
			return (ret != null) ? ret.ClassPointer.Handle : IntPtr.Zero;
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="shapeType"></param>
		/// <param name="hit"></param>
		/// <param name="groups"></param>
		/// <param name="maxDist"></param>
		/// <param name="hintFlags"></param>
		/// <returns></returns>
		public virtual NxShape raycastClosestBounds(NxRay worldRay, NxShapesType shapeType, NxRaycastHit hit, uint groups, float maxDist, uint hintFlags)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// Omitting groupsMask selects the _1 native entry point, with that function's
			// defaults.
			return NxShape.GetClass(NxScene_raycastClosestBounds_1_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), shapeType, ((hit != null) ? hit.ClassPointer : DoxyBindObject.NullRef), groups, maxDist, hintFlags));
		}

		private IntPtr raycastClosestBounds_virtual(IntPtr worldRay, NxShapesType shapeType, IntPtr hit, uint groups, float maxDist, uint hintFlags)
		{
			NxShape ret;
			ret = this.raycastClosestBounds(NxRay.GetClass(worldRay), shapeType, NxRaycastHit.GetClass(hit), groups, maxDist, hintFlags);
			return ret.ClassPointer.Handle;
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="shapeType"></param>
		/// <param name="hit"></param>
		/// <param name="groups"></param>
		/// <param name="maxDist"></param>
		/// <returns></returns>
		public virtual NxShape raycastClosestBounds(NxRay worldRay, NxShapesType shapeType, NxRaycastHit hit, uint groups, float maxDist)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxShape.GetClass(NxScene_raycastClosestBounds_2_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), shapeType, ((hit != null) ? hit.ClassPointer : DoxyBindObject.NullRef), groups, maxDist));
		}

		private IntPtr raycastClosestBounds_virtual(IntPtr worldRay, NxShapesType shapeType, IntPtr hit, uint groups, float maxDist)
		{
			NxShape ret;
			ret = this.raycastClosestBounds(NxRay.GetClass(worldRay), shapeType, NxRaycastHit.GetClass(hit), groups, maxDist);
			return ret.ClassPointer.Handle;
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="shapeType"></param>
		/// <param name="hit"></param>
		/// <param name="groups"></param>
		/// <returns></returns>
		public virtual NxShape raycastClosestBounds(NxRay worldRay, NxShapesType shapeType, NxRaycastHit hit, uint groups)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxShape.GetClass(NxScene_raycastClosestBounds_3_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), shapeType, ((hit != null) ? hit.ClassPointer : DoxyBindObject.NullRef), groups));
		}

		private IntPtr raycastClosestBounds_virtual(IntPtr worldRay, NxShapesType shapeType, IntPtr hit, uint groups)
		{
			NxShape ret;
			ret = this.raycastClosestBounds(NxRay.GetClass(worldRay), shapeType, NxRaycastHit.GetClass(hit), groups);
			return ret.ClassPointer.Handle;
		}

		/// <summary>
		/// Overload.
		/// </summary>
		/// <param name="worldRay"></param>
		/// <param name="shapeType"></param>
		/// <param name="hit"></param>
		/// <returns></returns>
		public virtual NxShape raycastClosestBounds(NxRay worldRay, NxShapesType shapeType, NxRaycastHit hit)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// Only the ray, shape type and hit are given, so groups, distance, flags and mask use
			// the native defaults.
			return NxShape.GetClass(NxScene_raycastClosestBounds_4_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), shapeType, ((hit != null) ? hit.ClassPointer : DoxyBindObject.NullRef)));
		}

		private IntPtr raycastClosestBounds_virtual(IntPtr worldRay, NxShapesType shapeType, IntPtr hit)
		{
			NxShape ret;
			ret = this.raycastClosestBounds(NxRay.GetClass(worldRay), shapeType, NxRaycastHit.GetClass(hit));
			return ret.ClassPointer.Handle;
		}

		/// <summary>
		/// Returns the closest shape that intersects world segment
		/// </summary>
		/// <param name="worldRay">world space ray</param>
		/// <param name="shapeType">which shape types are tested.</param>
		/// <param name="hit">If non-NULL this structure is filled with information on the ray intersection. You can pass NULL if you just want to get the bool result.</param>
		/// <param name="groups">only shapes which are in those groups are tested</param>
		/// <param name="maxDist">max ray length</param>
		/// <param name="hintFlags">i.e. NX_RAYCAST_SHAPE</param>
		/// <param name="groupsMask">the mask used to access shapes.</param>
		/// <param name="cache">array for potentially touched actors returned via a raycast</param>
		/// <returns>the closest shape or NULL if none found.</returns>
		public virtual NxShape raycastClosestShape(NxRay worldRay, NxShapesType shapeType, NxRaycastHit hit, uint groups, float maxDist, uint hintFlags, NxGroupsMask groupsMask, DoxyBindArray<NxShape> cache)
		{
			if (this.doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// The full form adds the cache array, marshalled as IntPtr[]. The same cache rules
			// apply as in raycastAnyShape.
			return NxShape.GetClass(NxScene_raycastClosestShape_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) ? worldRay.ClassPointer : DoxyBindObject.NullRef), shapeType, ((hit != null) ? hit.ClassPointer : DoxyBindObject.NullRef), groups, maxDist, hintFlags, ((groupsMask != null) ? groupsMask.ClassPointer : DoxyBindObject.NullRef), (IntPtr[])cache));
		}
	}
}
