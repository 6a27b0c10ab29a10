/*
 * Wraps a native PhysX scene-query object so managed code can run ray, overlap, cull and sweep
 * queries on it, and lets a managed subclass stand in for it. Each public virtual method forwards
 * to its own export in PhysX.dll, turning wrapper arguments into handles and wrapping returned
 * pointers; overloads that omit trailing arguments go to separately numbered exports. When a
 * subclass is constructed, the native object is created in override mode and receives 71 function
 * pointers, one per public virtual method. The private callbacks behind those pointers turn raw
 * pointers back into wrappers and call the subclass's overrides. A static table of weak references
 * maps native pointers to live wrappers, which GetClass uses to hand back the same managed object
 * for a pointer.
 */
namespace PhysX.NET {
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
/// <summary>
/// There are two paths here. The public virtual methods carry calls from managed code into native
/// code. The private *_virtual methods carry calls the other way, and native code only reaches them
/// through the function pointers registered for a subclass instance. Each delegate field keeps one
/// of those callbacks reachable, and each numbered delegate type gives its callback the exact
/// signature for its slot.
/// </summary>
public class NxSceneQuery : DoxyBindObject {
  
  /// <summary>
  /// The raw pointer from the NxSceneQuery_getQueryReport export is passed to
  /// NxSceneQueryReport.GetClass. Which wrapper comes back therefore follows that type's lookup
  /// rules, not anything decided here.
  /// </summary>
  public virtual NxSceneQueryReport getQueryReport() {
    // The flag is true only on subclass instances, because only the protected constructor sets it.
    // A subclass must therefore override every method native code may call back into. Reaching
    // this base body, for example through base.getQueryReport() inside an override, throws
    // NotSupportedException instead of calling native code.
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    // The guard above throws whenever the flag is true, so on every call that gets this far the
    // value passed as call_explicit is false. The same holds for every other public virtual method
    // in this class.
    return NxSceneQueryReport.GetClass(NxSceneQuery_getQueryReport_INVOKE(ClassPointer, doSetFunctionPointers));
  }
  
  /// <summary>
  /// Callback for slot 0. Native code calls it with no arguments; it dispatches to the overriding
  /// getQueryReport and returns the handle stored in the returned wrapper's ClassPointer.
  /// </summary>
  private IntPtr getQueryReport_virtual() {
    return getQueryReport().ClassPointer.Handle;
  }
  /// <summary>
  /// Keeps the slot 0 delegate alive for as long as this wrapper lives.
  /// Marshal.GetFunctionPointerForDelegate does not keep its delegate alive by itself. Without this
  /// field, the garbage collector could reclaim the delegate while the native object still holds
  /// its function pointer.
  /// </summary>
  private getQueryReport_0_delegate getQueryReport_0_delegatefield;
  /// <summary>
  /// Native-facing signature for slot 0: no arguments and a pointer-sized result.
  /// </summary>
  private unsafe delegate IntPtr getQueryReport_0_delegate();
  
  /// <summary>
  /// The execute mode crosses the boundary as an enum value, so unlike getQueryReport no wrapper
  /// lookup happens on the way back.
  /// </summary>
  public virtual NxSceneQueryExecuteMode getExecuteMode() {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    // The enum comes back from the NxSceneQuery_getExecuteMode export and is returned as is.
    return NxSceneQuery_getExecuteMode_INVOKE(ClassPointer, doSetFunctionPointers);
  }
  
  /// <summary>
  /// Callback for slot 1; it returns the override's enum value to native code unchanged.
  /// </summary>
  private NxSceneQueryExecuteMode getExecuteMode_virtual() {
    return getExecuteMode();
  }
  /// <summary>
  /// Backs slot 1; it is assigned in CreateFunctionPointers together with the pointer appended for
  /// it.
  /// </summary>
  private getExecuteMode_1_delegate getExecuteMode_1_delegatefield;
  private unsafe delegate NxSceneQueryExecuteMode getExecuteMode_1_delegate();
  
  /// <summary>
  /// Calls the NxSceneQuery_execute export. Nothing is returned, so this call itself gives the
  /// caller no result.
  /// </summary>
  public virtual void execute() {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    // Only the object handle and the call_explicit flag are sent.
    NxSceneQuery_execute_INVOKE(ClassPointer, doSetFunctionPointers);
  }
  
  /// <summary>
  /// Callback for slot 2. It has neither arguments nor a result, so only the override's side
  /// effects reach native code.
  /// </summary>
  private void execute_virtual() {
    execute();
  }
  private execute_2_delegate execute_2_delegatefield;
  private unsafe delegate void execute_2_delegate();
  
  /// <summary>
  /// Passes block unchanged to NxSceneQuery_finish and returns the native boolean. Parameters and
  /// results typed bool in these declarations use default P/Invoke marshaling, which is a four-byte
  /// Win32 BOOL.
  /// </summary>
  public virtual bool finish(bool block) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    // The only argument after the handle and flag is block, sent by value.
    return NxSceneQuery_finish_INVOKE(ClassPointer, doSetFunctionPointers, block);
  }
  
  /// <summary>
  /// Callback for slot 3. The block value from native code reaches the override as is, and the
  /// override's boolean goes back to the native caller.
  /// </summary>
  private bool finish_virtual(bool block) {
    return finish(block);
  }
  /// <summary>
  /// Holds the slot 3 delegate so its function pointer stays valid while the native object can call
  /// it.
  /// </summary>
  private finish_3_delegate finish_3_delegatefield;
  private unsafe delegate bool finish_3_delegate(bool block);
  
  /// <summary>
  /// Full raycastAnyShape overload: export NxSceneQuery_raycastAnyShape, callback slot 4. A null
  /// worldRay or groupsMask is sent as NullRef instead of dereferencing ClassPointer. The cache
  /// array goes through its explicit conversion to IntPtr[], and userData passes through untouched
  /// as an opaque pointer.
  /// </summary>
  public virtual bool raycastAnyShape(NxRay worldRay, NxShapesType shapesType, uint groups, float maxDist, NxGroupsMask groupsMask, DoxyBindArray<NxShape> cache, IntPtr userData) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    // Numeric arguments (shapesType, groups, maxDist) are passed by value with no range checks on
    // the managed side.
    return NxSceneQuery_raycastAnyShape_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType, groups, maxDist, groupsMask != null ? groupsMask.ClassPointer : NullRef, (IntPtr[])cache, userData);
  }
  
  /// <summary>
  /// Slot 4 callback. Each incoming raw pointer is turned back into a wrapper through that type's
  /// GetClass, and the IntPtr[] cache through the explicit conversion to
  /// DoxyBindArray&lt;NxShape&gt;. The override therefore receives the same argument types a
  /// managed caller would pass.
  /// </summary>
  private bool raycastAnyShape_virtual(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist, IntPtr groupsMask, IntPtr[] cache, IntPtr userData) {
    return raycastAnyShape(NxRay.GetClass(worldRay), shapesType, groups, maxDist, NxGroupsMask.GetClass(groupsMask), (DoxyBindArray<NxShape>)cache, userData);
  }
  /// <summary>
  /// Delegate fields pair one-to-one with slots; this one backs slot 4.
  /// </summary>
  private raycastAnyShape_4_delegate raycastAnyShape_4_delegatefield;
  private unsafe delegate bool raycastAnyShape_4_delegate(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist, IntPtr groupsMask, IntPtr[] cache, IntPtr userData);
  
  /// <summary>
  /// Drops userData: export NxSceneQuery_raycastAnyShape_1, slot 5. Shorter overloads are separate
  /// native exports, not defaults filled in by managed code. A subclass that overrides only the
  /// seven-argument version still throws when native code calls through this slot.
  /// </summary>
  public virtual bool raycastAnyShape(NxRay worldRay, NxShapesType shapesType, uint groups, float maxDist, NxGroupsMask groupsMask, DoxyBindArray<NxShape> cache) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    // The argument list matches the full overload minus its trailing userData.
    return NxSceneQuery_raycastAnyShape_1_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType, groups, maxDist, groupsMask != null ? groupsMask.ClassPointer : NullRef, (IntPtr[])cache);
  }
  
  /// <summary>
  /// Slot 5 callback. It converts the same pointers as slot 4, except that no userData arrives or
  /// is forwarded.
  /// </summary>
  private bool raycastAnyShape_virtual(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist, IntPtr groupsMask, IntPtr[] cache) {
    return raycastAnyShape(NxRay.GetClass(worldRay), shapesType, groups, maxDist, NxGroupsMask.GetClass(groupsMask), (DoxyBindArray<NxShape>)cache);
  }
  private raycastAnyShape_5_delegate raycastAnyShape_5_delegatefield;
  private unsafe delegate bool raycastAnyShape_5_delegate(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist, IntPtr groupsMask, IntPtr[] cache);
  
  /// <summary>
  /// Also drops cache: export _2, slot 6. Only worldRay and groupsMask still need the
  /// null-to-NullRef mapping.
  /// </summary>
  public virtual bool raycastAnyShape(NxRay worldRay, NxShapesType shapesType, uint groups, float maxDist, NxGroupsMask groupsMask) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    // No array conversion happens in this overload or any shorter one.
    return NxSceneQuery_raycastAnyShape_2_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType, groups, maxDist, groupsMask != null ? groupsMask.ClassPointer : NullRef);
  }
  
  /// <summary>
  /// Slot 6 callback. C# chooses this raycastAnyShape_virtual for raycastAnyShape_6_delegate purely
  /// by parameter list, so the delegate type and this method must keep identical signatures.
  /// </summary>
  private bool raycastAnyShape_virtual(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist, IntPtr groupsMask) {
    return raycastAnyShape(NxRay.GetClass(worldRay), shapesType, groups, maxDist, NxGroupsMask.GetClass(groupsMask));
  }
  private raycastAnyShape_6_delegate raycastAnyShape_6_delegatefield;
  private unsafe delegate bool raycastAnyShape_6_delegate(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist, IntPtr groupsMask);
  
  /// <summary>
  /// Ray, shape types, groups and maxDist only: export _3, slot 7. There is no mask, cache or
  /// userData.
  /// </summary>
  public virtual bool raycastAnyShape(NxRay worldRay, NxShapesType shapesType, uint groups, float maxDist) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    // worldRay is the only wrapper left in this overload, so it is the only null mapping here.
    return NxSceneQuery_raycastAnyShape_3_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType, groups, maxDist);
  }
  
  /// <summary>
  /// Slot 7 callback; only the ray pointer needs converting back to a wrapper.
  /// </summary>
  private bool raycastAnyShape_virtual(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist) {
    return raycastAnyShape(NxRay.GetClass(worldRay), shapesType, groups, maxDist);
  }
  private raycastAnyShape_7_delegate raycastAnyShape_7_delegatefield;
  private unsafe delegate bool raycastAnyShape_7_delegate(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist);
  
  /// <summary>
  /// Export _4, slot 8. maxDist is no longer sent, so whatever distance the query uses is decided
  /// in native code, not by this wrapper.
  /// </summary>
  public virtual bool raycastAnyShape(NxRay worldRay, NxShapesType shapesType, uint groups) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_raycastAnyShape_4_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType, groups);
  }
  
  /// <summary>
  /// Slot 8 callback, forwarding ray, shape types and groups.
  /// </summary>
  private bool raycastAnyShape_virtual(IntPtr worldRay, NxShapesType shapesType, uint groups) {
    return raycastAnyShape(NxRay.GetClass(worldRay), shapesType, groups);
  }
  private raycastAnyShape_8_delegate raycastAnyShape_8_delegatefield;
  private unsafe delegate bool raycastAnyShape_8_delegate(IntPtr worldRay, NxShapesType shapesType, uint groups);
  
  /// <summary>
  /// Shortest raycastAnyShape: export _5, slot 9. Only the ray handle and the shape-type enum cross
  /// the boundary.
  /// </summary>
  public virtual bool raycastAnyShape(NxRay worldRay, NxShapesType shapesType) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_raycastAnyShape_5_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType);
  }
  
  /// <summary>
  /// Slot 9 callback; its two-parameter delegate signature is what ties it to this overload.
  /// </summary>
  private bool raycastAnyShape_virtual(IntPtr worldRay, NxShapesType shapesType) {
    return raycastAnyShape(NxRay.GetClass(worldRay), shapesType);
  }
  private raycastAnyShape_9_delegate raycastAnyShape_9_delegatefield;
  private unsafe delegate bool raycastAnyShape_9_delegate(IntPtr worldRay, NxShapesType shapesType);
  
  /// <summary>
  /// Sphere overlap test with every argument: export NxSceneQuery_checkOverlapSphere, slot 10.
  /// activeGroups is a plain uint passed by value. The sphere and mask wrappers become handles,
  /// with null mapped to NullRef.
  /// </summary>
  public virtual bool checkOverlapSphere(NxSphere worldSphere, NxShapesType shapesType, uint activeGroups, NxGroupsMask groupsMask, IntPtr userData) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    // The boolean comes straight back from native code with no post-processing.
    return NxSceneQuery_checkOverlapSphere_INVOKE(ClassPointer, doSetFunctionPointers, worldSphere != null ? worldSphere.ClassPointer : NullRef, shapesType, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef, userData);
  }
  
  /// <summary>
  /// Slot 10 callback. It rebuilds NxSphere and NxGroupsMask wrappers from the raw pointers before
  /// dispatching to the override.
  /// </summary>
  private bool checkOverlapSphere_virtual(IntPtr worldSphere, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask, IntPtr userData) {
    return checkOverlapSphere(NxSphere.GetClass(worldSphere), shapesType, activeGroups, NxGroupsMask.GetClass(groupsMask), userData);
  }
  private checkOverlapSphere_10_delegate checkOverlapSphere_10_delegatefield;
  private unsafe delegate bool checkOverlapSphere_10_delegate(IntPtr worldSphere, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask, IntPtr userData);
  
  /// <summary>
  /// Without userData: export _1, slot 11.
  /// </summary>
  public virtual bool checkOverlapSphere(NxSphere worldSphere, NxShapesType shapesType, uint activeGroups, NxGroupsMask groupsMask) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapSphere_1_INVOKE(ClassPointer, doSetFunctionPointers, worldSphere != null ? worldSphere.ClassPointer : NullRef, shapesType, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef);
  }
  
  /// <summary>
  /// Slot 11 callback, identical to slot 10's apart from the missing userData.
  /// </summary>
  private bool checkOverlapSphere_virtual(IntPtr worldSphere, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask) {
    return checkOverlapSphere(NxSphere.GetClass(worldSphere), shapesType, activeGroups, NxGroupsMask.GetClass(groupsMask));
  }
  private checkOverlapSphere_11_delegate checkOverlapSphere_11_delegatefield;
  private unsafe delegate bool checkOverlapSphere_11_delegate(IntPtr worldSphere, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask);
  
  /// <summary>
  /// Export _2, slot 12; groupsMask is no longer sent.
  /// </summary>
  public virtual bool checkOverlapSphere(NxSphere worldSphere, NxShapesType shapesType, uint activeGroups) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapSphere_2_INVOKE(ClassPointer, doSetFunctionPointers, worldSphere != null ? worldSphere.ClassPointer : NullRef, shapesType, activeGroups);
  }
  
  /// <summary>
  /// Slot 12 callback; only the sphere pointer is converted.
  /// </summary>
  private bool checkOverlapSphere_virtual(IntPtr worldSphere, NxShapesType shapesType, uint activeGroups) {
    return checkOverlapSphere(NxSphere.GetClass(worldSphere), shapesType, activeGroups);
  }
  private checkOverlapSphere_12_delegate checkOverlapSphere_12_delegatefield;
  private unsafe delegate bool checkOverlapSphere_12_delegate(IntPtr worldSphere, NxShapesType shapesType, uint activeGroups);
  
  /// <summary>
  /// Export _3, slot 13; activeGroups is dropped too.
  /// </summary>
  public virtual bool checkOverlapSphere(NxSphere worldSphere, NxShapesType shapesType) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapSphere_3_INVOKE(ClassPointer, doSetFunctionPointers, worldSphere != null ? worldSphere.ClassPointer : NullRef, shapesType);
  }
  
  /// <summary>
  /// Slot 13 callback.
  /// </summary>
  private bool checkOverlapSphere_virtual(IntPtr worldSphere, NxShapesType shapesType) {
    return checkOverlapSphere(NxSphere.GetClass(worldSphere), shapesType);
  }
  private checkOverlapSphere_13_delegate checkOverlapSphere_13_delegatefield;
  private unsafe delegate bool checkOverlapSphere_13_delegate(IntPtr worldSphere, NxShapesType shapesType);
  
  /// <summary>
  /// One-argument form: export _4, slot 14. Only the sphere handle is sent.
  /// </summary>
  public virtual bool checkOverlapSphere(NxSphere worldSphere) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapSphere_4_INVOKE(ClassPointer, doSetFunctionPointers, worldSphere != null ? worldSphere.ClassPointer : NullRef);
  }
  
  /// <summary>
  /// Slot 14 callback; a zero pointer from native code becomes whatever NxSphere.GetClass returns
  /// for it.
  /// </summary>
  private bool checkOverlapSphere_virtual(IntPtr worldSphere) {
    return checkOverlapSphere(NxSphere.GetClass(worldSphere));
  }
  private checkOverlapSphere_14_delegate checkOverlapSphere_14_delegatefield;
  private unsafe delegate bool checkOverlapSphere_14_delegate(IntPtr worldSphere);
  
  /// <summary>
  /// Axis-aligned box overlap test on an NxBounds3 wrapper: export NxSceneQuery_checkOverlapAABB,
  /// slot 15. Its shorter overloads trim in the same order as the sphere test: userData, then
  /// groupsMask, then activeGroups, then shapesType, ending at slot 19.
  /// </summary>
  public virtual bool checkOverlapAABB(NxBounds3 worldBounds, NxShapesType shapesType, uint activeGroups, NxGroupsMask groupsMask, IntPtr userData) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapAABB_INVOKE(ClassPointer, doSetFunctionPointers, worldBounds != null ? worldBounds.ClassPointer : NullRef, shapesType, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef, userData);
  }
  
  /// <summary>
  /// Slot 15 callback. It rebuilds NxBounds3 and NxGroupsMask wrappers and passes activeGroups and
  /// userData through.
  /// </summary>
  private bool checkOverlapAABB_virtual(IntPtr worldBounds, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask, IntPtr userData) {
    return checkOverlapAABB(NxBounds3.GetClass(worldBounds), shapesType, activeGroups, NxGroupsMask.GetClass(groupsMask), userData);
  }
  private checkOverlapAABB_15_delegate checkOverlapAABB_15_delegatefield;
  private unsafe delegate bool checkOverlapAABB_15_delegate(IntPtr worldBounds, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask, IntPtr userData);
  
  /// <summary>
  /// Without userData: export _1, slot 16.
  /// </summary>
  public virtual bool checkOverlapAABB(NxBounds3 worldBounds, NxShapesType shapesType, uint activeGroups, NxGroupsMask groupsMask) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapAABB_1_INVOKE(ClassPointer, doSetFunctionPointers, worldBounds != null ? worldBounds.ClassPointer : NullRef, shapesType, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef);
  }
  
  /// <summary>
  /// Slot 16 callback.
  /// </summary>
  private bool checkOverlapAABB_virtual(IntPtr worldBounds, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask) {
    return checkOverlapAABB(NxBounds3.GetClass(worldBounds), shapesType, activeGroups, NxGroupsMask.GetClass(groupsMask));
  }
  private checkOverlapAABB_16_delegate checkOverlapAABB_16_delegatefield;
  private unsafe delegate bool checkOverlapAABB_16_delegate(IntPtr worldBounds, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask);
  
  /// <summary>
  /// Export _2, slot 17; no mask.
  /// </summary>
  public virtual bool checkOverlapAABB(NxBounds3 worldBounds, NxShapesType shapesType, uint activeGroups) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapAABB_2_INVOKE(ClassPointer, doSetFunctionPointers, worldBounds != null ? worldBounds.ClassPointer : NullRef, shapesType, activeGroups);
  }
  
  /// <summary>
  /// Slot 17 callback.
  /// </summary>
  private bool checkOverlapAABB_virtual(IntPtr worldBounds, NxShapesType shapesType, uint activeGroups) {
    return checkOverlapAABB(NxBounds3.GetClass(worldBounds), shapesType, activeGroups);
  }
  private checkOverlapAABB_17_delegate checkOverlapAABB_17_delegatefield;
  private unsafe delegate bool checkOverlapAABB_17_delegate(IntPtr worldBounds, NxShapesType shapesType, uint activeGroups);
  
  /// <summary>
  /// Export _3, slot 18; bounds and shape types only.
  /// </summary>
  public virtual bool checkOverlapAABB(NxBounds3 worldBounds, NxShapesType shapesType) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapAABB_3_INVOKE(ClassPointer, doSetFunctionPointers, worldBounds != null ? worldBounds.ClassPointer : NullRef, shapesType);
  }
  
  /// <summary>
  /// Slot 18 callback.
  /// </summary>
  private bool checkOverlapAABB_virtual(IntPtr worldBounds, NxShapesType shapesType) {
    return checkOverlapAABB(NxBounds3.GetClass(worldBounds), shapesType);
  }
  private checkOverlapAABB_18_delegate checkOverlapAABB_18_delegatefield;
  private unsafe delegate bool checkOverlapAABB_18_delegate(IntPtr worldBounds, NxShapesType shapesType);
  
  /// <summary>
  /// Export _4, slot 19; only the bounds handle is sent.
  /// </summary>
  public virtual bool checkOverlapAABB(NxBounds3 worldBounds) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapAABB_4_INVOKE(ClassPointer, doSetFunctionPointers, worldBounds != null ? worldBounds.ClassPointer : NullRef);
  }
  
  /// <summary>
  /// Slot 19 callback; the last AABB slot.
  /// </summary>
  private bool checkOverlapAABB_virtual(IntPtr worldBounds) {
    return checkOverlapAABB(NxBounds3.GetClass(worldBounds));
  }
  private checkOverlapAABB_19_delegate checkOverlapAABB_19_delegatefield;
  private unsafe delegate bool checkOverlapAABB_19_delegate(IntPtr worldBounds);
  
  /// <summary>
  /// Oriented box overlap test on an NxBox wrapper: export NxSceneQuery_checkOverlapOBB, slot 20.
  /// Overloads _1 to _4 map to slots 21 to 24, each dropping one more trailing argument.
  /// </summary>
  public virtual bool checkOverlapOBB(NxBox worldBox, NxShapesType shapesType, uint activeGroups, NxGroupsMask groupsMask, IntPtr userData) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapOBB_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : NullRef, shapesType, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef, userData);
  }
  
  /// <summary>
  /// Slot 20 callback. It rebuilds NxBox and NxGroupsMask wrappers from the native pointers.
  /// </summary>
  private bool checkOverlapOBB_virtual(IntPtr worldBox, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask, IntPtr userData) {
    return checkOverlapOBB(NxBox.GetClass(worldBox), shapesType, activeGroups, NxGroupsMask.GetClass(groupsMask), userData);
  }
  private checkOverlapOBB_20_delegate checkOverlapOBB_20_delegatefield;
  private unsafe delegate bool checkOverlapOBB_20_delegate(IntPtr worldBox, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask, IntPtr userData);
  
  /// <summary>
  /// Without userData: export _1, slot 21.
  /// </summary>
  public virtual bool checkOverlapOBB(NxBox worldBox, NxShapesType shapesType, uint activeGroups, NxGroupsMask groupsMask) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapOBB_1_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : NullRef, shapesType, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef);
  }
  
  /// <summary>
  /// Slot 21 callback.
  /// </summary>
  private bool checkOverlapOBB_virtual(IntPtr worldBox, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask) {
    return checkOverlapOBB(NxBox.GetClass(worldBox), shapesType, activeGroups, NxGroupsMask.GetClass(groupsMask));
  }
  private checkOverlapOBB_21_delegate checkOverlapOBB_21_delegatefield;
  private unsafe delegate bool checkOverlapOBB_21_delegate(IntPtr worldBox, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask);
  
  /// <summary>
  /// Export _2, slot 22; groupsMask dropped.
  /// </summary>
  public virtual bool checkOverlapOBB(NxBox worldBox, NxShapesType shapesType, uint activeGroups) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapOBB_2_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : NullRef, shapesType, activeGroups);
  }
  
  /// <summary>
  /// Slot 22 callback.
  /// </summary>
  private bool checkOverlapOBB_virtual(IntPtr worldBox, NxShapesType shapesType, uint activeGroups) {
    return checkOverlapOBB(NxBox.GetClass(worldBox), shapesType, activeGroups);
  }
  private checkOverlapOBB_22_delegate checkOverlapOBB_22_delegatefield;
  private unsafe delegate bool checkOverlapOBB_22_delegate(IntPtr worldBox, NxShapesType shapesType, uint activeGroups);
  
  /// <summary>
  /// Export _3, slot 23; activeGroups dropped.
  /// </summary>
  public virtual bool checkOverlapOBB(NxBox worldBox, NxShapesType shapesType) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapOBB_3_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : NullRef, shapesType);
  }
  
  /// <summary>
  /// Slot 23 callback.
  /// </summary>
  private bool checkOverlapOBB_virtual(IntPtr worldBox, NxShapesType shapesType) {
    return checkOverlapOBB(NxBox.GetClass(worldBox), shapesType);
  }
  private checkOverlapOBB_23_delegate checkOverlapOBB_23_delegatefield;
  private unsafe delegate bool checkOverlapOBB_23_delegate(IntPtr worldBox, NxShapesType shapesType);
  
  /// <summary>
  /// Export _4, slot 24; box only.
  /// </summary>
  public virtual bool checkOverlapOBB(NxBox worldBox) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapOBB_4_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : NullRef);
  }
  
  /// <summary>
  /// Slot 24 callback.
  /// </summary>
  private bool checkOverlapOBB_virtual(IntPtr worldBox) {
    return checkOverlapOBB(NxBox.GetClass(worldBox));
  }
  private checkOverlapOBB_24_delegate checkOverlapOBB_24_delegatefield;
  private unsafe delegate bool checkOverlapOBB_24_delegate(IntPtr worldBox);
  
  /// <summary>
  /// Capsule overlap test on an NxCapsule wrapper: export NxSceneQuery_checkOverlapCapsule, slot
  /// 25. Its overloads _1 to _4 occupy slots 26 to 29 and trim arguments like the other check
  /// tests.
  /// </summary>
  public virtual bool checkOverlapCapsule(NxCapsule worldCapsule, NxShapesType shapesType, uint activeGroups, NxGroupsMask groupsMask, IntPtr userData) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapCapsule_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : NullRef, shapesType, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef, userData);
  }
  
  /// <summary>
  /// Slot 25 callback. It rebuilds NxCapsule and NxGroupsMask wrappers before calling the override.
  /// </summary>
  private bool checkOverlapCapsule_virtual(IntPtr worldCapsule, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask, IntPtr userData) {
    return checkOverlapCapsule(NxCapsule.GetClass(worldCapsule), shapesType, activeGroups, NxGroupsMask.GetClass(groupsMask), userData);
  }
  private checkOverlapCapsule_25_delegate checkOverlapCapsule_25_delegatefield;
  private unsafe delegate bool checkOverlapCapsule_25_delegate(IntPtr worldCapsule, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask, IntPtr userData);
  
  /// <summary>
  /// Without userData: export _1, slot 26.
  /// </summary>
  public virtual bool checkOverlapCapsule(NxCapsule worldCapsule, NxShapesType shapesType, uint activeGroups, NxGroupsMask groupsMask) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapCapsule_1_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : NullRef, shapesType, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef);
  }
  
  /// <summary>
  /// Slot 26 callback.
  /// </summary>
  private bool checkOverlapCapsule_virtual(IntPtr worldCapsule, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask) {
    return checkOverlapCapsule(NxCapsule.GetClass(worldCapsule), shapesType, activeGroups, NxGroupsMask.GetClass(groupsMask));
  }
  private checkOverlapCapsule_26_delegate checkOverlapCapsule_26_delegatefield;
  private unsafe delegate bool checkOverlapCapsule_26_delegate(IntPtr worldCapsule, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask);
  
  /// <summary>
  /// Export _2, slot 27; no mask.
  /// </summary>
  public virtual bool checkOverlapCapsule(NxCapsule worldCapsule, NxShapesType shapesType, uint activeGroups) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapCapsule_2_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : NullRef, shapesType, activeGroups);
  }
  
  /// <summary>
  /// Slot 27 callback.
  /// </summary>
  private bool checkOverlapCapsule_virtual(IntPtr worldCapsule, NxShapesType shapesType, uint activeGroups) {
    return checkOverlapCapsule(NxCapsule.GetClass(worldCapsule), shapesType, activeGroups);
  }
  private checkOverlapCapsule_27_delegate checkOverlapCapsule_27_delegatefield;
  private unsafe delegate bool checkOverlapCapsule_27_delegate(IntPtr worldCapsule, NxShapesType shapesType, uint activeGroups);
  
  /// <summary>
  /// Export _3, slot 28.
  /// </summary>
  public virtual bool checkOverlapCapsule(NxCapsule worldCapsule, NxShapesType shapesType) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapCapsule_3_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : NullRef, shapesType);
  }
  
  /// <summary>
  /// Slot 28 callback.
  /// </summary>
  private bool checkOverlapCapsule_virtual(IntPtr worldCapsule, NxShapesType shapesType) {
    return checkOverlapCapsule(NxCapsule.GetClass(worldCapsule), shapesType);
  }
  private checkOverlapCapsule_28_delegate checkOverlapCapsule_28_delegatefield;
  private unsafe delegate bool checkOverlapCapsule_28_delegate(IntPtr worldCapsule, NxShapesType shapesType);
  
  /// <summary>
  /// Export _4, slot 29; capsule only.
  /// </summary>
  public virtual bool checkOverlapCapsule(NxCapsule worldCapsule) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_checkOverlapCapsule_4_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : NullRef);
  }
  
  /// <summary>
  /// Slot 29 callback; the last of the boolean check tests.
  /// </summary>
  private bool checkOverlapCapsule_virtual(IntPtr worldCapsule) {
    return checkOverlapCapsule(NxCapsule.GetClass(worldCapsule));
  }
  private checkOverlapCapsule_29_delegate checkOverlapCapsule_29_delegatefield;
  private unsafe delegate bool checkOverlapCapsule_29_delegate(IntPtr worldCapsule);
  
  /// <summary>
  /// Closest-hit ray query: export NxSceneQuery_raycastClosestShape, slot 30. hit is sent as a
  /// handle like the other wrappers rather than marshaled as a value, and a null hit becomes
  /// NullRef. The returned shape pointer is wrapped through NxShape.GetClass.
  /// </summary>
  public virtual NxShape raycastClosestShape(NxRay worldRay, NxShapesType shapesType, NxRaycastHit hit, uint groups, float maxDist, uint hintFlags, NxGroupsMask groupsMask, DoxyBindArray<NxShape> cache, IntPtr userData) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    // The argument order is ray, shape types, hit, groups, maxDist, hintFlags, mask, cache,
    // userData, and every shorter export keeps that order.
    return NxShape.GetClass(NxSceneQuery_raycastClosestShape_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType, hit != null ? hit.ClassPointer : NullRef, groups, maxDist, hintFlags, groupsMask != null ? groupsMask.ClassPointer : NullRef, (IntPtr[])cache, userData));
  }
  
  /// <summary>
  /// The callback returns the override's shape as a raw handle. A null result from the override
  /// is returned as a zero pointer.
  /// </summary>
  private IntPtr raycastClosestShape_virtual(IntPtr worldRay, NxShapesType shapesType, IntPtr hit, uint groups, float maxDist, uint hintFlags, IntPtr groupsMask, IntPtr[] cache, IntPtr userData) {
    // ShapeHandle does the conversion to a raw handle. All seven raycastClosestShape callbacks
    // share it.
    return ShapeHandle(raycastClosestShape(NxRay.GetClass(worldRay), shapesType, NxRaycastHit.GetClass(hit), groups, maxDist, hintFlags, NxGroupsMask.GetClass(groupsMask), (DoxyBindArray<NxShape>)cache, userData));
  }
  
  /// <summary>
  /// Reads ClassPointer.Handle only when a wrapper exists, so the callbacks have a single place for
  /// that conversion.
  /// </summary>
  private static IntPtr ShapeHandle(NxShape shape) {
    return shape != null ? shape.ClassPointer.Handle : IntPtr.Zero;
  }
  /// <summary>
  /// Backs slot 30, the first callback whose result goes through ShapeHandle.
  /// </summary>
  private raycastClosestShape_30_delegate raycastClosestShape_30_delegatefield;
  private unsafe delegate IntPtr raycastClosestShape_30_delegate(IntPtr worldRay, NxShapesType shapesType, IntPtr hit, uint groups, float maxDist, uint hintFlags, IntPtr groupsMask, IntPtr[] cache, IntPtr userData);
  
  /// <summary>
  /// Without userData: export _1, slot 31.
  /// </summary>
  public virtual NxShape raycastClosestShape(NxRay worldRay, NxShapesType shapesType, NxRaycastHit hit, uint groups, float maxDist, uint hintFlags, NxGroupsMask groupsMask, DoxyBindArray<NxShape> cache) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxShape.GetClass(NxSceneQuery_raycastClosestShape_1_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType, hit != null ? hit.ClassPointer : NullRef, groups, maxDist, hintFlags, groupsMask != null ? groupsMask.ClassPointer : NullRef, (IntPtr[])cache));
  }
  
  /// <summary>
  /// Slot 31 callback; its result also goes through ShapeHandle.
  /// </summary>
  private IntPtr raycastClosestShape_virtual(IntPtr worldRay, NxShapesType shapesType, IntPtr hit, uint groups, float maxDist, uint hintFlags, IntPtr groupsMask, IntPtr[] cache) {
    return ShapeHandle(raycastClosestShape(NxRay.GetClass(worldRay), shapesType, NxRaycastHit.GetClass(hit), groups, maxDist, hintFlags, NxGroupsMask.GetClass(groupsMask), (DoxyBindArray<NxShape>)cache));
  }
  private raycastClosestShape_31_delegate raycastClosestShape_31_delegatefield;
  private unsafe delegate IntPtr raycastClosestShape_31_delegate(IntPtr worldRay, NxShapesType shapesType, IntPtr hit, uint groups, float maxDist, uint hintFlags, IntPtr groupsMask, IntPtr[] cache);
  
  /// <summary>
  /// Export _2, slot 32; cache is dropped, so no array conversion takes place.
  /// </summary>
  public virtual NxShape raycastClosestShape(NxRay worldRay, NxShapesType shapesType, NxRaycastHit hit, uint groups, float maxDist, uint hintFlags, NxGroupsMask groupsMask) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxShape.GetClass(NxSceneQuery_raycastClosestShape_2_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType, hit != null ? hit.ClassPointer : NullRef, groups, maxDist, hintFlags, groupsMask != null ? groupsMask.ClassPointer : NullRef));
  }
  
  /// <summary>
  /// Slot 32 callback.
  /// </summary>
  private IntPtr raycastClosestShape_virtual(IntPtr worldRay, NxShapesType shapesType, IntPtr hit, uint groups, float maxDist, uint hintFlags, IntPtr groupsMask) {
    return ShapeHandle(raycastClosestShape(NxRay.GetClass(worldRay), shapesType, NxRaycastHit.GetClass(hit), groups, maxDist, hintFlags, NxGroupsMask.GetClass(groupsMask)));
  }
  private raycastClosestShape_32_delegate raycastClosestShape_32_delegatefield;
  private unsafe delegate IntPtr raycastClosestShape_32_delegate(IntPtr worldRay, NxShapesType shapesType, IntPtr hit, uint groups, float maxDist, uint hintFlags, IntPtr groupsMask);
  
  /// <summary>
  /// Export _3, slot 33; groupsMask is dropped while hintFlags is still sent.
  /// </summary>
  public virtual NxShape raycastClosestShape(NxRay worldRay, NxShapesType shapesType, NxRaycastHit hit, uint groups, float maxDist, uint hintFlags) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxShape.GetClass(NxSceneQuery_raycastClosestShape_3_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType, hit != null ? hit.ClassPointer : NullRef, groups, maxDist, hintFlags));
  }
  
  /// <summary>
  /// Slot 33 callback.
  /// </summary>
  private IntPtr raycastClosestShape_virtual(IntPtr worldRay, NxShapesType shapesType, IntPtr hit, uint groups, float maxDist, uint hintFlags) {
    return ShapeHandle(raycastClosestShape(NxRay.GetClass(worldRay), shapesType, NxRaycastHit.GetClass(hit), groups, maxDist, hintFlags));
  }
  private raycastClosestShape_33_delegate raycastClosestShape_33_delegatefield;
  private unsafe delegate IntPtr raycastClosestShape_33_delegate(IntPtr worldRay, NxShapesType shapesType, IntPtr hit, uint groups, float maxDist, uint hintFlags);
  
  /// <summary>
  /// Export _4, slot 34; hintFlags is dropped.
  /// </summary>
  public virtual NxShape raycastClosestShape(NxRay worldRay, NxShapesType shapesType, NxRaycastHit hit, uint groups, float maxDist) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxShape.GetClass(NxSceneQuery_raycastClosestShape_4_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType, hit != null ? hit.ClassPointer : NullRef, groups, maxDist));
  }
  
  /// <summary>
  /// Slot 34 callback.
  /// </summary>
  private IntPtr raycastClosestShape_virtual(IntPtr worldRay, NxShapesType shapesType, IntPtr hit, uint groups, float maxDist) {
    return ShapeHandle(raycastClosestShape(NxRay.GetClass(worldRay), shapesType, NxRaycastHit.GetClass(hit), groups, maxDist));
  }
  private raycastClosestShape_34_delegate raycastClosestShape_34_delegatefield;
  private unsafe delegate IntPtr raycastClosestShape_34_delegate(IntPtr worldRay, NxShapesType shapesType, IntPtr hit, uint groups, float maxDist);
  
  /// <summary>
  /// Export _5, slot 35; maxDist is dropped.
  /// </summary>
  public virtual NxShape raycastClosestShape(NxRay worldRay, NxShapesType shapesType, NxRaycastHit hit, uint groups) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxShape.GetClass(NxSceneQuery_raycastClosestShape_5_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType, hit != null ? hit.ClassPointer : NullRef, groups));
  }
  
  /// <summary>
  /// Slot 35 callback.
  /// </summary>
  private IntPtr raycastClosestShape_virtual(IntPtr worldRay, NxShapesType shapesType, IntPtr hit, uint groups) {
    return ShapeHandle(raycastClosestShape(NxRay.GetClass(worldRay), shapesType, NxRaycastHit.GetClass(hit), groups));
  }
  private raycastClosestShape_35_delegate raycastClosestShape_35_delegatefield;
  private unsafe delegate IntPtr raycastClosestShape_35_delegate(IntPtr worldRay, NxShapesType shapesType, IntPtr hit, uint groups);
  
  /// <summary>
  /// Shortest form: export _6, slot 36. hit is kept in every raycastClosestShape overload, so even
  /// this one sends ray, shape types and hit.
  /// </summary>
  public virtual NxShape raycastClosestShape(NxRay worldRay, NxShapesType shapesType, NxRaycastHit hit) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxShape.GetClass(NxSceneQuery_raycastClosestShape_6_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType, hit != null ? hit.ClassPointer : NullRef));
  }
  
  /// <summary>
  /// Slot 36 callback; it converts both the ray and hit pointers back to wrappers.
  /// </summary>
  private IntPtr raycastClosestShape_virtual(IntPtr worldRay, NxShapesType shapesType, IntPtr hit) {
    return ShapeHandle(raycastClosestShape(NxRay.GetClass(worldRay), shapesType, NxRaycastHit.GetClass(hit)));
  }
  private raycastClosestShape_36_delegate raycastClosestShape_36_delegatefield;
  private unsafe delegate IntPtr raycastClosestShape_36_delegate(IntPtr worldRay, NxShapesType shapesType, IntPtr hit);
  
  /// <summary>
  /// Ray query with a uint result: export NxSceneQuery_raycastAllShapes, slot 37. Unlike
  /// raycastAnyShape it takes hintFlags and has no cache parameter, and its result is returned
  /// without any wrapping.
  /// </summary>
  public virtual uint raycastAllShapes(NxRay worldRay, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags, NxGroupsMask groupsMask, IntPtr userData) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_raycastAllShapes_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType, groups, maxDist, hintFlags, groupsMask != null ? groupsMask.ClassPointer : NullRef, userData);
  }
  
  /// <summary>
  /// Slot 37 callback; the override's uint goes back to native code unchanged.
  /// </summary>
  private uint raycastAllShapes_virtual(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags, IntPtr groupsMask, IntPtr userData) {
    return raycastAllShapes(NxRay.GetClass(worldRay), shapesType, groups, maxDist, hintFlags, NxGroupsMask.GetClass(groupsMask), userData);
  }
  private raycastAllShapes_37_delegate raycastAllShapes_37_delegatefield;
  private unsafe delegate uint raycastAllShapes_37_delegate(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags, IntPtr groupsMask, IntPtr userData);
  
  /// <summary>
  /// Without userData: export _1, slot 38.
  /// </summary>
  public virtual uint raycastAllShapes(NxRay worldRay, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags, NxGroupsMask groupsMask) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_raycastAllShapes_1_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType, groups, maxDist, hintFlags, groupsMask != null ? groupsMask.ClassPointer : NullRef);
  }
  
  /// <summary>
  /// Slot 38 callback.
  /// </summary>
  private uint raycastAllShapes_virtual(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags, IntPtr groupsMask) {
    return raycastAllShapes(NxRay.GetClass(worldRay), shapesType, groups, maxDist, hintFlags, NxGroupsMask.GetClass(groupsMask));
  }
  private raycastAllShapes_38_delegate raycastAllShapes_38_delegatefield;
  private unsafe delegate uint raycastAllShapes_38_delegate(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags, IntPtr groupsMask);
  
  /// <summary>
  /// Export _2, slot 39; no mask, so the ray is the only wrapper.
  /// </summary>
  public virtual uint raycastAllShapes(NxRay worldRay, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_raycastAllShapes_2_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType, groups, maxDist, hintFlags);
  }
  
  /// <summary>
  /// Slot 39 callback.
  /// </summary>
  private uint raycastAllShapes_virtual(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags) {
    return raycastAllShapes(NxRay.GetClass(worldRay), shapesType, groups, maxDist, hintFlags);
  }
  private raycastAllShapes_39_delegate raycastAllShapes_39_delegatefield;
  private unsafe delegate uint raycastAllShapes_39_delegate(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags);
  
  /// <summary>
  /// Export _3, slot 40; hintFlags is dropped.
  /// </summary>
  public virtual uint raycastAllShapes(NxRay worldRay, NxShapesType shapesType, uint groups, float maxDist) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_raycastAllShapes_3_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType, groups, maxDist);
  }
  
  /// <summary>
  /// Slot 40 callback.
  /// </summary>
  private uint raycastAllShapes_virtual(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist) {
    return raycastAllShapes(NxRay.GetClass(worldRay), shapesType, groups, maxDist);
  }
  private raycastAllShapes_40_delegate raycastAllShapes_40_delegatefield;
  private unsafe delegate uint raycastAllShapes_40_delegate(IntPtr worldRay, NxShapesType shapesType, uint groups, float maxDist);
  
  /// <summary>
  /// Export _4, slot 41; maxDist is dropped.
  /// </summary>
  public virtual uint raycastAllShapes(NxRay worldRay, NxShapesType shapesType, uint groups) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_raycastAllShapes_4_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType, groups);
  }
  
  /// <summary>
  /// Slot 41 callback.
  /// </summary>
  private uint raycastAllShapes_virtual(IntPtr worldRay, NxShapesType shapesType, uint groups) {
    return raycastAllShapes(NxRay.GetClass(worldRay), shapesType, groups);
  }
  private raycastAllShapes_41_delegate raycastAllShapes_41_delegatefield;
  private unsafe delegate uint raycastAllShapes_41_delegate(IntPtr worldRay, NxShapesType shapesType, uint groups);
  
  /// <summary>
  /// Export _5, slot 42; ray and shape types only.
  /// </summary>
  public virtual uint raycastAllShapes(NxRay worldRay, NxShapesType shapesType) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_raycastAllShapes_5_INVOKE(ClassPointer, doSetFunctionPointers, worldRay != null ? worldRay.ClassPointer : NullRef, shapesType);
  }
  
  /// <summary>
  /// Slot 42 callback.
  /// </summary>
  private uint raycastAllShapes_virtual(IntPtr worldRay, NxShapesType shapesType) {
    return raycastAllShapes(NxRay.GetClass(worldRay), shapesType);
  }
  private raycastAllShapes_42_delegate raycastAllShapes_42_delegatefield;
  private unsafe delegate uint raycastAllShapes_42_delegate(IntPtr worldRay, NxShapesType shapesType);
  
  /// <summary>
  /// Sphere overlap query returning a uint: export NxSceneQuery_overlapSphereShapes, slot 43. Its
  /// shortest overload still needs shapesType, so there are four overloads (slots 43 to 46) instead
  /// of the five that checkOverlapSphere has.
  /// </summary>
  public virtual uint overlapSphereShapes(NxSphere worldSphere, NxShapesType shapesType, uint activeGroups, NxGroupsMask groupsMask, IntPtr userData) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_overlapSphereShapes_INVOKE(ClassPointer, doSetFunctionPointers, worldSphere != null ? worldSphere.ClassPointer : NullRef, shapesType, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef, userData);
  }
  
  /// <summary>
  /// Slot 43 callback.
  /// </summary>
  private uint overlapSphereShapes_virtual(IntPtr worldSphere, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask, IntPtr userData) {
    return overlapSphereShapes(NxSphere.GetClass(worldSphere), shapesType, activeGroups, NxGroupsMask.GetClass(groupsMask), userData);
  }
  private overlapSphereShapes_43_delegate overlapSphereShapes_43_delegatefield;
  private unsafe delegate uint overlapSphereShapes_43_delegate(IntPtr worldSphere, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask, IntPtr userData);
  
  /// <summary>
  /// Without userData: export _1, slot 44.
  /// </summary>
  public virtual uint overlapSphereShapes(NxSphere worldSphere, NxShapesType shapesType, uint activeGroups, NxGroupsMask groupsMask) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_overlapSphereShapes_1_INVOKE(ClassPointer, doSetFunctionPointers, worldSphere != null ? worldSphere.ClassPointer : NullRef, shapesType, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef);
  }
  
  /// <summary>
  /// Slot 44 callback.
  /// </summary>
  private uint overlapSphereShapes_virtual(IntPtr worldSphere, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask) {
    return overlapSphereShapes(NxSphere.GetClass(worldSphere), shapesType, activeGroups, NxGroupsMask.GetClass(groupsMask));
  }
  private overlapSphereShapes_44_delegate overlapSphereShapes_44_delegatefield;
  private unsafe delegate uint overlapSphereShapes_44_delegate(IntPtr worldSphere, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask);
  
  /// <summary>
  /// Export _2, slot 45.
  /// </summary>
  public virtual uint overlapSphereShapes(NxSphere worldSphere, NxShapesType shapesType, uint activeGroups) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_overlapSphereShapes_2_INVOKE(ClassPointer, doSetFunctionPointers, worldSphere != null ? worldSphere.ClassPointer : NullRef, shapesType, activeGroups);
  }
  
  /// <summary>
  /// Slot 45 callback.
  /// </summary>
  private uint overlapSphereShapes_virtual(IntPtr worldSphere, NxShapesType shapesType, uint activeGroups) {
    return overlapSphereShapes(NxSphere.GetClass(worldSphere), shapesType, activeGroups);
  }
  private overlapSphereShapes_45_delegate overlapSphereShapes_45_delegatefield;
  private unsafe delegate uint overlapSphereShapes_45_delegate(IntPtr worldSphere, NxShapesType shapesType, uint activeGroups);
  
  /// <summary>
  /// Export _3, slot 46; sphere and shape types only.
  /// </summary>
  public virtual uint overlapSphereShapes(NxSphere worldSphere, NxShapesType shapesType) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_overlapSphereShapes_3_INVOKE(ClassPointer, doSetFunctionPointers, worldSphere != null ? worldSphere.ClassPointer : NullRef, shapesType);
  }
  
  /// <summary>
  /// Slot 46 callback.
  /// </summary>
  private uint overlapSphereShapes_virtual(IntPtr worldSphere, NxShapesType shapesType) {
    return overlapSphereShapes(NxSphere.GetClass(worldSphere), shapesType);
  }
  private overlapSphereShapes_46_delegate overlapSphereShapes_46_delegatefield;
  private unsafe delegate uint overlapSphereShapes_46_delegate(IntPtr worldSphere, NxShapesType shapesType);
  
  /// <summary>
  /// Axis-aligned box overlap query returning a uint: export NxSceneQuery_overlapAABBShapes, slots
  /// 47 to 50 across its four overloads.
  /// </summary>
  public virtual uint overlapAABBShapes(NxBounds3 worldBounds, NxShapesType shapesType, uint activeGroups, NxGroupsMask groupsMask, IntPtr userData) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_overlapAABBShapes_INVOKE(ClassPointer, doSetFunctionPointers, worldBounds != null ? worldBounds.ClassPointer : NullRef, shapesType, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef, userData);
  }
  
  /// <summary>
  /// Slot 47 callback, rebuilding NxBounds3 and NxGroupsMask wrappers.
  /// </summary>
  private uint overlapAABBShapes_virtual(IntPtr worldBounds, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask, IntPtr userData) {
    return overlapAABBShapes(NxBounds3.GetClass(worldBounds), shapesType, activeGroups, NxGroupsMask.GetClass(groupsMask), userData);
  }
  private overlapAABBShapes_47_delegate overlapAABBShapes_47_delegatefield;
  private unsafe delegate uint overlapAABBShapes_47_delegate(IntPtr worldBounds, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask, IntPtr userData);
  
  /// <summary>
  /// Without userData: export _1, slot 48.
  /// </summary>
  public virtual uint overlapAABBShapes(NxBounds3 worldBounds, NxShapesType shapesType, uint activeGroups, NxGroupsMask groupsMask) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_overlapAABBShapes_1_INVOKE(ClassPointer, doSetFunctionPointers, worldBounds != null ? worldBounds.ClassPointer : NullRef, shapesType, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef);
  }
  
  /// <summary>
  /// Slot 48 callback.
  /// </summary>
  private uint overlapAABBShapes_virtual(IntPtr worldBounds, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask) {
    return overlapAABBShapes(NxBounds3.GetClass(worldBounds), shapesType, activeGroups, NxGroupsMask.GetClass(groupsMask));
  }
  private overlapAABBShapes_48_delegate overlapAABBShapes_48_delegatefield;
  private unsafe delegate uint overlapAABBShapes_48_delegate(IntPtr worldBounds, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask);
  
  /// <summary>
  /// Export _2, slot 49.
  /// </summary>
  public virtual uint overlapAABBShapes(NxBounds3 worldBounds, NxShapesType shapesType, uint activeGroups) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_overlapAABBShapes_2_INVOKE(ClassPointer, doSetFunctionPointers, worldBounds != null ? worldBounds.ClassPointer : NullRef, shapesType, activeGroups);
  }
  
  /// <summary>
  /// Slot 49 callback.
  /// </summary>
  private uint overlapAABBShapes_virtual(IntPtr worldBounds, NxShapesType shapesType, uint activeGroups) {
    return overlapAABBShapes(NxBounds3.GetClass(worldBounds), shapesType, activeGroups);
  }
  private overlapAABBShapes_49_delegate overlapAABBShapes_49_delegatefield;
  private unsafe delegate uint overlapAABBShapes_49_delegate(IntPtr worldBounds, NxShapesType shapesType, uint activeGroups);
  
  /// <summary>
  /// Export _3, slot 50.
  /// </summary>
  public virtual uint overlapAABBShapes(NxBounds3 worldBounds, NxShapesType shapesType) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_overlapAABBShapes_3_INVOKE(ClassPointer, doSetFunctionPointers, worldBounds != null ? worldBounds.ClassPointer : NullRef, shapesType);
  }
  
  /// <summary>
  /// Slot 50 callback.
  /// </summary>
  private uint overlapAABBShapes_virtual(IntPtr worldBounds, NxShapesType shapesType) {
    return overlapAABBShapes(NxBounds3.GetClass(worldBounds), shapesType);
  }
  private overlapAABBShapes_50_delegate overlapAABBShapes_50_delegatefield;
  private unsafe delegate uint overlapAABBShapes_50_delegate(IntPtr worldBounds, NxShapesType shapesType);
  
  /// <summary>
  /// Oriented box overlap query returning a uint: export NxSceneQuery_overlapOBBShapes, slots 51 to
  /// 54.
  /// </summary>
  public virtual uint overlapOBBShapes(NxBox worldBox, NxShapesType shapesType, uint activeGroups, NxGroupsMask groupsMask, IntPtr userData) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_overlapOBBShapes_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : NullRef, shapesType, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef, userData);
  }
  
  /// <summary>
  /// Slot 51 callback, rebuilding NxBox and NxGroupsMask wrappers.
  /// </summary>
  private uint overlapOBBShapes_virtual(IntPtr worldBox, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask, IntPtr userData) {
    return overlapOBBShapes(NxBox.GetClass(worldBox), shapesType, activeGroups, NxGroupsMask.GetClass(groupsMask), userData);
  }
  private overlapOBBShapes_51_delegate overlapOBBShapes_51_delegatefield;
  private unsafe delegate uint overlapOBBShapes_51_delegate(IntPtr worldBox, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask, IntPtr userData);
  
  /// <summary>
  /// Without userData: export _1, slot 52.
  /// </summary>
  public virtual uint overlapOBBShapes(NxBox worldBox, NxShapesType shapesType, uint activeGroups, NxGroupsMask groupsMask) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_overlapOBBShapes_1_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : NullRef, shapesType, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef);
  }
  
  /// <summary>
  /// Slot 52 callback.
  /// </summary>
  private uint overlapOBBShapes_virtual(IntPtr worldBox, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask) {
    return overlapOBBShapes(NxBox.GetClass(worldBox), shapesType, activeGroups, NxGroupsMask.GetClass(groupsMask));
  }
  private overlapOBBShapes_52_delegate overlapOBBShapes_52_delegatefield;
  private unsafe delegate uint overlapOBBShapes_52_delegate(IntPtr worldBox, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask);
  
  /// <summary>
  /// Export _2, slot 53.
  /// </summary>
  public virtual uint overlapOBBShapes(NxBox worldBox, NxShapesType shapesType, uint activeGroups) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_overlapOBBShapes_2_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : NullRef, shapesType, activeGroups);
  }
  
  /// <summary>
  /// Slot 53 callback.
  /// </summary>
  private uint overlapOBBShapes_virtual(IntPtr worldBox, NxShapesType shapesType, uint activeGroups) {
    return overlapOBBShapes(NxBox.GetClass(worldBox), shapesType, activeGroups);
  }
  private overlapOBBShapes_53_delegate overlapOBBShapes_53_delegatefield;
  private unsafe delegate uint overlapOBBShapes_53_delegate(IntPtr worldBox, NxShapesType shapesType, uint activeGroups);
  
  /// <summary>
  /// Export _3, slot 54.
  /// </summary>
  public virtual uint overlapOBBShapes(NxBox worldBox, NxShapesType shapesType) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_overlapOBBShapes_3_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : NullRef, shapesType);
  }
  
  /// <summary>
  /// Slot 54 callback.
  /// </summary>
  private uint overlapOBBShapes_virtual(IntPtr worldBox, NxShapesType shapesType) {
    return overlapOBBShapes(NxBox.GetClass(worldBox), shapesType);
  }
  private overlapOBBShapes_54_delegate overlapOBBShapes_54_delegatefield;
  private unsafe delegate uint overlapOBBShapes_54_delegate(IntPtr worldBox, NxShapesType shapesType);
  
  /// <summary>
  /// Capsule overlap query returning a uint: export NxSceneQuery_overlapCapsuleShapes, slots 55 to
  /// 58.
  /// </summary>
  public virtual uint overlapCapsuleShapes(NxCapsule worldCapsule, NxShapesType shapesType, uint activeGroups, NxGroupsMask groupsMask, IntPtr userData) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_overlapCapsuleShapes_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : NullRef, shapesType, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef, userData);
  }
  
  /// <summary>
  /// Slot 55 callback, rebuilding NxCapsule and NxGroupsMask wrappers.
  /// </summary>
  private uint overlapCapsuleShapes_virtual(IntPtr worldCapsule, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask, IntPtr userData) {
    return overlapCapsuleShapes(NxCapsule.GetClass(worldCapsule), shapesType, activeGroups, NxGroupsMask.GetClass(groupsMask), userData);
  }
  private overlapCapsuleShapes_55_delegate overlapCapsuleShapes_55_delegatefield;
  private unsafe delegate uint overlapCapsuleShapes_55_delegate(IntPtr worldCapsule, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask, IntPtr userData);
  
  /// <summary>
  /// Without userData: export _1, slot 56.
  /// </summary>
  public virtual uint overlapCapsuleShapes(NxCapsule worldCapsule, NxShapesType shapesType, uint activeGroups, NxGroupsMask groupsMask) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_overlapCapsuleShapes_1_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : NullRef, shapesType, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef);
  }
  
  /// <summary>
  /// Slot 56 callback.
  /// </summary>
  private uint overlapCapsuleShapes_virtual(IntPtr worldCapsule, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask) {
    return overlapCapsuleShapes(NxCapsule.GetClass(worldCapsule), shapesType, activeGroups, NxGroupsMask.GetClass(groupsMask));
  }
  private overlapCapsuleShapes_56_delegate overlapCapsuleShapes_56_delegatefield;
  private unsafe delegate uint overlapCapsuleShapes_56_delegate(IntPtr worldCapsule, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask);
  
  /// <summary>
  /// Export _2, slot 57.
  /// </summary>
  public virtual uint overlapCapsuleShapes(NxCapsule worldCapsule, NxShapesType shapesType, uint activeGroups) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_overlapCapsuleShapes_2_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : NullRef, shapesType, activeGroups);
  }
  
  /// <summary>
  /// Slot 57 callback.
  /// </summary>
  private uint overlapCapsuleShapes_virtual(IntPtr worldCapsule, NxShapesType shapesType, uint activeGroups) {
    return overlapCapsuleShapes(NxCapsule.GetClass(worldCapsule), shapesType, activeGroups);
  }
  private overlapCapsuleShapes_57_delegate overlapCapsuleShapes_57_delegatefield;
  private unsafe delegate uint overlapCapsuleShapes_57_delegate(IntPtr worldCapsule, NxShapesType shapesType, uint activeGroups);
  
  /// <summary>
  /// Export _3, slot 58.
  /// </summary>
  public virtual uint overlapCapsuleShapes(NxCapsule worldCapsule, NxShapesType shapesType) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_overlapCapsuleShapes_3_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : NullRef, shapesType);
  }
  
  /// <summary>
  /// Slot 58 callback.
  /// </summary>
  private uint overlapCapsuleShapes_virtual(IntPtr worldCapsule, NxShapesType shapesType) {
    return overlapCapsuleShapes(NxCapsule.GetClass(worldCapsule), shapesType);
  }
  private overlapCapsuleShapes_58_delegate overlapCapsuleShapes_58_delegatefield;
  private unsafe delegate uint overlapCapsuleShapes_58_delegate(IntPtr worldCapsule, NxShapesType shapesType);
  
  /// <summary>
  /// Plane culling query: export NxSceneQuery_cullShapes, slot 59. nbPlanes is passed by value
  /// ahead of the worldPlanes handle, which comes from a single NxPlane wrapper. Overloads _1 to _3
  /// drop userData, groupsMask and activeGroups in turn, ending at slot 62.
  /// </summary>
  public virtual uint cullShapes(uint nbPlanes, NxPlane worldPlanes, NxShapesType shapesType, uint activeGroups, NxGroupsMask groupsMask, IntPtr userData) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    // This is the only export in the class whose first argument after the flag is not a wrapper
    // handle.
    return NxSceneQuery_cullShapes_INVOKE(ClassPointer, doSetFunctionPointers, nbPlanes, worldPlanes != null ? worldPlanes.ClassPointer : NullRef, shapesType, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef, userData);
  }
  
  /// <summary>
  /// Slot 59 callback. nbPlanes is forwarded as received, and the planes pointer is wrapped through
  /// NxPlane.GetClass.
  /// </summary>
  private uint cullShapes_virtual(uint nbPlanes, IntPtr worldPlanes, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask, IntPtr userData) {
    return cullShapes(nbPlanes, NxPlane.GetClass(worldPlanes), shapesType, activeGroups, NxGroupsMask.GetClass(groupsMask), userData);
  }
  private cullShapes_59_delegate cullShapes_59_delegatefield;
  private unsafe delegate uint cullShapes_59_delegate(uint nbPlanes, IntPtr worldPlanes, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask, IntPtr userData);
  
  /// <summary>
  /// Without userData: export _1, slot 60.
  /// </summary>
  public virtual uint cullShapes(uint nbPlanes, NxPlane worldPlanes, NxShapesType shapesType, uint activeGroups, NxGroupsMask groupsMask) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_cullShapes_1_INVOKE(ClassPointer, doSetFunctionPointers, nbPlanes, worldPlanes != null ? worldPlanes.ClassPointer : NullRef, shapesType, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef);
  }
  
  /// <summary>
  /// Slot 60 callback.
  /// </summary>
  private uint cullShapes_virtual(uint nbPlanes, IntPtr worldPlanes, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask) {
    return cullShapes(nbPlanes, NxPlane.GetClass(worldPlanes), shapesType, activeGroups, NxGroupsMask.GetClass(groupsMask));
  }
  private cullShapes_60_delegate cullShapes_60_delegatefield;
  private unsafe delegate uint cullShapes_60_delegate(uint nbPlanes, IntPtr worldPlanes, NxShapesType shapesType, uint activeGroups, IntPtr groupsMask);
  
  /// <summary>
  /// Export _2, slot 61.
  /// </summary>
  public virtual uint cullShapes(uint nbPlanes, NxPlane worldPlanes, NxShapesType shapesType, uint activeGroups) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_cullShapes_2_INVOKE(ClassPointer, doSetFunctionPointers, nbPlanes, worldPlanes != null ? worldPlanes.ClassPointer : NullRef, shapesType, activeGroups);
  }
  
  /// <summary>
  /// Slot 61 callback.
  /// </summary>
  private uint cullShapes_virtual(uint nbPlanes, IntPtr worldPlanes, NxShapesType shapesType, uint activeGroups) {
    return cullShapes(nbPlanes, NxPlane.GetClass(worldPlanes), shapesType, activeGroups);
  }
  private cullShapes_61_delegate cullShapes_61_delegatefield;
  private unsafe delegate uint cullShapes_61_delegate(uint nbPlanes, IntPtr worldPlanes, NxShapesType shapesType, uint activeGroups);
  
  /// <summary>
  /// Export _3, slot 62; count, planes and shape types only.
  /// </summary>
  public virtual uint cullShapes(uint nbPlanes, NxPlane worldPlanes, NxShapesType shapesType) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_cullShapes_3_INVOKE(ClassPointer, doSetFunctionPointers, nbPlanes, worldPlanes != null ? worldPlanes.ClassPointer : NullRef, shapesType);
  }
  
  /// <summary>
  /// Slot 62 callback.
  /// </summary>
  private uint cullShapes_virtual(uint nbPlanes, IntPtr worldPlanes, NxShapesType shapesType) {
    return cullShapes(nbPlanes, NxPlane.GetClass(worldPlanes), shapesType);
  }
  private cullShapes_62_delegate cullShapes_62_delegatefield;
  private unsafe delegate uint cullShapes_62_delegate(uint nbPlanes, IntPtr worldPlanes, NxShapesType shapesType);
  
  /// <summary>
  /// Box sweep along motion: export NxSceneQuery_linearOBBSweep, slot 63. motion is passed by
  /// reference into a parameter the export declares [In], and flags is a plain uint. Overloads _1
  /// to _3 drop userData, groupsMask and activeGroups, ending at slot 66.
  /// </summary>
  public virtual uint linearOBBSweep(NxBox worldBox, ref NxVec3 motion, uint flags, uint activeGroups, NxGroupsMask groupsMask, IntPtr userData) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    // ref motion is handed straight to the export; the NxBox and mask wrappers become handles with
    // null mapped to NullRef.
    return NxSceneQuery_linearOBBSweep_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : NullRef, ref motion, flags, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef, userData);
  }
  
  /// <summary>
  /// Slot 63 callback. The motion reference received from native code is forwarded by ref to the
  /// override, so the override reads the vector native code supplied.
  /// </summary>
  private uint linearOBBSweep_virtual(IntPtr worldBox, [In] ref NxVec3 motion, uint flags, uint activeGroups, IntPtr groupsMask, IntPtr userData) {
    return linearOBBSweep(NxBox.GetClass(worldBox), ref motion, flags, activeGroups, NxGroupsMask.GetClass(groupsMask), userData);
  }
  private linearOBBSweep_63_delegate linearOBBSweep_63_delegatefield;
  private unsafe delegate uint linearOBBSweep_63_delegate(IntPtr worldBox, [In] ref NxVec3 motion, uint flags, uint activeGroups, IntPtr groupsMask, IntPtr userData);
  
  /// <summary>
  /// Without userData: export _1, slot 64.
  /// </summary>
  public virtual uint linearOBBSweep(NxBox worldBox, ref NxVec3 motion, uint flags, uint activeGroups, NxGroupsMask groupsMask) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_linearOBBSweep_1_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : NullRef, ref motion, flags, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef);
  }
  
  /// <summary>
  /// Slot 64 callback.
  /// </summary>
  private uint linearOBBSweep_virtual(IntPtr worldBox, [In] ref NxVec3 motion, uint flags, uint activeGroups, IntPtr groupsMask) {
    return linearOBBSweep(NxBox.GetClass(worldBox), ref motion, flags, activeGroups, NxGroupsMask.GetClass(groupsMask));
  }
  private linearOBBSweep_64_delegate linearOBBSweep_64_delegatefield;
  private unsafe delegate uint linearOBBSweep_64_delegate(IntPtr worldBox, [In] ref NxVec3 motion, uint flags, uint activeGroups, IntPtr groupsMask);
  
  /// <summary>
  /// Export _2, slot 65.
  /// </summary>
  public virtual uint linearOBBSweep(NxBox worldBox, ref NxVec3 motion, uint flags, uint activeGroups) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_linearOBBSweep_2_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : NullRef, ref motion, flags, activeGroups);
  }
  
  /// <summary>
  /// Slot 65 callback.
  /// </summary>
  private uint linearOBBSweep_virtual(IntPtr worldBox, [In] ref NxVec3 motion, uint flags, uint activeGroups) {
    return linearOBBSweep(NxBox.GetClass(worldBox), ref motion, flags, activeGroups);
  }
  private linearOBBSweep_65_delegate linearOBBSweep_65_delegatefield;
  private unsafe delegate uint linearOBBSweep_65_delegate(IntPtr worldBox, [In] ref NxVec3 motion, uint flags, uint activeGroups);
  
  /// <summary>
  /// Export _3, slot 66; box, motion and flags only.
  /// </summary>
  public virtual uint linearOBBSweep(NxBox worldBox, ref NxVec3 motion, uint flags) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_linearOBBSweep_3_INVOKE(ClassPointer, doSetFunctionPointers, worldBox != null ? worldBox.ClassPointer : NullRef, ref motion, flags);
  }
  
  /// <summary>
  /// Slot 66 callback.
  /// </summary>
  private uint linearOBBSweep_virtual(IntPtr worldBox, [In] ref NxVec3 motion, uint flags) {
    return linearOBBSweep(NxBox.GetClass(worldBox), ref motion, flags);
  }
  private linearOBBSweep_66_delegate linearOBBSweep_66_delegatefield;
  private unsafe delegate uint linearOBBSweep_66_delegate(IntPtr worldBox, [In] ref NxVec3 motion, uint flags);
  
  /// <summary>
  /// Capsule sweep along motion: export NxSceneQuery_linearCapsuleSweep, slot 67. It has the same
  /// argument layout as linearOBBSweep, with an NxCapsule in place of the box, and its overloads
  /// run to slot 70.
  /// </summary>
  public virtual uint linearCapsuleSweep(NxCapsule worldCapsule, ref NxVec3 motion, uint flags, uint activeGroups, NxGroupsMask groupsMask, IntPtr userData) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_linearCapsuleSweep_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : NullRef, ref motion, flags, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef, userData);
  }
  
  /// <summary>
  /// Slot 67 callback, rebuilding NxCapsule and NxGroupsMask wrappers around the forwarded motion
  /// reference.
  /// </summary>
  private uint linearCapsuleSweep_virtual(IntPtr worldCapsule, [In] ref NxVec3 motion, uint flags, uint activeGroups, IntPtr groupsMask, IntPtr userData) {
    return linearCapsuleSweep(NxCapsule.GetClass(worldCapsule), ref motion, flags, activeGroups, NxGroupsMask.GetClass(groupsMask), userData);
  }
  private linearCapsuleSweep_67_delegate linearCapsuleSweep_67_delegatefield;
  private unsafe delegate uint linearCapsuleSweep_67_delegate(IntPtr worldCapsule, [In] ref NxVec3 motion, uint flags, uint activeGroups, IntPtr groupsMask, IntPtr userData);
  
  /// <summary>
  /// Without userData: export _1, slot 68.
  /// </summary>
  public virtual uint linearCapsuleSweep(NxCapsule worldCapsule, ref NxVec3 motion, uint flags, uint activeGroups, NxGroupsMask groupsMask) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_linearCapsuleSweep_1_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : NullRef, ref motion, flags, activeGroups, groupsMask != null ? groupsMask.ClassPointer : NullRef);
  }
  
  /// <summary>
  /// Slot 68 callback.
  /// </summary>
  private uint linearCapsuleSweep_virtual(IntPtr worldCapsule, [In] ref NxVec3 motion, uint flags, uint activeGroups, IntPtr groupsMask) {
    return linearCapsuleSweep(NxCapsule.GetClass(worldCapsule), ref motion, flags, activeGroups, NxGroupsMask.GetClass(groupsMask));
  }
  private linearCapsuleSweep_68_delegate linearCapsuleSweep_68_delegatefield;
  private unsafe delegate uint linearCapsuleSweep_68_delegate(IntPtr worldCapsule, [In] ref NxVec3 motion, uint flags, uint activeGroups, IntPtr groupsMask);
  
  /// <summary>
  /// Export _2, slot 69.
  /// </summary>
  public virtual uint linearCapsuleSweep(NxCapsule worldCapsule, ref NxVec3 motion, uint flags, uint activeGroups) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_linearCapsuleSweep_2_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : NullRef, ref motion, flags, activeGroups);
  }
  
  /// <summary>
  /// Slot 69 callback.
  /// </summary>
  private uint linearCapsuleSweep_virtual(IntPtr worldCapsule, [In] ref NxVec3 motion, uint flags, uint activeGroups) {
    return linearCapsuleSweep(NxCapsule.GetClass(worldCapsule), ref motion, flags, activeGroups);
  }
  private linearCapsuleSweep_69_delegate linearCapsuleSweep_69_delegatefield;
  private unsafe delegate uint linearCapsuleSweep_69_delegate(IntPtr worldCapsule, [In] ref NxVec3 motion, uint flags, uint activeGroups);
  
  /// <summary>
  /// Export _3, slot 70, the final overload in the class.
  /// </summary>
  public virtual uint linearCapsuleSweep(NxCapsule worldCapsule, ref NxVec3 motion, uint flags) {
    if (doSetFunctionPointers) 
      throw new System.NotSupportedException("Cannot call abstract base member");
    return NxSceneQuery_linearCapsuleSweep_3_INVOKE(ClassPointer, doSetFunctionPointers, worldCapsule != null ? worldCapsule.ClassPointer : NullRef, ref motion, flags);
  }
  
  /// <summary>
  /// Slot 70 callback, the last one registered in CreateFunctionPointers.
  /// </summary>
  private uint linearCapsuleSweep_virtual(IntPtr worldCapsule, [In] ref NxVec3 motion, uint flags) {
    return linearCapsuleSweep(NxCapsule.GetClass(worldCapsule), ref motion, flags);
  }
  private linearCapsuleSweep_70_delegate linearCapsuleSweep_70_delegatefield;
  private unsafe delegate uint linearCapsuleSweep_70_delegate(IntPtr worldCapsule, [In] ref NxVec3 motion, uint flags);
  
  /// <summary>
  /// Native exports follow. Each takes the object's HandleRef first, which keeps this wrapper
  /// reachable until the call returns, then call_explicit, then the method's own arguments, with
  /// wrappers passed as HandleRef. SuppressUnmanagedCodeSecurity skips the runtime's unmanaged-code
  /// permission stack walk on each call.
  /// </summary>
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_getQueryReport")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern IntPtr NxSceneQuery_getQueryReport_INVOKE(HandleRef classPointer, bool call_explicit);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_getExecuteMode")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern NxSceneQueryExecuteMode NxSceneQuery_getExecuteMode_INVOKE(HandleRef classPointer, bool call_explicit);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_execute")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern void NxSceneQuery_execute_INVOKE(HandleRef classPointer, bool call_explicit);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_finish")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_finish_INVOKE(HandleRef classPointer, bool call_explicit, bool block);
  /// <summary>
  /// Six raycastAnyShape exports. The unsuffixed one takes the full argument list, and _1 to _5
  /// each drop one more trailing argument, matching the managed overloads in order.
  /// </summary>
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastAnyShape")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_raycastAnyShape_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType, uint groups, float maxDist, HandleRef groupsMask, IntPtr[] cache, IntPtr userData);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastAnyShape_1")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_raycastAnyShape_1_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType, uint groups, float maxDist, HandleRef groupsMask, IntPtr[] cache);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastAnyShape_2")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_raycastAnyShape_2_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType, uint groups, float maxDist, HandleRef groupsMask);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastAnyShape_3")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_raycastAnyShape_3_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType, uint groups, float maxDist);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastAnyShape_4")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_raycastAnyShape_4_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType, uint groups);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastAnyShape_5")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_raycastAnyShape_5_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType);
  /// <summary>
  /// Five checkOverlapSphere exports, unsuffixed through _4. The AABB, OBB and capsule groups below
  /// follow the same five-step pattern.
  /// </summary>
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapSphere")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapSphere_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldSphere, NxShapesType shapesType, uint activeGroups, HandleRef groupsMask, IntPtr userData);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapSphere_1")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapSphere_1_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldSphere, NxShapesType shapesType, uint activeGroups, HandleRef groupsMask);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapSphere_2")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapSphere_2_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldSphere, NxShapesType shapesType, uint activeGroups);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapSphere_3")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapSphere_3_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldSphere, NxShapesType shapesType);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapSphere_4")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapSphere_4_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldSphere);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapAABB")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapAABB_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBounds, NxShapesType shapesType, uint activeGroups, HandleRef groupsMask, IntPtr userData);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapAABB_1")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapAABB_1_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBounds, NxShapesType shapesType, uint activeGroups, HandleRef groupsMask);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapAABB_2")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapAABB_2_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBounds, NxShapesType shapesType, uint activeGroups);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapAABB_3")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapAABB_3_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBounds, NxShapesType shapesType);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapAABB_4")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapAABB_4_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBounds);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapOBB")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapOBB_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBox, NxShapesType shapesType, uint activeGroups, HandleRef groupsMask, IntPtr userData);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapOBB_1")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapOBB_1_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBox, NxShapesType shapesType, uint activeGroups, HandleRef groupsMask);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapOBB_2")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapOBB_2_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBox, NxShapesType shapesType, uint activeGroups);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapOBB_3")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapOBB_3_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBox, NxShapesType shapesType);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapOBB_4")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapOBB_4_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBox);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapCapsule")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapCapsule_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldCapsule, NxShapesType shapesType, uint activeGroups, HandleRef groupsMask, IntPtr userData);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapCapsule_1")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapCapsule_1_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldCapsule, NxShapesType shapesType, uint activeGroups, HandleRef groupsMask);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapCapsule_2")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapCapsule_2_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldCapsule, NxShapesType shapesType, uint activeGroups);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapCapsule_3")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapCapsule_3_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldCapsule, NxShapesType shapesType);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_checkOverlapCapsule_4")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern bool NxSceneQuery_checkOverlapCapsule_4_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldCapsule);
  /// <summary>
  /// The raycastClosestShape exports return a raw shape pointer as IntPtr. The managed overloads
  /// wrap it, and the callbacks produce the same form through ShapeHandle.
  /// </summary>
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastClosestShape")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern IntPtr NxSceneQuery_raycastClosestShape_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType, HandleRef hit, uint groups, float maxDist, uint hintFlags, HandleRef groupsMask, IntPtr[] cache, IntPtr userData);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastClosestShape_1")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern IntPtr NxSceneQuery_raycastClosestShape_1_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType, HandleRef hit, uint groups, float maxDist, uint hintFlags, HandleRef groupsMask, IntPtr[] cache);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastClosestShape_2")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern IntPtr NxSceneQuery_raycastClosestShape_2_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType, HandleRef hit, uint groups, float maxDist, uint hintFlags, HandleRef groupsMask);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastClosestShape_3")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern IntPtr NxSceneQuery_raycastClosestShape_3_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType, HandleRef hit, uint groups, float maxDist, uint hintFlags);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastClosestShape_4")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern IntPtr NxSceneQuery_raycastClosestShape_4_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType, HandleRef hit, uint groups, float maxDist);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastClosestShape_5")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern IntPtr NxSceneQuery_raycastClosestShape_5_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType, HandleRef hit, uint groups);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastClosestShape_6")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern IntPtr NxSceneQuery_raycastClosestShape_6_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType, HandleRef hit);
  /// <summary>
  /// The raycastAllShapes exports return uint and take hintFlags after maxDist.
  /// </summary>
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastAllShapes")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_raycastAllShapes_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags, HandleRef groupsMask, IntPtr userData);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastAllShapes_1")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_raycastAllShapes_1_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags, HandleRef groupsMask);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastAllShapes_2")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_raycastAllShapes_2_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType, uint groups, float maxDist, uint hintFlags);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastAllShapes_3")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_raycastAllShapes_3_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType, uint groups, float maxDist);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastAllShapes_4")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_raycastAllShapes_4_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType, uint groups);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_raycastAllShapes_5")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_raycastAllShapes_5_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, NxShapesType shapesType);
  /// <summary>
  /// The overlap*Shapes exports come in groups of four per shape kind, each returning uint.
  /// </summary>
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_overlapSphereShapes")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_overlapSphereShapes_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldSphere, NxShapesType shapesType, uint activeGroups, HandleRef groupsMask, IntPtr userData);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_overlapSphereShapes_1")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_overlapSphereShapes_1_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldSphere, NxShapesType shapesType, uint activeGroups, HandleRef groupsMask);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_overlapSphereShapes_2")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_overlapSphereShapes_2_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldSphere, NxShapesType shapesType, uint activeGroups);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_overlapSphereShapes_3")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_overlapSphereShapes_3_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldSphere, NxShapesType shapesType);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_overlapAABBShapes")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_overlapAABBShapes_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBounds, NxShapesType shapesType, uint activeGroups, HandleRef groupsMask, IntPtr userData);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_overlapAABBShapes_1")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_overlapAABBShapes_1_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBounds, NxShapesType shapesType, uint activeGroups, HandleRef groupsMask);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_overlapAABBShapes_2")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_overlapAABBShapes_2_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBounds, NxShapesType shapesType, uint activeGroups);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_overlapAABBShapes_3")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_overlapAABBShapes_3_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBounds, NxShapesType shapesType);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_overlapOBBShapes")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_overlapOBBShapes_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBox, NxShapesType shapesType, uint activeGroups, HandleRef groupsMask, IntPtr userData);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_overlapOBBShapes_1")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_overlapOBBShapes_1_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBox, NxShapesType shapesType, uint activeGroups, HandleRef groupsMask);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_overlapOBBShapes_2")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_overlapOBBShapes_2_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBox, NxShapesType shapesType, uint activeGroups);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_overlapOBBShapes_3")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_overlapOBBShapes_3_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBox, NxShapesType shapesType);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_overlapCapsuleShapes")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_overlapCapsuleShapes_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldCapsule, NxShapesType shapesType, uint activeGroups, HandleRef groupsMask, IntPtr userData);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_overlapCapsuleShapes_1")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_overlapCapsuleShapes_1_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldCapsule, NxShapesType shapesType, uint activeGroups, HandleRef groupsMask);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_overlapCapsuleShapes_2")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_overlapCapsuleShapes_2_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldCapsule, NxShapesType shapesType, uint activeGroups);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_overlapCapsuleShapes_3")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_overlapCapsuleShapes_3_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldCapsule, NxShapesType shapesType);
  /// <summary>
  /// The cullShapes exports take nbPlanes as a plain uint before the planes handle.
  /// </summary>
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_cullShapes")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_cullShapes_INVOKE(HandleRef classPointer, bool call_explicit, uint nbPlanes, HandleRef worldPlanes, NxShapesType shapesType, uint activeGroups, HandleRef groupsMask, IntPtr userData);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_cullShapes_1")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_cullShapes_1_INVOKE(HandleRef classPointer, bool call_explicit, uint nbPlanes, HandleRef worldPlanes, NxShapesType shapesType, uint activeGroups, HandleRef groupsMask);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_cullShapes_2")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_cullShapes_2_INVOKE(HandleRef classPointer, bool call_explicit, uint nbPlanes, HandleRef worldPlanes, NxShapesType shapesType, uint activeGroups);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_cullShapes_3")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_cullShapes_3_INVOKE(HandleRef classPointer, bool call_explicit, uint nbPlanes, HandleRef worldPlanes, NxShapesType shapesType);
  /// <summary>
  /// Sweep exports take motion as [In] ref NxVec3, so the vector is sent by reference with an
  /// inbound direction.
  /// </summary>
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_linearOBBSweep")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_linearOBBSweep_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBox, [In] ref NxVec3 motion, uint flags, uint activeGroups, HandleRef groupsMask, IntPtr userData);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_linearOBBSweep_1")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_linearOBBSweep_1_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBox, [In] ref NxVec3 motion, uint flags, uint activeGroups, HandleRef groupsMask);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_linearOBBSweep_2")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_linearOBBSweep_2_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBox, [In] ref NxVec3 motion, uint flags, uint activeGroups);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_linearOBBSweep_3")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_linearOBBSweep_3_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldBox, [In] ref NxVec3 motion, uint flags);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_linearCapsuleSweep")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_linearCapsuleSweep_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldCapsule, [In] ref NxVec3 motion, uint flags, uint activeGroups, HandleRef groupsMask, IntPtr userData);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_linearCapsuleSweep_1")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_linearCapsuleSweep_1_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldCapsule, [In] ref NxVec3 motion, uint flags, uint activeGroups, HandleRef groupsMask);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_linearCapsuleSweep_2")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_linearCapsuleSweep_2_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldCapsule, [In] ref NxVec3 motion, uint flags, uint activeGroups);
  [DllImport("PhysX.dll", EntryPoint="NxSceneQuery_linearCapsuleSweep_3")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern uint NxSceneQuery_linearCapsuleSweep_3_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldCapsule, [In] ref NxVec3 motion, uint flags);
  /// <summary>
  /// Wraps an existing native pointer without creating a native object; GetClass uses it when no
  /// live wrapper is registered for the pointer. This constructor itself touches neither
  /// doSetFunctionPointers nor the database.
  /// </summary>
  internal NxSceneQuery(IntPtr ptr) : 
          base(ptr) {
  }
  
  /// <summary>
  /// Creates the native object. do_override receives the flag from the protected constructor, which
  /// is true on the subclass path.
  /// </summary>
  [DllImport("PhysX.dll", EntryPoint="new_NxSceneQuery")]
  [SuppressUnmanagedCodeSecurity()]
  private static extern IntPtr new_NxSceneQuery_INVOKE(bool do_override);
  /// <summary>
  /// Construction path for subclasses. It begins with a zero pointer and then binds the instance to
  /// a freshly created native object.
  /// </summary>
  protected NxSceneQuery() : 
          base(IntPtr.Zero) {
    // Asks the runtime to run this instance's finalizer, even if finalization had been suppressed
    // earlier in construction.
    GC.ReRegisterForFinalize(this);
    // Only a derived type gets callback slots. For a subclass B, GetType() returns B, the test is
    // true, and the native object is built in override mode.
    if ((GetType() != typeof(NxSceneQuery))) {
      // Set before the native constructor call, so both the native object and the guard in every
      // public virtual method see override mode from the start.
      doSetFunctionPointers = true;
      // SetPointer has to run before the pointers are sent, because set_pointers_INVOKE reaches
      // the native object through ClassPointer.
      SetPointer(new_NxSceneQuery_INVOKE(doSetFunctionPointers));
      // CreateFunctionPointers is virtual and runs during construction. It returns the base
      // class's pointers followed by this class's 71, in slot order 0 to 70.
      IntPtr[] pointers = CreateFunctionPointers().ToArray();
      // The array and its length travel together; for this class the length is the base count plus
      // 71.
      set_pointers_INVOKE(ClassPointer, pointers, pointers.Length);
    }
    else {
      // Plain NxSceneQuery: no callbacks are registered, and the flag is passed as it stands.
      SetPointer(new_NxSceneQuery_INVOKE(doSetFunctionPointers));
    }
  }
  
  /// <summary>
  /// Static table from native pointer to the wrapper bound to it. Entries are weak references, so
  /// being listed here does not keep a wrapper alive. A collected wrapper's entry remains with a
  /// dead reference, which GetClass treats as absent.
  /// </summary>
  private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
  
  /// <summary>
  /// Binding through SetPointer also records this wrapper under its pointer, so GetClass can return
  /// this exact instance later.
  /// </summary>
  protected override void SetPointer(IntPtr ptr) {
    // The base binds the pointer first, and only then is the wrapper added to the table.
    base.SetPointer(ptr);
    // Uses indexer assignment rather than Add. A pointer already in the table, live or dead, is
    // overwritten by the newest wrapper instead of causing an exception.
    database[ptr] = new WeakReference(this);
  }
  
  /// <summary>
  /// Unregisters first and then disposes the base object.
  /// </summary>
  public override void Dispose() {
    // Removal uses the handle as it is now. Dictionary.Remove returns false without throwing when
    // the key is absent, so disposing a wrapper that was never registered goes on normally.
    database.Remove(ClassPointer.Handle);
    base.Dispose();
  }
  
  /// <summary>
  /// Maps a native pointer to a wrapper. IntPtr.Zero gives null. A registered, still-alive wrapper
  /// is returned as is, keeping its subclass type and overrides; otherwise a new plain NxSceneQuery
  /// is built over the pointer.
  /// </summary>
  public static NxSceneQuery GetClass(IntPtr ptr) {
    // A zero pointer stands for no object here, so callers get null rather than a wrapper around
    // nothing.
    if ((ptr == IntPtr.Zero)) {
      return null;
    }
    WeakReference linkref;
    // IsAlive is checked so a dead entry leads to a new wrapper instead of a cast of a collected
    // target.
    if ((database.TryGetValue(ptr, out linkref) && linkref.IsAlive)) {
      // The stored target is returned as its registered type, so a subclass instance comes back
      // with its overrides.
      return ((NxSceneQuery)(linkref.Target));
    }
    else {
      // Example: for a pointer whose subclass wrapper has been collected, this returns a plain
      // NxSceneQuery, not the subclass type.
      return new NxSceneQuery(ptr);
    }
  }
  
  /// <summary>
  /// Builds the callback table. Each pair of lines creates the delegate for one slot, stores it in
  /// its field and appends its function pointer. Only a pointer's position in the list tells native
  /// code which slot it fills, so reordering these pairs changes which callback native code
  /// reaches.
  /// </summary>
  protected override List<IntPtr> CreateFunctionPointers() {
    // The base class's entries come first, so this class's slot 0 lands right after them.
    List<IntPtr> list = base.CreateFunctionPointers();
    // Storing each delegate in its field before taking its pointer keeps it reachable for the
    // wrapper's lifetime.
    getQueryReport_0_delegatefield = new getQueryReport_0_delegate(getQueryReport_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(getQueryReport_0_delegatefield));
    getExecuteMode_1_delegatefield = new getExecuteMode_1_delegate(getExecuteMode_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(getExecuteMode_1_delegatefield));
    execute_2_delegatefield = new execute_2_delegate(execute_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(execute_2_delegatefield));
    finish_3_delegatefield = new finish_3_delegate(finish_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(finish_3_delegatefield));
    // All six raycastAnyShape delegates name the same method group. The compiler picks the
    // overload whose parameters match each delegate type: seven parameters for slot 4, down to two
    // for slot 9.
    raycastAnyShape_4_delegatefield = new raycastAnyShape_4_delegate(raycastAnyShape_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastAnyShape_4_delegatefield));
    raycastAnyShape_5_delegatefield = new raycastAnyShape_5_delegate(raycastAnyShape_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastAnyShape_5_delegatefield));
    raycastAnyShape_6_delegatefield = new raycastAnyShape_6_delegate(raycastAnyShape_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastAnyShape_6_delegatefield));
    raycastAnyShape_7_delegatefield = new raycastAnyShape_7_delegate(raycastAnyShape_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastAnyShape_7_delegatefield));
    raycastAnyShape_8_delegatefield = new raycastAnyShape_8_delegate(raycastAnyShape_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastAnyShape_8_delegatefield));
    raycastAnyShape_9_delegatefield = new raycastAnyShape_9_delegate(raycastAnyShape_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastAnyShape_9_delegatefield));
    // Check-test slots 10 to 29 run sphere, AABB, OBB, then capsule, five overloads each, from the
    // longest to the shortest.
    checkOverlapSphere_10_delegatefield = new checkOverlapSphere_10_delegate(checkOverlapSphere_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapSphere_10_delegatefield));
    checkOverlapSphere_11_delegatefield = new checkOverlapSphere_11_delegate(checkOverlapSphere_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapSphere_11_delegatefield));
    checkOverlapSphere_12_delegatefield = new checkOverlapSphere_12_delegate(checkOverlapSphere_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapSphere_12_delegatefield));
    checkOverlapSphere_13_delegatefield = new checkOverlapSphere_13_delegate(checkOverlapSphere_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapSphere_13_delegatefield));
    checkOverlapSphere_14_delegatefield = new checkOverlapSphere_14_delegate(checkOverlapSphere_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapSphere_14_delegatefield));
    checkOverlapAABB_15_delegatefield = new checkOverlapAABB_15_delegate(checkOverlapAABB_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapAABB_15_delegatefield));
    checkOverlapAABB_16_delegatefield = new checkOverlapAABB_16_delegate(checkOverlapAABB_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapAABB_16_delegatefield));
    checkOverlapAABB_17_delegatefield = new checkOverlapAABB_17_delegate(checkOverlapAABB_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapAABB_17_delegatefield));
    checkOverlapAABB_18_delegatefield = new checkOverlapAABB_18_delegate(checkOverlapAABB_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapAABB_18_delegatefield));
    checkOverlapAABB_19_delegatefield = new checkOverlapAABB_19_delegate(checkOverlapAABB_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapAABB_19_delegatefield));
    checkOverlapOBB_20_delegatefield = new checkOverlapOBB_20_delegate(checkOverlapOBB_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapOBB_20_delegatefield));
    checkOverlapOBB_21_delegatefield = new checkOverlapOBB_21_delegate(checkOverlapOBB_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapOBB_21_delegatefield));
    checkOverlapOBB_22_delegatefield = new checkOverlapOBB_22_delegate(checkOverlapOBB_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapOBB_22_delegatefield));
    checkOverlapOBB_23_delegatefield = new checkOverlapOBB_23_delegate(checkOverlapOBB_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapOBB_23_delegatefield));
    checkOverlapOBB_24_delegatefield = new checkOverlapOBB_24_delegate(checkOverlapOBB_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapOBB_24_delegatefield));
    checkOverlapCapsule_25_delegatefield = new checkOverlapCapsule_25_delegate(checkOverlapCapsule_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapCapsule_25_delegatefield));
    checkOverlapCapsule_26_delegatefield = new checkOverlapCapsule_26_delegate(checkOverlapCapsule_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapCapsule_26_delegatefield));
    checkOverlapCapsule_27_delegatefield = new checkOverlapCapsule_27_delegate(checkOverlapCapsule_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapCapsule_27_delegatefield));
    checkOverlapCapsule_28_delegatefield = new checkOverlapCapsule_28_delegate(checkOverlapCapsule_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapCapsule_28_delegatefield));
    checkOverlapCapsule_29_delegatefield = new checkOverlapCapsule_29_delegate(checkOverlapCapsule_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(checkOverlapCapsule_29_delegatefield));
    // Closest-shape slots 30 to 36 all return handles produced by ShapeHandle.
    raycastClosestShape_30_delegatefield = new raycastClosestShape_30_delegate(raycastClosestShape_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastClosestShape_30_delegatefield));
    raycastClosestShape_31_delegatefield = new raycastClosestShape_31_delegate(raycastClosestShape_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastClosestShape_31_delegatefield));
    raycastClosestShape_32_delegatefield = new raycastClosestShape_32_delegate(raycastClosestShape_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastClosestShape_32_delegatefield));
    raycastClosestShape_33_delegatefield = new raycastClosestShape_33_delegate(raycastClosestShape_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastClosestShape_33_delegatefield));
    raycastClosestShape_34_delegatefield = new raycastClosestShape_34_delegate(raycastClosestShape_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastClosestShape_34_delegatefield));
    raycastClosestShape_35_delegatefield = new raycastClosestShape_35_delegate(raycastClosestShape_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastClosestShape_35_delegatefield));
    raycastClosestShape_36_delegatefield = new raycastClosestShape_36_delegate(raycastClosestShape_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastClosestShape_36_delegatefield));
    // The raycastAllShapes slots 37 to 42 come next, followed by the four overlap groups in slots
    // 43 to 58.
    raycastAllShapes_37_delegatefield = new raycastAllShapes_37_delegate(raycastAllShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastAllShapes_37_delegatefield));
    raycastAllShapes_38_delegatefield = new raycastAllShapes_38_delegate(raycastAllShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastAllShapes_38_delegatefield));
    raycastAllShapes_39_delegatefield = new raycastAllShapes_39_delegate(raycastAllShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastAllShapes_39_delegatefield));
    raycastAllShapes_40_delegatefield = new raycastAllShapes_40_delegate(raycastAllShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastAllShapes_40_delegatefield));
    raycastAllShapes_41_delegatefield = new raycastAllShapes_41_delegate(raycastAllShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastAllShapes_41_delegatefield));
    raycastAllShapes_42_delegatefield = new raycastAllShapes_42_delegate(raycastAllShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(raycastAllShapes_42_delegatefield));
    overlapSphereShapes_43_delegatefield = new overlapSphereShapes_43_delegate(overlapSphereShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(overlapSphereShapes_43_delegatefield));
    overlapSphereShapes_44_delegatefield = new overlapSphereShapes_44_delegate(overlapSphereShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(overlapSphereShapes_44_delegatefield));
    overlapSphereShapes_45_delegatefield = new overlapSphereShapes_45_delegate(overlapSphereShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(overlapSphereShapes_45_delegatefield));
    overlapSphereShapes_46_delegatefield = new overlapSphereShapes_46_delegate(overlapSphereShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(overlapSphereShapes_46_delegatefield));
    overlapAABBShapes_47_delegatefield = new overlapAABBShapes_47_delegate(overlapAABBShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(overlapAABBShapes_47_delegatefield));
    overlapAABBShapes_48_delegatefield = new overlapAABBShapes_48_delegate(overlapAABBShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(overlapAABBShapes_48_delegatefield));
    overlapAABBShapes_49_delegatefield = new overlapAABBShapes_49_delegate(overlapAABBShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(overlapAABBShapes_49_delegatefield));
    overlapAABBShapes_50_delegatefield = new overlapAABBShapes_50_delegate(overlapAABBShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(overlapAABBShapes_50_delegatefield));
    overlapOBBShapes_51_delegatefield = new overlapOBBShapes_51_delegate(overlapOBBShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(overlapOBBShapes_51_delegatefield));
    overlapOBBShapes_52_delegatefield = new overlapOBBShapes_52_delegate(overlapOBBShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(overlapOBBShapes_52_delegatefield));
    overlapOBBShapes_53_delegatefield = new overlapOBBShapes_53_delegate(overlapOBBShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(overlapOBBShapes_53_delegatefield));
    overlapOBBShapes_54_delegatefield = new overlapOBBShapes_54_delegate(overlapOBBShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(overlapOBBShapes_54_delegatefield));
    overlapCapsuleShapes_55_delegatefield = new overlapCapsuleShapes_55_delegate(overlapCapsuleShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(overlapCapsuleShapes_55_delegatefield));
    overlapCapsuleShapes_56_delegatefield = new overlapCapsuleShapes_56_delegate(overlapCapsuleShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(overlapCapsuleShapes_56_delegatefield));
    overlapCapsuleShapes_57_delegatefield = new overlapCapsuleShapes_57_delegate(overlapCapsuleShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(overlapCapsuleShapes_57_delegatefield));
    overlapCapsuleShapes_58_delegatefield = new overlapCapsuleShapes_58_delegate(overlapCapsuleShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(overlapCapsuleShapes_58_delegatefield));
    // cullShapes slots 59 to 62; their delegates take nbPlanes first.
    cullShapes_59_delegatefield = new cullShapes_59_delegate(cullShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(cullShapes_59_delegatefield));
    cullShapes_60_delegatefield = new cullShapes_60_delegate(cullShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(cullShapes_60_delegatefield));
    cullShapes_61_delegatefield = new cullShapes_61_delegate(cullShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(cullShapes_61_delegatefield));
    cullShapes_62_delegatefield = new cullShapes_62_delegate(cullShapes_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(cullShapes_62_delegatefield));
    // Sweep slots 63 to 70; each delegate carries motion as [In] ref NxVec3.
    linearOBBSweep_63_delegatefield = new linearOBBSweep_63_delegate(linearOBBSweep_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(linearOBBSweep_63_delegatefield));
    linearOBBSweep_64_delegatefield = new linearOBBSweep_64_delegate(linearOBBSweep_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(linearOBBSweep_64_delegatefield));
    linearOBBSweep_65_delegatefield = new linearOBBSweep_65_delegate(linearOBBSweep_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(linearOBBSweep_65_delegatefield));
    linearOBBSweep_66_delegatefield = new linearOBBSweep_66_delegate(linearOBBSweep_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(linearOBBSweep_66_delegatefield));
    linearCapsuleSweep_67_delegatefield = new linearCapsuleSweep_67_delegate(linearCapsuleSweep_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(linearCapsuleSweep_67_delegatefield));
    linearCapsuleSweep_68_delegatefield = new linearCapsuleSweep_68_delegate(linearCapsuleSweep_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(linearCapsuleSweep_68_delegatefield));
    linearCapsuleSweep_69_delegatefield = new linearCapsuleSweep_69_delegate(linearCapsuleSweep_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(linearCapsuleSweep_69_delegatefield));
    // Last slot, 70. After it, the list holds 71 entries beyond the base class's.
    linearCapsuleSweep_70_delegatefield = new linearCapsuleSweep_70_delegate(linearCapsuleSweep_virtual);
    list.Add(Marshal.GetFunctionPointerForDelegate(linearCapsuleSweep_70_delegatefield));
    // Returned to the constructor, which turns the list into the array sent to
    // set_pointers_INVOKE.
    return list;
  }
}
}
