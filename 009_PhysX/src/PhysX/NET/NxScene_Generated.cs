/*
 * Exposes the scene's shape queries as overload sets that forward to native entry points:
 * closest-shape raycasts, sphere, AABB, OBB and capsule overlap tests, sweep-cache creation and
 * release, and linear box and capsule sweeps. Each public virtual overload first refuses the call
 * when doSetFunctionPointers is set. Otherwise it swaps each single-object wrapper argument for
 * its ClassPointer, using DoxyBindObject.NullRef for null, and calls the matching *_INVOKE
 * function with this object's ClassPointer and the flag. Each private *_virtual method runs the
 * other way: it takes raw IntPtr arguments, rebuilds wrappers with the types' GetClass, and calls
 * the public overload with the same parameter list, so a subclass override is what runs. Within a
 * family the overloads differ only by dropping trailing parameters, and the numeric suffix on the
 * native function rises as parameters are dropped.
 */
namespace PhysX.NET
{
    using System;
    using System.Runtime.InteropServices;

    using Math;

    public partial class NxScene
    {
        /// <summary>
        /// Takes raw handles and turns them back into wrappers with GetClass before calling the
        /// public overload. The IntPtr[] cache is converted with the explicit
        /// DoxyBindArray&lt;NxShape&gt; cast, so it reaches the eight-argument overload that takes
        /// a cache array. The result is handed back as the bare handle read from the returned
        /// shape's ClassPointer. The overload must therefore return a non-null shape, or reading
        /// ClassPointer throws a NullReferenceException.
        /// </summary>
        private IntPtr raycastClosestShape_virtual( IntPtr worldRay, NxShapesType shapeType, IntPtr hit, UInt32 groups, float maxDist, UInt32 hintFlags, IntPtr groupsMask, IntPtr[] cache)
        {

    return raycastClosestShape( NxRay.GetClass(worldRay), shapeType, NxRaycastHit.GetClass(hit), groups, maxDist, hintFlags, NxGroupsMask.GetClass(groupsMask), (DoxyBindArray<NxShape>)cache).ClassPointer.Handle; }
        /// <summary>
        /// Seven-argument form: ray, shape type, hit record, group bits, maximum distance, hint
        /// flags and groups mask, with no cache. It maps to the native _1 entry. The handle the
        /// native call returns is turned into an NxShape wrapper through NxShape.GetClass, so
        /// callers never see the raw pointer.
        /// </summary>
        public virtual NxShape raycastClosestShape(NxRay worldRay, NxShapesType shapeType, NxRaycastHit hit, UInt32 groups, float maxDist, UInt32 hintFlags, NxGroupsMask groupsMask)
        {
    // When doSetFunctionPointers is true this base body throws NotSupportedException before any
    // argument is marshalled. A subclass that overrides this member in that mode must not call
    // base.raycastClosestShape. The same guard opens every public overload below, always as the
    // first statement.
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            // Null wrappers are not rejected: worldRay, hit and groupsMask each become
            // DoxyBindObject.NullRef when null, and that null reference is passed to the native
            // call. The flag is forwarded together with this object's ClassPointer, so the native
            // side sees the same mode the guard just checked.
            return NxShape.GetClass(NxScene_raycastClosestShape_1_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : DoxyBindObject.NullRef, shapeType, hit != null ? hit.ClassPointer : DoxyBindObject.NullRef, groups, maxDist, hintFlags, groupsMask != null ? groupsMask.ClassPointer : DoxyBindObject.NullRef));
        }
        /// <summary>
        /// Reverse path for the seven-argument overload. It wraps the ray, hit and groups-mask
        /// handles, leaves the numbers and the enum as given, and returns the chosen shape's
        /// handle. A non-null result from the override is required, for the same reason as the
        /// cache variant.
        /// </summary>
        private IntPtr raycastClosestShape_virtual( IntPtr worldRay, NxShapesType shapeType, IntPtr hit, UInt32 groups, float maxDist, UInt32 hintFlags, IntPtr groupsMask)
        {

    return raycastClosestShape( NxRay.GetClass(worldRay), shapeType, NxRaycastHit.GetClass(hit), groups, maxDist, hintFlags, NxGroupsMask.GetClass(groupsMask)).ClassPointer.Handle; }
        /// <summary>
        /// Six-argument form with no groups mask. It calls the native _2 entry, which receives no
        /// groups-mask parameter at all rather than a null one. The other arguments keep their
        /// positions from the seven-argument form.
        /// </summary>
        public virtual NxShape raycastClosestShape(NxRay worldRay, NxShapesType shapeType, NxRaycastHit hit, UInt32 groups, float maxDist, UInt32 hintFlags)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxShape.GetClass(NxScene_raycastClosestShape_2_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : DoxyBindObject.NullRef, shapeType, hit != null ? hit.ClassPointer : DoxyBindObject.NullRef, groups, maxDist, hintFlags));
        }
        /// <summary>
        /// Matches the six-argument overload: the ray and hit handles become wrappers, and the
        /// group bits, distance and hint flags pass through unchanged.
        /// </summary>
        private IntPtr raycastClosestShape_virtual( IntPtr worldRay, NxShapesType shapeType, IntPtr hit, UInt32 groups, float maxDist, UInt32 hintFlags)
        {

    return raycastClosestShape( NxRay.GetClass(worldRay), shapeType, NxRaycastHit.GetClass(hit), groups, maxDist, hintFlags).ClassPointer.Handle; }
        /// <summary>
        /// Five-argument form that also drops hintFlags and uses the native _3 entry. For example,
        /// raycastClosestShape(ray, type, hit, groups, dist) sends three converted references plus
        /// the enum, groups and dist to _3.
        /// </summary>
        public virtual NxShape raycastClosestShape(NxRay worldRay, NxShapesType shapeType, NxRaycastHit hit, UInt32 groups, float maxDist)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxShape.GetClass(NxScene_raycastClosestShape_3_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : DoxyBindObject.NullRef, shapeType, hit != null ? hit.ClassPointer : DoxyBindObject.NullRef, groups, maxDist));
        }
        /// <summary>
        /// Reverse path for the five-argument overload. Only the ray and hit records need wrapping.
        /// </summary>
        private IntPtr raycastClosestShape_virtual( IntPtr worldRay, NxShapesType shapeType, IntPtr hit, UInt32 groups, float maxDist)
        {

    return raycastClosestShape( NxRay.GetClass(worldRay), shapeType, NxRaycastHit.GetClass(hit), groups, maxDist).ClassPointer.Handle; }
        /// <summary>
        /// Four-argument form that also drops maxDist and calls the native _4 entry. Only the ray,
        /// the shape type, the hit record and the group bits reach the native side.
        /// </summary>
        public virtual NxShape raycastClosestShape(NxRay worldRay, NxShapesType shapeType, NxRaycastHit hit, UInt32 groups)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxShape.GetClass(NxScene_raycastClosestShape_4_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : DoxyBindObject.NullRef, shapeType, hit != null ? hit.ClassPointer : DoxyBindObject.NullRef, groups));
        }
        /// <summary>
        /// Wraps the two handles and forwards the group bits to the four-argument overload.
        /// </summary>
        private IntPtr raycastClosestShape_virtual( IntPtr worldRay, NxShapesType shapeType, IntPtr hit, UInt32 groups)
        {

    return raycastClosestShape( NxRay.GetClass(worldRay), shapeType, NxRaycastHit.GetClass(hit), groups).ClassPointer.Handle; }
        /// <summary>
        /// Shortest raycast form: ray, shape type and hit record, sent to the native _5 entry. A
        /// null hit is passed on as DoxyBindObject.NullRef instead of causing an exception here.
        /// </summary>
        public virtual NxShape raycastClosestShape(NxRay worldRay, NxShapesType shapeType, NxRaycastHit hit)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxShape.GetClass(NxScene_raycastClosestShape_5_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : DoxyBindObject.NullRef, shapeType, hit != null ? hit.ClassPointer : DoxyBindObject.NullRef));
        }
        /// <summary>
        /// Reverse path for the three-argument raycast. The returned handle again comes from the
        /// shape's ClassPointer, so a null result from the override cannot be returned.
        /// </summary>
        private IntPtr raycastClosestShape_virtual( IntPtr worldRay, NxShapesType shapeType, IntPtr hit)
        {

    return raycastClosestShape( NxRay.GetClass(worldRay), shapeType, NxRaycastHit.GetClass(hit)).ClassPointer.Handle; }
        /// <summary>
        /// Full sphere overlap query. Unlike the single-object arguments, the output shape array is
        /// converted with an explicit cast from DoxyBindArray&lt;NxShape&gt; to IntPtr[], not
        /// through ClassPointer. nbShapes travels as a separate count, and nothing here checks it
        /// against the array's length. The uint the native _INVOKE entry returns is passed back
        /// unchanged, and the callback, groups mask and sphere follow the usual null-to-NullRef
        /// rule.
        /// </summary>
        public virtual uint overlapSphereShapes(NxSphere worldSphere, NxShapesType shapeType, UInt32 nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback, UInt32 activeGroups, NxGroupsMask groupsMask, bool accurateCollision)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_overlapSphereShapes_INVOKE(ClassPointer, doSetFunctionPointers, worldSphere != null ? worldSphere.ClassPointer : DoxyBindObject.NullRef, shapeType, nbShapes, (IntPtr[])shapes, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef, activeGroups, groupsMask != null ? groupsMask.ClassPointer : DoxyBindObject.NullRef, accurateCollision);
        }
        /// <summary>
        /// Reverse path for the full sphere overlap. It casts the IntPtr[] back to
        /// DoxyBindArray&lt;NxShape&gt; and wraps the sphere, callback and groups mask.
        /// accurateCollision, activeGroups and nbShapes are forwarded as plain values. The count
        /// the override returns is what the caller receives.
        /// </summary>
        private UInt32 overlapSphereShapes_virtual( IntPtr worldSphere, NxShapesType shapeType, UInt32 nbShapes, IntPtr[] shapes, IntPtr callback, UInt32 activeGroups, IntPtr groupsMask, bool accurateCollision)
        {

    return overlapSphereShapes( NxSphere.GetClass(worldSphere), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback), activeGroups, NxGroupsMask.GetClass(groupsMask), accurateCollision); }
        /// <summary>
        /// Drops accurateCollision and calls the native _1 entry. Sphere, shape type, count, array,
        /// callback, active groups and groups mask keep their positions.
        /// </summary>
        public virtual uint overlapSphereShapes(NxSphere worldSphere, NxShapesType shapeType, UInt32 nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback, UInt32 activeGroups, NxGroupsMask groupsMask)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_overlapSphereShapes_1_INVOKE(ClassPointer, doSetFunctionPointers, worldSphere != null ? worldSphere.ClassPointer : DoxyBindObject.NullRef, shapeType, nbShapes, (IntPtr[])shapes, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef, activeGroups, groupsMask != null ? groupsMask.ClassPointer : DoxyBindObject.NullRef);
        }
        /// <summary>
        /// Matches the seven-argument sphere overlap. The array is cast back and the three object
        /// handles are wrapped.
        /// </summary>
        private UInt32 overlapSphereShapes_virtual( IntPtr worldSphere, NxShapesType shapeType, UInt32 nbShapes, IntPtr[] shapes, IntPtr callback, UInt32 activeGroups, IntPtr groupsMask)
        {

    return overlapSphereShapes( NxSphere.GetClass(worldSphere), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback), activeGroups, NxGroupsMask.GetClass(groupsMask)); }
        /// <summary>
        /// Drops the groups mask as well and uses the native _2 entry, leaving only activeGroups as
        /// the filter argument.
        /// </summary>
        public virtual uint overlapSphereShapes(NxSphere worldSphere, NxShapesType shapeType, UInt32 nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback, UInt32 activeGroups)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_overlapSphereShapes_2_INVOKE(ClassPointer, doSetFunctionPointers, worldSphere != null ? worldSphere.ClassPointer : DoxyBindObject.NullRef, shapeType, nbShapes, (IntPtr[])shapes, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef, activeGroups);
        }
        /// <summary>
        /// Rebuilds the sphere and callback wrappers and the shape array for the six-argument
        /// sphere overlap.
        /// </summary>
        private UInt32 overlapSphereShapes_virtual( IntPtr worldSphere, NxShapesType shapeType, UInt32 nbShapes, IntPtr[] shapes, IntPtr callback, UInt32 activeGroups)
        {

    return overlapSphereShapes( NxSphere.GetClass(worldSphere), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback), activeGroups); }
        /// <summary>
        /// Minimal sphere overlap: sphere, shape type, count, array and callback, sent to the
        /// native _3 entry with no group filtering arguments.
        /// </summary>
        public virtual uint overlapSphereShapes(NxSphere worldSphere, NxShapesType shapeType, UInt32 nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_overlapSphereShapes_3_INVOKE(ClassPointer, doSetFunctionPointers, worldSphere != null ? worldSphere.ClassPointer : DoxyBindObject.NullRef, shapeType, nbShapes, (IntPtr[])shapes, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef);
        }
        /// <summary>
        /// Reverse path for the minimal sphere overlap. It returns whatever count the five-argument
        /// overload produces.
        /// </summary>
        private UInt32 overlapSphereShapes_virtual( IntPtr worldSphere, NxShapesType shapeType, UInt32 nbShapes, IntPtr[] shapes, IntPtr callback)
        {

    return overlapSphereShapes( NxSphere.GetClass(worldSphere), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback)); }
        /// <summary>
        /// Axis-aligned box overlap with the same parameter layout and marshalling as the sphere
        /// family. Only the query volume differs: an NxBounds3, passed by its ClassPointer. The
        /// full form maps to the unsuffixed native entry.
        /// </summary>
        public virtual uint overlapAABBShapes(NxBounds3 worldBounds, NxShapesType shapeType, UInt32 nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback, UInt32 activeGroups, NxGroupsMask groupsMask, bool accurateCollision)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_overlapAABBShapes_INVOKE(ClassPointer, doSetFunctionPointers, worldBounds != null ? worldBounds.ClassPointer : DoxyBindObject.NullRef, shapeType, nbShapes, (IntPtr[])shapes, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef, activeGroups, groupsMask != null ? groupsMask.ClassPointer : DoxyBindObject.NullRef, accurateCollision);
        }
        /// <summary>
        /// Rebuilds the bounds, callback and groups-mask wrappers and the shape array, then
        /// forwards every flag and count to the full AABB overload.
        /// </summary>
        private UInt32 overlapAABBShapes_virtual( IntPtr worldBounds, NxShapesType shapeType, UInt32 nbShapes, IntPtr[] shapes, IntPtr callback, UInt32 activeGroups, IntPtr groupsMask, bool accurateCollision)
        {

    return overlapAABBShapes( NxBounds3.GetClass(worldBounds), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback), activeGroups, NxGroupsMask.GetClass(groupsMask), accurateCollision); }
        /// <summary>
        /// AABB overlap without accurateCollision, sent to the native _1 entry.
        /// </summary>
        public virtual uint overlapAABBShapes(NxBounds3 worldBounds, NxShapesType shapeType, UInt32 nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback, UInt32 activeGroups, NxGroupsMask groupsMask)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_overlapAABBShapes_1_INVOKE(ClassPointer, doSetFunctionPointers, worldBounds != null ? worldBounds.ClassPointer : DoxyBindObject.NullRef, shapeType, nbShapes, (IntPtr[])shapes, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef, activeGroups, groupsMask != null ? groupsMask.ClassPointer : DoxyBindObject.NullRef);
        }
        /// <summary>
        /// Reverse path for the seven-argument AABB overlap.
        /// </summary>
        private UInt32 overlapAABBShapes_virtual( IntPtr worldBounds, NxShapesType shapeType, UInt32 nbShapes, IntPtr[] shapes, IntPtr callback, UInt32 activeGroups, IntPtr groupsMask)
        {

    return overlapAABBShapes( NxBounds3.GetClass(worldBounds), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback), activeGroups, NxGroupsMask.GetClass(groupsMask)); }
        /// <summary>
        /// AABB overlap without the groups mask, sent to the native _2 entry.
        /// </summary>
        public virtual uint overlapAABBShapes(NxBounds3 worldBounds, NxShapesType shapeType, UInt32 nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback, UInt32 activeGroups)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_overlapAABBShapes_2_INVOKE(ClassPointer, doSetFunctionPointers, worldBounds != null ? worldBounds.ClassPointer : DoxyBindObject.NullRef, shapeType, nbShapes, (IntPtr[])shapes, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef, activeGroups);
        }
        /// <summary>
        /// Wraps the bounds and callback for the six-argument AABB overlap and casts the array
        /// back.
        /// </summary>
        private UInt32 overlapAABBShapes_virtual( IntPtr worldBounds, NxShapesType shapeType, UInt32 nbShapes, IntPtr[] shapes, IntPtr callback, UInt32 activeGroups)
        {

    return overlapAABBShapes( NxBounds3.GetClass(worldBounds), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback), activeGroups); }
        /// <summary>
        /// Minimal AABB overlap with no group arguments, sent to the native _3 entry.
        /// </summary>
        public virtual uint overlapAABBShapes(NxBounds3 worldBounds, NxShapesType shapeType, UInt32 nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_overlapAABBShapes_3_INVOKE(ClassPointer, doSetFunctionPointers, worldBounds != null ? worldBounds.ClassPointer : DoxyBindObject.NullRef, shapeType, nbShapes, (IntPtr[])shapes, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef);
        }
        /// <summary>
        /// Reverse path for the minimal AABB overlap.
        /// </summary>
        private UInt32 overlapAABBShapes_virtual( IntPtr worldBounds, NxShapesType shapeType, UInt32 nbShapes, IntPtr[] shapes, IntPtr callback)
        {

    return overlapAABBShapes( NxBounds3.GetClass(worldBounds), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback)); }
        /// <summary>
        /// Oriented box overlap, with the query volume given as an NxBox. The parameter order,
        /// array cast, null handling and suffix numbering match the sphere and AABB families, so a
        /// change to one family's layout has to be repeated in the others.
        /// </summary>
        public virtual uint overlapOBBShapes(NxBox worldBox, NxShapesType shapeType, UInt32 nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback, UInt32 activeGroups, NxGroupsMask groupsMask, bool accurateCollision)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_overlapOBBShapes_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : DoxyBindObject.NullRef, shapeType, nbShapes, (IntPtr[])shapes, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef, activeGroups, groupsMask != null ? groupsMask.ClassPointer : DoxyBindObject.NullRef, accurateCollision);
        }
        /// <summary>
        /// Rebuilds the box, callback and groups-mask wrappers and the shape array for the full OBB
        /// overload.
        /// </summary>
        private UInt32 overlapOBBShapes_virtual( IntPtr worldBox, NxShapesType shapeType, UInt32 nbShapes, IntPtr[] shapes, IntPtr callback, UInt32 activeGroups, IntPtr groupsMask, bool accurateCollision)
        {

    return overlapOBBShapes( NxBox.GetClass(worldBox), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback), activeGroups, NxGroupsMask.GetClass(groupsMask), accurateCollision); }
        /// <summary>
        /// OBB overlap without accurateCollision, sent to the native _1 entry.
        /// </summary>
        public virtual uint overlapOBBShapes(NxBox worldBox, NxShapesType shapeType, UInt32 nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback, UInt32 activeGroups, NxGroupsMask groupsMask)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_overlapOBBShapes_1_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : DoxyBindObject.NullRef, shapeType, nbShapes, (IntPtr[])shapes, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef, activeGroups, groupsMask != null ? groupsMask.ClassPointer : DoxyBindObject.NullRef);
        }
        /// <summary>
        /// Reverse path for the seven-argument OBB overlap.
        /// </summary>
        private UInt32 overlapOBBShapes_virtual( IntPtr worldBox, NxShapesType shapeType, UInt32 nbShapes, IntPtr[] shapes, IntPtr callback, UInt32 activeGroups, IntPtr groupsMask)
        {

    return overlapOBBShapes( NxBox.GetClass(worldBox), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback), activeGroups, NxGroupsMask.GetClass(groupsMask)); }
        /// <summary>
        /// OBB overlap without the groups mask, sent to the native _2 entry.
        /// </summary>
        public virtual uint overlapOBBShapes(NxBox worldBox, NxShapesType shapeType, UInt32 nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback, UInt32 activeGroups)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_overlapOBBShapes_2_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : DoxyBindObject.NullRef, shapeType, nbShapes, (IntPtr[])shapes, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef, activeGroups);
        }
        /// <summary>
        /// Wraps the box and callback handles for the six-argument OBB overlap.
        /// </summary>
        private UInt32 overlapOBBShapes_virtual( IntPtr worldBox, NxShapesType shapeType, UInt32 nbShapes, IntPtr[] shapes, IntPtr callback, UInt32 activeGroups)
        {

    return overlapOBBShapes( NxBox.GetClass(worldBox), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback), activeGroups); }
        /// <summary>
        /// Minimal OBB overlap, sent to the native _3 entry.
        /// </summary>
        public virtual uint overlapOBBShapes(NxBox worldBox, NxShapesType shapeType, UInt32 nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_overlapOBBShapes_3_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : DoxyBindObject.NullRef, shapeType, nbShapes, (IntPtr[])shapes, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef);
        }
        /// <summary>
        /// Reverse path for the minimal OBB overlap.
        /// </summary>
        private UInt32 overlapOBBShapes_virtual( IntPtr worldBox, NxShapesType shapeType, UInt32 nbShapes, IntPtr[] shapes, IntPtr callback)
        {

    return overlapOBBShapes( NxBox.GetClass(worldBox), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback)); }
        /// <summary>
        /// Capsule overlap, with the query volume given as an NxCapsule. It follows the same layout
        /// and the same _1 to _3 trimming of accurateCollision, groups mask and active groups as
        /// the other overlap families.
        /// </summary>
        public virtual uint overlapCapsuleShapes(NxCapsule worldCapsule, NxShapesType shapeType, UInt32 nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback, UInt32 activeGroups, NxGroupsMask groupsMask, bool accurateCollision)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_overlapCapsuleShapes_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : DoxyBindObject.NullRef, shapeType, nbShapes, (IntPtr[])shapes, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef, activeGroups, groupsMask != null ? groupsMask.ClassPointer : DoxyBindObject.NullRef, accurateCollision);
        }
        /// <summary>
        /// Rebuilds the capsule, callback and groups-mask wrappers and the shape array for the full
        /// capsule overlap.
        /// </summary>
        private UInt32 overlapCapsuleShapes_virtual( IntPtr worldCapsule, NxShapesType shapeType, UInt32 nbShapes, IntPtr[] shapes, IntPtr callback, UInt32 activeGroups, IntPtr groupsMask, bool accurateCollision)
        {

    return overlapCapsuleShapes( NxCapsule.GetClass(worldCapsule), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback), activeGroups, NxGroupsMask.GetClass(groupsMask), accurateCollision); }
        /// <summary>
        /// Capsule overlap without accurateCollision, sent to the native _1 entry.
        /// </summary>
        public virtual uint overlapCapsuleShapes(NxCapsule worldCapsule, NxShapesType shapeType, UInt32 nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback, UInt32 activeGroups, NxGroupsMask groupsMask)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_overlapCapsuleShapes_1_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : DoxyBindObject.NullRef, shapeType, nbShapes, (IntPtr[])shapes, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef, activeGroups, groupsMask != null ? groupsMask.ClassPointer : DoxyBindObject.NullRef);
        }
        /// <summary>
        /// Reverse path for the seven-argument capsule overlap.
        /// </summary>
        private UInt32 overlapCapsuleShapes_virtual( IntPtr worldCapsule, NxShapesType shapeType, UInt32 nbShapes, IntPtr[] shapes, IntPtr callback, UInt32 activeGroups, IntPtr groupsMask)
        {

    return overlapCapsuleShapes( NxCapsule.GetClass(worldCapsule), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback), activeGroups, NxGroupsMask.GetClass(groupsMask)); }
        /// <summary>
        /// Capsule overlap without the groups mask, sent to the native _2 entry.
        /// </summary>
        public virtual uint overlapCapsuleShapes(NxCapsule worldCapsule, NxShapesType shapeType, UInt32 nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback, UInt32 activeGroups)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_overlapCapsuleShapes_2_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : DoxyBindObject.NullRef, shapeType, nbShapes, (IntPtr[])shapes, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef, activeGroups);
        }
        /// <summary>
        /// Wraps the capsule and callback handles for the six-argument capsule overlap.
        /// </summary>
        private UInt32 overlapCapsuleShapes_virtual( IntPtr worldCapsule, NxShapesType shapeType, UInt32 nbShapes, IntPtr[] shapes, IntPtr callback, UInt32 activeGroups)
        {

    return overlapCapsuleShapes( NxCapsule.GetClass(worldCapsule), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback), activeGroups); }
        /// <summary>
        /// Minimal capsule overlap, sent to the native _3 entry.
        /// </summary>
        public virtual uint overlapCapsuleShapes(NxCapsule worldCapsule, NxShapesType shapeType, UInt32 nbShapes, DoxyBindArray<NxShape> shapes, NxUserEntityReport callback)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_overlapCapsuleShapes_3_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : DoxyBindObject.NullRef, shapeType, nbShapes, (IntPtr[])shapes, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef);
        }
        /// <summary>
        /// Reverse path for the minimal capsule overlap.
        /// </summary>
        private UInt32 overlapCapsuleShapes_virtual( IntPtr worldCapsule, NxShapesType shapeType, UInt32 nbShapes, IntPtr[] shapes, IntPtr callback)
        {

    return overlapCapsuleShapes( NxCapsule.GetClass(worldCapsule), shapeType, nbShapes, (DoxyBindArray<NxShape>)shapes, NxUserEntityReport.GetClass(callback)); }
        /// <summary>
        /// Asks the native side for a sweep cache and wraps the returned handle with
        /// NxSweepQueryHit's sibling type NxSweepCache.GetClass. The resulting object is what
        /// releaseSweepCache takes back.
        /// </summary>
        public virtual NxSweepCache createSweepCache()
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxSweepCache.GetClass(NxScene_createSweepCache_INVOKE(ClassPointer, doSetFunctionPointers));
        }
        /// <summary>
        /// Returns the handle of the cache the overload creates. A null result from an override
        /// cannot be returned, because the handle is read straight from its ClassPointer.
        /// </summary>
        private IntPtr createSweepCache_virtual(  )
        {

    return createSweepCache().ClassPointer.Handle; }
        /// <summary>
        /// Hands a cache back to the native side by its ClassPointer. A null argument is passed on
        /// as DoxyBindObject.NullRef, not rejected here.
        /// </summary>
        public virtual void releaseSweepCache(NxSweepCache cache)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            NxScene_releaseSweepCache_INVOKE(ClassPointer, doSetFunctionPointers, cache != null ? cache.ClassPointer : DoxyBindObject.NullRef);
        }
        /// <summary>
        /// Wraps the incoming cache handle and calls the public release overload, so an override
        /// sees a wrapper rather than an IntPtr.
        /// </summary>
        private void releaseSweepCache_virtual( IntPtr cache)
        {

     releaseSweepCache( NxSweepCache.GetClass(cache)); }
        /// <summary>
        /// Full oriented-box sweep. The motion vector is the only argument passed by reference, and
        /// userData is an IntPtr forwarded untouched, never wrapped. shapes is a single
        /// NxSweepQueryHit passed by its ClassPointer, unlike the overlap arrays, and nbShapes goes
        /// alongside it as a count. Flags and activeGroups are raw UInt32 values, and the native
        /// uint result is returned as is.
        /// </summary>
        public virtual uint linearOBBSweep(NxBox worldBox, ref NxVec3 motion, UInt32 flags, IntPtr userData, UInt32 nbShapes, NxSweepQueryHit shapes, NxUserEntityReport callback, UInt32 activeGroups, NxGroupsMask groupsMask)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_linearOBBSweep_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : DoxyBindObject.NullRef, ref motion, flags, userData, nbShapes, shapes != null ? shapes.ClassPointer : DoxyBindObject.NullRef, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef, activeGroups, groupsMask != null ? groupsMask.ClassPointer : DoxyBindObject.NullRef);
        }
        /// <summary>
        /// Reverse path for the full box sweep. The motion arrives as an [In] ref NxVec3 and is
        /// handed on by reference. The box, hit record, callback and groups mask are rebuilt with
        /// GetClass, while userData, flags and nbShapes pass through unchanged.
        /// </summary>
        private UInt32 linearOBBSweep_virtual( IntPtr worldBox, [In] ref NxVec3 motion, UInt32 flags, IntPtr userData, UInt32 nbShapes, IntPtr shapes, IntPtr callback, UInt32 activeGroups, IntPtr groupsMask)
        {

    return linearOBBSweep( NxBox.GetClass(worldBox), ref motion, flags, userData, nbShapes, NxSweepQueryHit.GetClass(shapes), NxUserEntityReport.GetClass(callback), activeGroups, NxGroupsMask.GetClass(groupsMask)); }
        /// <summary>
        /// Box sweep without the groups mask, sent to the native _1 entry.
        /// </summary>
        public virtual uint linearOBBSweep(NxBox worldBox, ref NxVec3 motion, UInt32 flags, IntPtr userData, UInt32 nbShapes, NxSweepQueryHit shapes, NxUserEntityReport callback, UInt32 activeGroups)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_linearOBBSweep_1_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : DoxyBindObject.NullRef, ref motion, flags, userData, nbShapes, shapes != null ? shapes.ClassPointer : DoxyBindObject.NullRef, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef, activeGroups);
        }
        /// <summary>
        /// Matches the eight-argument box sweep, passing the motion on by reference.
        /// </summary>
        private UInt32 linearOBBSweep_virtual( IntPtr worldBox, [In] ref NxVec3 motion, UInt32 flags, IntPtr userData, UInt32 nbShapes, IntPtr shapes, IntPtr callback, UInt32 activeGroups)
        {

    return linearOBBSweep( NxBox.GetClass(worldBox), ref motion, flags, userData, nbShapes, NxSweepQueryHit.GetClass(shapes), NxUserEntityReport.GetClass(callback), activeGroups); }
        /// <summary>
        /// Box sweep with no group arguments, sent to the native _2 entry. It still needs the
        /// motion, flags, userData, count, hit record and callback.
        /// </summary>
        public virtual uint linearOBBSweep(NxBox worldBox, ref NxVec3 motion, UInt32 flags, IntPtr userData, UInt32 nbShapes, NxSweepQueryHit shapes, NxUserEntityReport callback)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_linearOBBSweep_2_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : DoxyBindObject.NullRef, ref motion, flags, userData, nbShapes, shapes != null ? shapes.ClassPointer : DoxyBindObject.NullRef, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef);
        }
        /// <summary>
        /// Reverse path for the seven-argument box sweep.
        /// </summary>
        private UInt32 linearOBBSweep_virtual( IntPtr worldBox, [In] ref NxVec3 motion, UInt32 flags, IntPtr userData, UInt32 nbShapes, IntPtr shapes, IntPtr callback)
        {

    return linearOBBSweep( NxBox.GetClass(worldBox), ref motion, flags, userData, nbShapes, NxSweepQueryHit.GetClass(shapes), NxUserEntityReport.GetClass(callback)); }
        /// <summary>
        /// Capsule sweep with the same argument order and marshalling as the box sweep. Only the
        /// swept volume is an NxCapsule.
        /// </summary>
        public virtual uint linearCapsuleSweep(NxCapsule worldCapsule, ref NxVec3 motion, UInt32 flags, IntPtr userData, UInt32 nbShapes, NxSweepQueryHit shapes, NxUserEntityReport callback, UInt32 activeGroups, NxGroupsMask groupsMask)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_linearCapsuleSweep_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : DoxyBindObject.NullRef, ref motion, flags, userData, nbShapes, shapes != null ? shapes.ClassPointer : DoxyBindObject.NullRef, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef, activeGroups, groupsMask != null ? groupsMask.ClassPointer : DoxyBindObject.NullRef);
        }
        /// <summary>
        /// Rebuilds the capsule, hit record, callback and groups-mask wrappers and forwards the
        /// motion by reference to the full capsule sweep.
        /// </summary>
        private UInt32 linearCapsuleSweep_virtual( IntPtr worldCapsule, [In] ref NxVec3 motion, UInt32 flags, IntPtr userData, UInt32 nbShapes, IntPtr shapes, IntPtr callback, UInt32 activeGroups, IntPtr groupsMask)
        {

    return linearCapsuleSweep( NxCapsule.GetClass(worldCapsule), ref motion, flags, userData, nbShapes, NxSweepQueryHit.GetClass(shapes), NxUserEntityReport.GetClass(callback), activeGroups, NxGroupsMask.GetClass(groupsMask)); }
        /// <summary>
        /// Capsule sweep without the groups mask, sent to the native _1 entry.
        /// </summary>
        public virtual uint linearCapsuleSweep(NxCapsule worldCapsule, ref NxVec3 motion, UInt32 flags, IntPtr userData, UInt32 nbShapes, NxSweepQueryHit shapes, NxUserEntityReport callback, UInt32 activeGroups)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_linearCapsuleSweep_1_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : DoxyBindObject.NullRef, ref motion, flags, userData, nbShapes, shapes != null ? shapes.ClassPointer : DoxyBindObject.NullRef, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef, activeGroups);
        }
        /// <summary>
        /// Reverse path for the eight-argument capsule sweep.
        /// </summary>
        private UInt32 linearCapsuleSweep_virtual( IntPtr worldCapsule, [In] ref NxVec3 motion, UInt32 flags, IntPtr userData, UInt32 nbShapes, IntPtr shapes, IntPtr callback, UInt32 activeGroups)
        {

    return linearCapsuleSweep( NxCapsule.GetClass(worldCapsule), ref motion, flags, userData, nbShapes, NxSweepQueryHit.GetClass(shapes), NxUserEntityReport.GetClass(callback), activeGroups); }
        /// <summary>
        /// Capsule sweep with no group arguments, sent to the native _2 entry.
        /// </summary>
        public virtual uint linearCapsuleSweep(NxCapsule worldCapsule, ref NxVec3 motion, UInt32 flags, IntPtr userData, UInt32 nbShapes, NxSweepQueryHit shapes, NxUserEntityReport callback)
        {
    if (doSetFunctionPointers) { throw new System.NotSupportedException("Cannot call abstract base member"); }
            return NxScene_linearCapsuleSweep_2_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : DoxyBindObject.NullRef, ref motion, flags, userData, nbShapes, shapes != null ? shapes.ClassPointer : DoxyBindObject.NullRef, callback != null ? callback.ClassPointer : DoxyBindObject.NullRef);
        }
        /// <summary>
        /// Reverse path for the seven-argument capsule sweep. It returns the count produced by the
        /// public overload.
        /// </summary>
        private UInt32 linearCapsuleSweep_virtual( IntPtr worldCapsule, [In] ref NxVec3 motion, UInt32 flags, IntPtr userData, UInt32 nbShapes, IntPtr shapes, IntPtr callback)
        {

    return linearCapsuleSweep( NxCapsule.GetClass(worldCapsule), ref motion, flags, userData, nbShapes, NxSweepQueryHit.GetClass(shapes), NxUserEntityReport.GetClass(callback)); }
    }
}
