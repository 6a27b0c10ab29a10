/*
 * Wraps a native cloth object from PhysX.dll so managed code can call it, and lets a managed
 * subclass stand in for that native object by handing native code a table of callbacks. Ordinary
 * use goes through GetClass or the internal constructor, which wrap an existing native pointer;
 * each public method then forwards to a matching export, passing the wrapper's ClassPointer first.
 * The protected constructor instead creates a new native object. For a subclass it also builds one
 * delegate per member in CreateFunctionPointers and sends their function pointers to native code.
 * Calls through that table land in the *_virtual methods, which turn raw pointers into wrappers
 * and dispatch to the overrides. A static table keyed by native pointer is filled in SetPointer
 * and emptied in Dispose, so GetClass can hand back the same live wrapper for a pointer instead of
 * making a new one.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET
{
/// <summary>
/// Every public member checks doSetFunctionPointers first. When it is true, the object is a
/// subclass whose native side calls back into managed code, so these base bodies throw
/// NotSupportedException instead of forwarding. When it is false, they forward and pass that same
/// false value as call_explicit.
/// </summary>
public class NxCloth : DoxyBindObject
{
//Begin readonly properties (id=attr_readonly)
//(id=declare_memberattribs_imp)
//End readonly properties

 private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
//Begin constructors (id=constructor)
internal NxCloth(IntPtr ptr) : base(ptr) {}

 ///<summary>Accesses userData.
//<para><c>C++ Declaration:</c><br/><c>virtual  void* NxCloth::userData</c></para>
/// </summary>
 public IntPtr userData{
    // Reads the opaque pointer held on the native object; the wrapper keeps no field for it, so
    // any two wrappers over one native pointer see the same value.
    get{IntPtr retval=get_NxCloth_userData_INVOKE(ClassPointer); return retval;}
    // Writes only to the native side. Unlike the methods below, this property does not check
    // doSetFunctionPointers, so it also works on subclass instances.
    set{set_NxCloth_userData_INVOKE(ClassPointer,value);}
 }
 /// <summary>
 /// The getter and setter use two separate exports, and each takes the wrapper's handle as its
 /// first argument.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="set_NxCloth_userData")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void set_NxCloth_userData_INVOKE(HandleRef classPointer, IntPtr newvalue);
 /// <summary>
 /// Returns the stored value as a bare IntPtr; nothing on the managed side interprets or owns what
 /// it points to.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="get_NxCloth_userData")]
 [SuppressUnmanagedCodeSecurity]
 private static extern IntPtr get_NxCloth_userData_INVOKE(HandleRef classPointer);
//End memberattribs_imp


//(id=declare_constructor_invokes)

 [DllImport("PhysX.dll", EntryPoint="new_NxCloth")]
 [SuppressUnmanagedCodeSecurity]
 private static extern IntPtr new_NxCloth_INVOKE(bool do_override);

 /// <exclude />
 protected NxCloth() :base(IntPtr.Zero)
 {

  // Only a derived type takes this branch. A plain NxCloth built here gets a native object with no
  // managed callbacks, while a subclass needs its overrides wired into the native object.
  if(GetType()!=typeof(NxCloth))
  {
   // Must be set before the native constructor runs, because the same flag is passed to it and
   // afterwards makes every base member body throw.
   doSetFunctionPointers=true;
   // SetPointer stores the handle and records this wrapper in the static table. It has to run
   // before set_pointers_INVOKE, which reads ClassPointer.
   SetPointer(new_NxCloth_INVOKE(doSetFunctionPointers));

   //Check if we're inherited....
   IntPtr[] funcs=CreateFunctionPointers().ToArray();
   // Sends the whole table in one call. The length covers the base class's entries plus the 102
   // appended in CreateFunctionPointers.
   DoxyBindObject.set_pointers_INVOKE(ClassPointer, funcs, funcs.Length);
  }
  else
  {
   // This branch leaves the flag as it is, and builds and sends no callback table, so the native
   // object behaves as a plain cloth.
   SetPointer(new_NxCloth_INVOKE(doSetFunctionPointers));

  }
  // Undoes any SuppressFinalize applied to this object earlier in construction, so the runtime
  // will again run its finalizer when the wrapper is collected.
  GC.ReRegisterForFinalize(this);

 }
//End constructors

//Begin methods (id=declare_method_invokes)
 [DllImport("PhysX.dll", EntryPoint="NxCloth_saveToDesc")]
 [SuppressUnmanagedCodeSecurity]
 private static extern bool NxCloth_saveToDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);
 ///<summary>Calls the abstract member saveToDesc.
///<para><c>C++ Declaration:</c><br/><c>NX_OBSOLETE  bool NxCloth::saveToDesc(NxClothDesc&amp; desc) = 0</c></para>
/// </summary>
 public virtual  bool saveToDesc(NxClothDesc desc)
 {
  // This guard is shared by every member. On a subclass instance the base body must never reach
  // native code, so an override that calls base.saveToDesc, or a native callback to a member the
  // subclass left unoverridden, ends here with NotSupportedException.
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // The guard above throws whenever doSetFunctionPointers is true, so call_explicit is always
    // false when this line runs. A null desc is sent as DoxyBindObject.NullRef.
    bool retval=NxCloth_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, desc!=null?desc.ClassPointer:DoxyBindObject.NullRef);

  return retval;
 }

 /// <summary>
 /// Keeps the delegate reachable from this object for as long as native code may hold the function
 /// pointer made from it. If the delegate were held only in a local, it could be collected and
 /// leave that pointer dangling.
 /// </summary>
 private saveToDesc_0_delegate saveToDesc_0_delegatefield;

 //Method pointer
 private delegate bool saveToDesc_0_delegate(IntPtr desc);

 /// <summary>
 /// This is the entry native code reaches through the callback table. It turns the raw descriptor
 /// pointer into a managed wrapper and dispatches virtually, so the subclass override receives the
 /// call.
 /// </summary>
 private bool saveToDesc_virtual(IntPtr desc)
 {
  // The override's bool goes back to native code unchanged as the callback's return value.
  return saveToDesc(NxClothDesc.GetClass(desc));
 }
 /// <summary>
 /// The export returns the mesh as a bare pointer. The managed wrapper is built from it here in
 /// managed code, not by the native library.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getClothMesh")]
 [SuppressUnmanagedCodeSecurity]
 private static extern IntPtr NxCloth_getClothMesh_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getClothMesh.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxClothMesh* NxCloth::getClothMesh() = 0</c></para>
/// </summary>
 public virtual  NxClothMesh getClothMesh()
 {
  // Reaching this throw on a subclass instance means the override is missing or called the base
  // body.
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // The raw pointer goes through NxClothMesh.GetClass, so the caller gets that type's wrapper
    // and never the IntPtr.
    NxClothMesh retval=NxClothMesh.GetClass(NxCloth_getClothMesh_INVOKE(ClassPointer, doSetFunctionPointers));

  return retval;
 }

 /// <summary>
 /// Only CreateFunctionPointers assigns this field and nothing reads it; it exists to root the
 /// delegate whose pointer sits in the callback table.
 /// </summary>
 private getClothMesh_1_delegate getClothMesh_1_delegatefield;

 //Method pointer
 private delegate IntPtr getClothMesh_1_delegate();

 /// <summary>
 /// Reverse direction of getClothMesh: the override's wrapper is reduced to its raw handle for
 /// native code. The override must return a non-null wrapper, because ClassPointer is read from the
 /// result without a check.
 /// </summary>
 private IntPtr getClothMesh_virtual()
 {
  return getClothMesh().ClassPointer.Handle;
 }
 /// <summary>
 /// The stiffness crosses as a plain float by value; no wrapper or handle conversion is involved.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setBendingStiffness")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setBendingStiffness_INVOKE(HandleRef classPointer, bool call_explicit, float stiffness);
 ///<summary>Calls the abstract member setBendingStiffness.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setBendingStiffness(NxReal stiffness) = 0</c></para>
/// </summary>
 public virtual  void setBendingStiffness(float stiffness)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // The managed side does no range check, so zero, negative or NaN values are forwarded as
      // given.
      NxCloth_setBendingStiffness_INVOKE(ClassPointer, doSetFunctionPointers, stiffness);
 }

 /// <summary>
 /// Roots the delegate that CreateFunctionPointers places at offset 2 of this class's callback
 /// entries.
 /// </summary>
 private setBendingStiffness_2_delegate setBendingStiffness_2_delegatefield;

 //Method pointer
 private delegate void setBendingStiffness_2_delegate(float stiffness);

 /// <summary>
 /// Native code calls through the table to reach this method. Forwarding to the virtual method is
 /// what lets a subclass take over stiffness changes.
 /// </summary>
 private void setBendingStiffness_virtual(float stiffness)
 {
  setBendingStiffness(stiffness);
 }
 /// <summary>
 /// Read counterpart of the bending setter; the float comes back by value.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getBendingStiffness")]
 [SuppressUnmanagedCodeSecurity]
 private static extern float NxCloth_getBendingStiffness_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getBendingStiffness.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxReal NxCloth::getBendingStiffness() = 0</c></para>
/// </summary>
 public virtual  float getBendingStiffness()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Every call queries the native object again; the wrapper keeps no copy of the stiffness.
    float retval=NxCloth_getBendingStiffness_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getBendingStiffness_3_delegate getBendingStiffness_3_delegatefield;

 //Method pointer
 private delegate float getBendingStiffness_3_delegate();

 /// <summary>
 /// The override's float is handed straight back to native code as the callback's return value.
 /// </summary>
 private float getBendingStiffness_virtual()
 {
  return getBendingStiffness();
 }
 /// <summary>
 /// Same shape as the bending setter but bound to its own export, so the two stiffness values are
 /// set independently.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setStretchingStiffness")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setStretchingStiffness_INVOKE(HandleRef classPointer, bool call_explicit, float stiffness);
 ///<summary>Calls the abstract member setStretchingStiffness.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setStretchingStiffness(NxReal stiffness) = 0</c></para>
/// </summary>
 public virtual  void setStretchingStiffness(float stiffness)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Forwarded as given; this wrapper does no clamping or checking.
      NxCloth_setStretchingStiffness_INVOKE(ClassPointer, doSetFunctionPointers, stiffness);
 }

 private setStretchingStiffness_4_delegate setStretchingStiffness_4_delegatefield;

 //Method pointer
 private delegate void setStretchingStiffness_4_delegate(float stiffness);

 /// <summary>
 /// No conversion is needed in this callback, because a float marshals the same way in both
 /// directions.
 /// </summary>
 private void setStretchingStiffness_virtual(float stiffness)
 {
  setStretchingStiffness(stiffness);
 }
 /// <summary>
 /// Returns the float held by the native object for stretching.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getStretchingStiffness")]
 [SuppressUnmanagedCodeSecurity]
 private static extern float NxCloth_getStretchingStiffness_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getStretchingStiffness.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxReal NxCloth::getStretchingStiffness() = 0</c></para>
/// </summary>
 public virtual  float getStretchingStiffness()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Read fresh from native code on each call; nothing is cached in the wrapper.
    float retval=NxCloth_getStretchingStiffness_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getStretchingStiffness_5_delegate getStretchingStiffness_5_delegatefield;

 //Method pointer
 private delegate float getStretchingStiffness_5_delegate();

 /// <summary>
 /// Native calls through the table land here and reach whichever override the subclass supplies.
 /// </summary>
 private float getStretchingStiffness_virtual()
 {
  return getStretchingStiffness();
 }
 /// <summary>
 /// The damping value is passed by value as a float; the parameter name follows the native
 /// declaration.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setDampingCoefficient")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setDampingCoefficient_INVOKE(HandleRef classPointer, bool call_explicit, float dampingCoefficient);
 ///<summary>Calls the abstract member setDampingCoefficient.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setDampingCoefficient(NxReal dampingCoefficient) = 0</c></para>
/// </summary>
 public virtual  void setDampingCoefficient(float dampingCoefficient)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Straight pass-through: the coefficient reaches native code without range checks.
      NxCloth_setDampingCoefficient_INVOKE(ClassPointer, doSetFunctionPointers, dampingCoefficient);
 }

 private setDampingCoefficient_6_delegate setDampingCoefficient_6_delegatefield;

 //Method pointer
 private delegate void setDampingCoefficient_6_delegate(float dampingCoefficient);

 /// <summary>
 /// Routing through the virtual method means the subclass override decides what a damping change
 /// through the table does.
 /// </summary>
 private void setDampingCoefficient_virtual(float dampingCoefficient)
 {
  setDampingCoefficient(dampingCoefficient);
 }
 /// <summary>
 /// Read counterpart of setDampingCoefficient, returning the native float.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getDampingCoefficient")]
 [SuppressUnmanagedCodeSecurity]
 private static extern float NxCloth_getDampingCoefficient_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getDampingCoefficient.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxReal NxCloth::getDampingCoefficient() = 0</c></para>
/// </summary>
 public virtual  float getDampingCoefficient()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // No managed state is involved; the value comes directly from the export.
    float retval=NxCloth_getDampingCoefficient_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getDampingCoefficient_7_delegate getDampingCoefficient_7_delegatefield;

 //Method pointer
 private delegate float getDampingCoefficient_7_delegate();

 /// <summary>
 /// Returns the override's value to the native caller unchanged.
 /// </summary>
 private float getDampingCoefficient_virtual()
 {
  return getDampingCoefficient();
 }
 /// <summary>
 /// Friction crosses as a float by value under its own export name.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setFriction")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setFriction_INVOKE(HandleRef classPointer, bool call_explicit, float friction);
 ///<summary>Calls the abstract member setFriction.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setFriction(NxReal friction) = 0</c></para>
/// </summary>
 public virtual  void setFriction(float friction)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Any float, including negative values, is forwarded; the wrapper imposes no range.
      NxCloth_setFriction_INVOKE(ClassPointer, doSetFunctionPointers, friction);
 }

 private setFriction_8_delegate setFriction_8_delegatefield;

 //Method pointer
 private delegate void setFriction_8_delegate(float friction);

 /// <summary>
 /// Callback forwarder; a subclass overriding setFriction receives every friction value sent
 /// through the table.
 /// </summary>
 private void setFriction_virtual(float friction)
 {
  setFriction(friction);
 }
 /// <summary>
 /// Returns the friction float held natively.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getFriction")]
 [SuppressUnmanagedCodeSecurity]
 private static extern float NxCloth_getFriction_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getFriction.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxReal NxCloth::getFriction() = 0</c></para>
/// </summary>
 public virtual  float getFriction()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Queried from the native object on each call, without caching.
    float retval=NxCloth_getFriction_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getFriction_9_delegate getFriction_9_delegatefield;

 //Method pointer
 private delegate float getFriction_9_delegate();

 /// <summary>
 /// Hands the override's friction value back as the callback result.
 /// </summary>
 private float getFriction_virtual()
 {
  return getFriction();
 }
 /// <summary>
 /// Pressure is a single float passed by value.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setPressure")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setPressure_INVOKE(HandleRef classPointer, bool call_explicit, float pressure);
 ///<summary>Calls the abstract member setPressure.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setPressure(NxReal pressure) = 0</c></para>
/// </summary>
 public virtual  void setPressure(float pressure)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Forwarded without validation; whatever pressure the caller chose goes to the native
      // setter.
      NxCloth_setPressure_INVOKE(ClassPointer, doSetFunctionPointers, pressure);
 }

 private setPressure_10_delegate setPressure_10_delegatefield;

 //Method pointer
 private delegate void setPressure_10_delegate(float pressure);

 /// <summary>
 /// Lets a subclass see pressure changes made through the callback table.
 /// </summary>
 private void setPressure_virtual(float pressure)
 {
  setPressure(pressure);
 }
 /// <summary>
 /// Returns the native pressure float.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getPressure")]
 [SuppressUnmanagedCodeSecurity]
 private static extern float NxCloth_getPressure_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getPressure.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxReal NxCloth::getPressure() = 0</c></para>
/// </summary>
 public virtual  float getPressure()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Read directly through the export; the wrapper stores no pressure value.
    float retval=NxCloth_getPressure_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getPressure_11_delegate getPressure_11_delegatefield;

 //Method pointer
 private delegate float getPressure_11_delegate();

 /// <summary>
 /// The override's float becomes the callback's return value for native code.
 /// </summary>
 private float getPressure_virtual()
 {
  return getPressure();
 }
 /// <summary>
 /// The tear factor is passed as a float, separate from the attachment tear factor below, which has
 /// its own export.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setTearFactor")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setTearFactor_INVOKE(HandleRef classPointer, bool call_explicit, float factor);
 ///<summary>Calls the abstract member setTearFactor.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setTearFactor(NxReal factor) = 0</c></para>
/// </summary>
 public virtual  void setTearFactor(float factor)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // No check on the factor; the value is forwarded as given.
      NxCloth_setTearFactor_INVOKE(ClassPointer, doSetFunctionPointers, factor);
 }

 private setTearFactor_12_delegate setTearFactor_12_delegatefield;

 //Method pointer
 private delegate void setTearFactor_12_delegate(float factor);

 /// <summary>
 /// Forwards to the virtual setter so overrides see tear factor changes.
 /// </summary>
 private void setTearFactor_virtual(float factor)
 {
  setTearFactor(factor);
 }
 /// <summary>
 /// Returns the native tear factor as a float.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getTearFactor")]
 [SuppressUnmanagedCodeSecurity]
 private static extern float NxCloth_getTearFactor_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getTearFactor.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxReal NxCloth::getTearFactor() = 0</c></para>
/// </summary>
 public virtual  float getTearFactor()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Queried on each call; two calls may differ if the native value changed in between.
    float retval=NxCloth_getTearFactor_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getTearFactor_13_delegate getTearFactor_13_delegatefield;

 //Method pointer
 private delegate float getTearFactor_13_delegate();

 /// <summary>
 /// Returns the override's tear factor to native code unchanged.
 /// </summary>
 private float getTearFactor_virtual()
 {
  return getTearFactor();
 }
 /// <summary>
 /// Attachment tear factor, kept distinct from the general tear factor by its separate export.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setAttachmentTearFactor")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setAttachmentTearFactor_INVOKE(HandleRef classPointer, bool call_explicit, float factor);
 ///<summary>Calls the abstract member setAttachmentTearFactor.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setAttachmentTearFactor(NxReal factor) = 0</c></para>
/// </summary>
 public virtual  void setAttachmentTearFactor(float factor)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Forwarded without range checks to its own native setter.
      NxCloth_setAttachmentTearFactor_INVOKE(ClassPointer, doSetFunctionPointers, factor);
 }

 private setAttachmentTearFactor_14_delegate setAttachmentTearFactor_14_delegatefield;

 //Method pointer
 private delegate void setAttachmentTearFactor_14_delegate(float factor);

 /// <summary>
 /// Callback forwarder for the attachment tear factor.
 /// </summary>
 private void setAttachmentTearFactor_virtual(float factor)
 {
  setAttachmentTearFactor(factor);
 }
 /// <summary>
 /// Returns the native attachment tear factor.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getAttachmentTearFactor")]
 [SuppressUnmanagedCodeSecurity]
 private static extern float NxCloth_getAttachmentTearFactor_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getAttachmentTearFactor.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxReal NxCloth::getAttachmentTearFactor() = 0</c></para>
/// </summary>
 public virtual  float getAttachmentTearFactor()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // The value is read straight from the export each time.
    float retval=NxCloth_getAttachmentTearFactor_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getAttachmentTearFactor_15_delegate getAttachmentTearFactor_15_delegatefield;

 //Method pointer
 private delegate float getAttachmentTearFactor_15_delegate();

 /// <summary>
 /// Passes the override's result back to the native caller.
 /// </summary>
 private float getAttachmentTearFactor_virtual()
 {
  return getAttachmentTearFactor();
 }
 /// <summary>
 /// Thickness travels as a float by value.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setThickness")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setThickness_INVOKE(HandleRef classPointer, bool call_explicit, float thickness);
 ///<summary>Calls the abstract member setThickness.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setThickness(NxReal thickness) = 0</c></para>
/// </summary>
 public virtual  void setThickness(float thickness)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // No managed validation: zero or negative thickness is forwarded as given.
      NxCloth_setThickness_INVOKE(ClassPointer, doSetFunctionPointers, thickness);
 }

 private setThickness_16_delegate setThickness_16_delegatefield;

 //Method pointer
 private delegate void setThickness_16_delegate(float thickness);

 /// <summary>
 /// Lets a subclass intercept thickness changes made through the table.
 /// </summary>
 private void setThickness_virtual(float thickness)
 {
  setThickness(thickness);
 }
 /// <summary>
 /// Returns the native thickness float.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getThickness")]
 [SuppressUnmanagedCodeSecurity]
 private static extern float NxCloth_getThickness_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getThickness.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxReal NxCloth::getThickness() = 0</c></para>
/// </summary>
 public virtual  float getThickness()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Read directly from the native object without caching.
    float retval=NxCloth_getThickness_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getThickness_17_delegate getThickness_17_delegatefield;

 //Method pointer
 private delegate float getThickness_17_delegate();

 /// <summary>
 /// Returns the override's thickness to native code.
 /// </summary>
 private float getThickness_virtual()
 {
  return getThickness();
 }
 /// <summary>
 /// This class has only a getter for density; no matching setter export is bound here.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getDensity")]
 [SuppressUnmanagedCodeSecurity]
 private static extern float NxCloth_getDensity_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getDensity.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxReal NxCloth::getDensity() = 0</c></para>
/// </summary>
 public virtual  float getDensity()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Returns the native value each time it is called; nothing is stored in the wrapper.
    float retval=NxCloth_getDensity_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getDensity_18_delegate getDensity_18_delegatefield;

 //Method pointer
 private delegate float getDensity_18_delegate();

 /// <summary>
 /// Callback forwarder for the density getter, returning the override's float.
 /// </summary>
 private float getDensity_virtual()
 {
  return getDensity();
 }
 /// <summary>
 /// Like density, grid spacing is read-only in this class.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getRelativeGridSpacing")]
 [SuppressUnmanagedCodeSecurity]
 private static extern float NxCloth_getRelativeGridSpacing_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getRelativeGridSpacing.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxReal NxCloth::getRelativeGridSpacing() = 0</c></para>
/// </summary>
 public virtual  float getRelativeGridSpacing()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // The float comes straight from the export on every call.
    float retval=NxCloth_getRelativeGridSpacing_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getRelativeGridSpacing_19_delegate getRelativeGridSpacing_19_delegatefield;

 //Method pointer
 private delegate float getRelativeGridSpacing_19_delegate();

 /// <summary>
 /// Returns the override's grid spacing to the native caller.
 /// </summary>
 private float getRelativeGridSpacing_virtual()
 {
  return getRelativeGridSpacing();
 }
 /// <summary>
 /// The iteration count is a uint, so it can never come back negative.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getSolverIterations")]
 [SuppressUnmanagedCodeSecurity]
 private static extern uint NxCloth_getSolverIterations_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getSolverIterations.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxU32 NxCloth::getSolverIterations() = 0</c></para>
/// </summary>
 public virtual  uint getSolverIterations()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Read directly from native code; the count is not cached.
    uint retval=NxCloth_getSolverIterations_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getSolverIterations_20_delegate getSolverIterations_20_delegatefield;

 //Method pointer
 private delegate uint getSolverIterations_20_delegate();

 /// <summary>
 /// The override's uint is returned unchanged to native code.
 /// </summary>
 private uint getSolverIterations_virtual()
 {
  return getSolverIterations();
 }
 /// <summary>
 /// Takes a uint, so negative counts cannot be expressed; zero is forwarded as is.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setSolverIterations")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setSolverIterations_INVOKE(HandleRef classPointer, bool call_explicit, uint iterations);
 ///<summary>Calls the abstract member setSolverIterations.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setSolverIterations(NxU32 iterations) = 0</c></para>
/// </summary>
 public virtual  void setSolverIterations(uint iterations)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // The count is forwarded without an upper bound check.
      NxCloth_setSolverIterations_INVOKE(ClassPointer, doSetFunctionPointers, iterations);
 }

 private setSolverIterations_21_delegate setSolverIterations_21_delegatefield;

 //Method pointer
 private delegate void setSolverIterations_21_delegate(uint iterations);

 /// <summary>
 /// Lets a subclass intercept changes to the iteration count.
 /// </summary>
 private void setSolverIterations_virtual(uint iterations)
 {
  setSolverIterations(iterations);
 }
 /// <summary>
 /// The bounds are written into a caller-supplied object through its native handle rather than
 /// returned.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getWorldBounds")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_getWorldBounds_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef bounds);
 ///<summary>Calls the abstract member getWorldBounds.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::getWorldBounds(NxBounds3&amp; bounds) = 0</c></para>
/// </summary>
 public virtual  void getWorldBounds(NxBounds3 bounds)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // The result lands in the object behind bounds, so passing null sends NullRef and leaves the
      // caller nothing to read.
      NxCloth_getWorldBounds_INVOKE(ClassPointer, doSetFunctionPointers, bounds!=null?bounds.ClassPointer:DoxyBindObject.NullRef);
 }

 private getWorldBounds_22_delegate getWorldBounds_22_delegatefield;

 //Method pointer
 private delegate void getWorldBounds_22_delegate(IntPtr bounds);

 /// <summary>
 /// Native code passes the pointer of its bounds object, and NxBounds3.GetClass wraps it so the
 /// override can fill it through the wrapper.
 /// </summary>
 private void getWorldBounds_virtual(IntPtr bounds)
 {
  getWorldBounds(NxBounds3.GetClass(bounds));
 }
 /// <summary>
 /// The shape goes as a handle and attachmentFlags as a raw uint bit set; no managed flag enum is
 /// used here.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_attachToShape")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_attachToShape_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef shape, uint attachmentFlags);
 ///<summary>Calls the abstract member attachToShape.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::attachToShape(NxShape* shape, NxU32 attachmentFlags) = 0</c></para>
/// </summary>
 public virtual  void attachToShape(NxShape shape, uint attachmentFlags)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // A null shape becomes NullRef, and the flags are not checked against any known set.
      NxCloth_attachToShape_INVOKE(ClassPointer, doSetFunctionPointers, shape!=null?shape.ClassPointer:DoxyBindObject.NullRef, attachmentFlags);
 }

 private attachToShape_23_delegate attachToShape_23_delegatefield;

 //Method pointer
 private delegate void attachToShape_23_delegate(IntPtr shape, uint attachmentFlags);

 /// <summary>
 /// The raw shape pointer from native code is wrapped with NxShape.GetClass before the override
 /// sees it.
 /// </summary>
 private void attachToShape_virtual(IntPtr shape, uint attachmentFlags)
 {
  attachToShape(NxShape.GetClass(shape), attachmentFlags);
 }
 /// <summary>
 /// Takes only the flags; which shapes are involved is decided on the native side.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_attachToCollidingShapes")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_attachToCollidingShapes_INVOKE(HandleRef classPointer, bool call_explicit, uint attachmentFlags);
 ///<summary>Calls the abstract member attachToCollidingShapes.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::attachToCollidingShapes(NxU32 attachmentFlags) = 0</c></para>
/// </summary>
 public virtual  void attachToCollidingShapes(uint attachmentFlags)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // The flags are forwarded unchanged, with no managed validation.
      NxCloth_attachToCollidingShapes_INVOKE(ClassPointer, doSetFunctionPointers, attachmentFlags);
 }

 private attachToCollidingShapes_24_delegate attachToCollidingShapes_24_delegatefield;

 //Method pointer
 private delegate void attachToCollidingShapes_24_delegate(uint attachmentFlags);

 /// <summary>
 /// Callback forwarder; the uint flags need no conversion.
 /// </summary>
 private void attachToCollidingShapes_virtual(uint attachmentFlags)
 {
  attachToCollidingShapes(attachmentFlags);
 }
 /// <summary>
 /// Detaches using the shape's handle; there is no flags argument.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_detachFromShape")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_detachFromShape_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef shape);
 ///<summary>Calls the abstract member detachFromShape.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::detachFromShape(NxShape* shape) = 0</c></para>
/// </summary>
 public virtual  void detachFromShape(NxShape shape)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // A null shape is sent as NullRef rather than causing a managed exception.
      NxCloth_detachFromShape_INVOKE(ClassPointer, doSetFunctionPointers, shape!=null?shape.ClassPointer:DoxyBindObject.NullRef);
 }

 private detachFromShape_25_delegate detachFromShape_25_delegatefield;

 //Method pointer
 private delegate void detachFromShape_25_delegate(IntPtr shape);

 /// <summary>
 /// The shape pointer from native code is wrapped before dispatch to the override.
 /// </summary>
 private void detachFromShape_virtual(IntPtr shape)
 {
  detachFromShape(NxShape.GetClass(shape));
 }
 /// <summary>
 /// localPos is passed by reference with [In], matching the const reference in the native
 /// declaration; vertexId is an unsigned index.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_attachVertexToShape")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_attachVertexToShape_INVOKE(HandleRef classPointer, bool call_explicit, uint vertexId, HandleRef shape, [In] ref NxVec3 localPos, uint attachmentFlags);
 ///<summary>Calls the abstract member attachVertexToShape.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::attachVertexToShape(NxU32 vertexId, NxShape* shape, const NxVec3&amp; localPos, NxU32 attachmentFlags) = 0</c></para>
/// </summary>
 public virtual  void attachVertexToShape(uint vertexId, NxShape shape, ref NxVec3 localPos, uint attachmentFlags)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // P/Invoke binds by position, so the argument order here (vertex, shape, position, flags)
      // must match the export exactly. The shape is the only argument converted, to a handle or
      // NullRef.
      NxCloth_attachVertexToShape_INVOKE(ClassPointer, doSetFunctionPointers, vertexId, shape!=null?shape.ClassPointer:DoxyBindObject.NullRef, ref localPos, attachmentFlags);
 }

 private attachVertexToShape_26_delegate attachVertexToShape_26_delegatefield;

 //Method pointer
 private delegate void attachVertexToShape_26_delegate(uint vertexId, IntPtr shape, [In] ref NxVec3 localPos, uint attachmentFlags);

 /// <summary>
 /// Keeps the [In] ref on localPos so this method's signature matches the delegate type registered
 /// at offset 26.
 /// </summary>
 private void attachVertexToShape_virtual(uint vertexId, IntPtr shape, [In] ref NxVec3 localPos, uint attachmentFlags)
 {
  attachVertexToShape(vertexId, NxShape.GetClass(shape), ref localPos, attachmentFlags);
 }
 /// <summary>
 /// Like attachVertexToShape but with no shape: only a vertex index and a world position passed as
 /// [In] ref.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_attachVertexToGlobalPosition")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_attachVertexToGlobalPosition_INVOKE(HandleRef classPointer, bool call_explicit, uint vertexId, [In] ref NxVec3 pos);
 ///<summary>Calls the abstract member attachVertexToGlobalPosition.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::attachVertexToGlobalPosition(NxU32 vertexId, const NxVec3&amp; pos) = 0</c></para>
/// </summary>
 public virtual  void attachVertexToGlobalPosition(uint vertexId, ref NxVec3 pos)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // The vertex index is not checked against the particle count on the managed side.
      NxCloth_attachVertexToGlobalPosition_INVOKE(ClassPointer, doSetFunctionPointers, vertexId, ref pos);
 }

 private attachVertexToGlobalPosition_27_delegate attachVertexToGlobalPosition_27_delegatefield;

 //Method pointer
 private delegate void attachVertexToGlobalPosition_27_delegate(uint vertexId, [In] ref NxVec3 pos);

 /// <summary>
 /// Forwards the vertex index and position reference to the override without conversion.
 /// </summary>
 private void attachVertexToGlobalPosition_virtual(uint vertexId, [In] ref NxVec3 pos)
 {
  attachVertexToGlobalPosition(vertexId, ref pos);
 }
 /// <summary>
 /// Takes just a vertex index as uint.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_freeVertex")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_freeVertex_INVOKE(HandleRef classPointer, bool call_explicit, uint vertexId);
 ///<summary>Calls the abstract member freeVertex.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::freeVertex(NxU32 vertexId) = 0</c></para>
/// </summary>
 public virtual  void freeVertex(uint vertexId)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // The index is forwarded without range checks.
      NxCloth_freeVertex_INVOKE(ClassPointer, doSetFunctionPointers, vertexId);
 }

 private freeVertex_28_delegate freeVertex_28_delegatefield;

 //Method pointer
 private delegate void freeVertex_28_delegate(uint vertexId);

 /// <summary>
 /// Lets a subclass see vertex releases made through the callback table.
 /// </summary>
 private void freeVertex_virtual(uint vertexId)
 {
  freeVertex(vertexId);
 }
 /// <summary>
 /// One vertex index followed by two floats. Because both floats share a type, swapping
 /// expirationTime and dominanceWeight would still compile.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_dominateVertex")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_dominateVertex_INVOKE(HandleRef classPointer, bool call_explicit, uint vertexId, float expirationTime, float dominanceWeight);
 ///<summary>Calls the abstract member dominateVertex.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::dominateVertex(NxU32 vertexId, NxReal expirationTime, NxReal dominanceWeight) = 0</c></para>
/// </summary>
 public virtual  void dominateVertex(uint vertexId, float expirationTime, float dominanceWeight)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // All three scalars are forwarded in declaration order with no validation.
      NxCloth_dominateVertex_INVOKE(ClassPointer, doSetFunctionPointers, vertexId, expirationTime, dominanceWeight);
 }

 private dominateVertex_29_delegate dominateVertex_29_delegatefield;

 //Method pointer
 private delegate void dominateVertex_29_delegate(uint vertexId, float expirationTime, float dominanceWeight);

 /// <summary>
 /// Forwards the three values to the override unchanged.
 /// </summary>
 private void dominateVertex_virtual(uint vertexId, float expirationTime, float dominanceWeight)
 {
  dominateVertex(vertexId, expirationTime, dominanceWeight);
 }
 /// <summary>
 /// The status is marshaled directly as the managed enum type, so its underlying values must match
 /// the native enumeration.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getVertexAttachmentStatus")]
 [SuppressUnmanagedCodeSecurity]
 private static extern NxClothVertexAttachmentStatus NxCloth_getVertexAttachmentStatus_INVOKE(HandleRef classPointer, bool call_explicit, uint vertexId);
 ///<summary>Calls the abstract member getVertexAttachmentStatus.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxClothVertexAttachmentStatus NxCloth::getVertexAttachmentStatus(NxU32 vertexId) = 0</c></para>
/// </summary>
 public virtual  NxClothVertexAttachmentStatus getVertexAttachmentStatus(uint vertexId)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // The enum value comes straight from the export for the given vertex.
    NxClothVertexAttachmentStatus retval=NxCloth_getVertexAttachmentStatus_INVOKE(ClassPointer, doSetFunctionPointers, vertexId);

  return retval;
 }

 private getVertexAttachmentStatus_30_delegate getVertexAttachmentStatus_30_delegatefield;

 //Method pointer
 private delegate NxClothVertexAttachmentStatus getVertexAttachmentStatus_30_delegate(uint vertexId);

 /// <summary>
 /// Returns the override's enum value to native code as is.
 /// </summary>
 private NxClothVertexAttachmentStatus getVertexAttachmentStatus_virtual(uint vertexId)
 {
  return getVertexAttachmentStatus(vertexId);
 }
 /// <summary>
 /// Returns a raw shape pointer, which is wrapped on the managed side.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getVertexAttachmentShape")]
 [SuppressUnmanagedCodeSecurity]
 private static extern IntPtr NxCloth_getVertexAttachmentShape_INVOKE(HandleRef classPointer, bool call_explicit, uint vertexId);
 ///<summary>Calls the abstract member getVertexAttachmentShape.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxShape* NxCloth::getVertexAttachmentShape(NxU32 vertexId) = 0</c></para>
/// </summary>
 public virtual  NxShape getVertexAttachmentShape(uint vertexId)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // The pointer is turned into an NxShape wrapper through NxShape.GetClass before it reaches the
    // caller.
    NxShape retval=NxShape.GetClass(NxCloth_getVertexAttachmentShape_INVOKE(ClassPointer, doSetFunctionPointers, vertexId));

  return retval;
 }

 private getVertexAttachmentShape_31_delegate getVertexAttachmentShape_31_delegatefield;

 //Method pointer
 private delegate IntPtr getVertexAttachmentShape_31_delegate(uint vertexId);

 /// <summary>
 /// The override must return a non-null shape, because its ClassPointer handle is read without a
 /// check before going back to native code.
 /// </summary>
 private IntPtr getVertexAttachmentShape_virtual(uint vertexId)
 {
  return getVertexAttachmentShape(vertexId).ClassPointer.Handle;
 }
 /// <summary>
 /// NxVec3 is returned by value from the export, so the managed struct's layout must match the
 /// native vector.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getVertexAttachmentPosition")]
 [SuppressUnmanagedCodeSecurity]
 private static extern NxVec3 NxCloth_getVertexAttachmentPosition_INVOKE(HandleRef classPointer, bool call_explicit, uint vertexId);
 ///<summary>Calls the abstract member getVertexAttachmentPosition.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxVec3 NxCloth::getVertexAttachmentPosition(NxU32 vertexId) = 0</c></para>
/// </summary>
 public virtual  NxVec3 getVertexAttachmentPosition(uint vertexId)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // The vector is returned as a value; changing it does not affect the native attachment.
    NxVec3 retval=NxCloth_getVertexAttachmentPosition_INVOKE(ClassPointer, doSetFunctionPointers, vertexId);

  return retval;
 }

 private getVertexAttachmentPosition_32_delegate getVertexAttachmentPosition_32_delegatefield;

 //Method pointer
 private delegate NxVec3 getVertexAttachmentPosition_32_delegate(uint vertexId);

 /// <summary>
 /// The override's vector is returned by value to native code.
 /// </summary>
 private NxVec3 getVertexAttachmentPosition_virtual(uint vertexId)
 {
  return getVertexAttachmentPosition(vertexId);
 }
 /// <summary>
 /// Four-argument form with its own export name. The shorter overloads below call differently named
 /// exports rather than filling in defaults here.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_attachToCore")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_attachToCore_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef actor, float impulseThreshold, float penetrationDepth, float maxDeformationDistance);
 ///<summary>Calls the abstract member attachToCore.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::attachToCore(NxActor* actor, NxReal impulseThreshold, NxReal penetrationDepth, NxReal maxDeformationDistance) = 0</c></para>
/// </summary>
 public virtual  void attachToCore(NxActor actor, float impulseThreshold, float penetrationDepth, float maxDeformationDistance)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // The actor becomes a handle or NullRef; the three floats are forwarded in order without
      // checks.
      NxCloth_attachToCore_INVOKE(ClassPointer, doSetFunctionPointers, actor!=null?actor.ClassPointer:DoxyBindObject.NullRef, impulseThreshold, penetrationDepth, maxDeformationDistance);
 }

 private attachToCore_33_delegate attachToCore_33_delegatefield;

 //Method pointer
 private delegate void attachToCore_33_delegate(IntPtr actor, float impulseThreshold, float penetrationDepth, float maxDeformationDistance);

 /// <summary>
 /// Three callbacks share the name attachToCore_virtual. C# binds each delegate to the overload
 /// whose parameters match it, so this one is reached through attachToCore_33_delegate.
 /// </summary>
 private void attachToCore_virtual(IntPtr actor, float impulseThreshold, float penetrationDepth, float maxDeformationDistance)
 {
  attachToCore(NxActor.GetClass(actor), impulseThreshold, penetrationDepth, maxDeformationDistance);
 }
 /// <summary>
 /// Three-argument overload bound to the _1 export; maxDeformationDistance is not sent at all.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_attachToCore_1")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_attachToCore_1_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef actor, float impulseThreshold, float penetrationDepth);
 ///<summary>Calls the abstract member attachToCore.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::attachToCore(NxActor* actor, NxReal impulseThreshold, NxReal penetrationDepth) = 0</c></para>
/// </summary>
 public virtual  void attachToCore(NxActor actor, float impulseThreshold, float penetrationDepth)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Same conversion of the actor as the four-argument form, minus the last float.
      NxCloth_attachToCore_1_INVOKE(ClassPointer, doSetFunctionPointers, actor!=null?actor.ClassPointer:DoxyBindObject.NullRef, impulseThreshold, penetrationDepth);
 }

 private attachToCore_34_delegate attachToCore_34_delegatefield;

 //Method pointer
 private delegate void attachToCore_34_delegate(IntPtr actor, float impulseThreshold, float penetrationDepth);

 /// <summary>
 /// Bound by attachToCore_34_delegate, whose three parameters select this overload.
 /// </summary>
 private void attachToCore_virtual(IntPtr actor, float impulseThreshold, float penetrationDepth)
 {
  attachToCore(NxActor.GetClass(actor), impulseThreshold, penetrationDepth);
 }
 /// <summary>
 /// Two-argument overload bound to the _2 export, carrying only the actor and impulseThreshold.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_attachToCore_2")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_attachToCore_2_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef actor, float impulseThreshold);
 ///<summary>Calls the abstract member attachToCore.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::attachToCore(NxActor* actor, NxReal impulseThreshold) = 0</c></para>
/// </summary>
 public virtual  void attachToCore(NxActor actor, float impulseThreshold)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Converts the actor to a handle or NullRef and forwards the single threshold.
      NxCloth_attachToCore_2_INVOKE(ClassPointer, doSetFunctionPointers, actor!=null?actor.ClassPointer:DoxyBindObject.NullRef, impulseThreshold);
 }

 private attachToCore_35_delegate attachToCore_35_delegatefield;

 //Method pointer
 private delegate void attachToCore_35_delegate(IntPtr actor, float impulseThreshold);

 /// <summary>
 /// Bound by attachToCore_35_delegate; the two-parameter shape picks this overload.
 /// </summary>
 private void attachToCore_virtual(IntPtr actor, float impulseThreshold)
 {
  attachToCore(NxActor.GetClass(actor), impulseThreshold);
 }
 /// <summary>
 /// normal is passed as an [In] ref vector, and the bool result reports the native outcome.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_tearVertex")]
 [SuppressUnmanagedCodeSecurity]
 private static extern bool NxCloth_tearVertex_INVOKE(HandleRef classPointer, bool call_explicit, uint vertexId, [In] ref NxVec3 normal);
 ///<summary>Calls the abstract member tearVertex.
///<para><c>C++ Declaration:</c><br/><c>virtual  bool NxCloth::tearVertex(NxU32 vertexId, const NxVec3&amp; normal) = 0</c></para>
/// </summary>
 public virtual  bool tearVertex(uint vertexId, ref NxVec3 normal)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // The bool from native code is returned unchanged; the wrapper does not act on it.
    bool retval=NxCloth_tearVertex_INVOKE(ClassPointer, doSetFunctionPointers, vertexId, ref normal);

  return retval;
 }

 private tearVertex_36_delegate tearVertex_36_delegatefield;

 //Method pointer
 private delegate bool tearVertex_36_delegate(uint vertexId, [In] ref NxVec3 normal);

 /// <summary>
 /// Returns the override's bool to native code, passing the normal through by reference.
 /// </summary>
 private bool tearVertex_virtual(uint vertexId, [In] ref NxVec3 normal)
 {
  return tearVertex(vertexId, ref normal);
 }
 /// <summary>
 /// hit and vertexId are marked [In, Out], so they are marshaled in both directions and hold what
 /// native code wrote once the call returns.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_raycast")]
 [SuppressUnmanagedCodeSecurity]
 private static extern bool NxCloth_raycast_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef worldRay, [In, Out] ref NxVec3 hit, [In, Out] ref uint vertexId);
 ///<summary>Calls the abstract member raycast.
///<para><c>C++ Declaration:</c><br/><c>virtual  bool NxCloth::raycast(NxRay const&amp; worldRay, NxVec3&amp; hit, NxU32&amp; vertexId) = 0</c></para>
/// </summary>
 public virtual  bool raycast(NxRay worldRay, ref NxVec3 hit, ref uint vertexId)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // worldRay is a wrapper sent as its handle or NullRef, and hit and vertexId are passed by
    // reference so native results reach the caller's variables.
    bool retval=NxCloth_raycast_INVOKE(ClassPointer, doSetFunctionPointers, worldRay!=null?worldRay.ClassPointer:DoxyBindObject.NullRef, ref hit, ref vertexId);

  return retval;
 }

 private raycast_37_delegate raycast_37_delegatefield;

 //Method pointer
 private delegate bool raycast_37_delegate(IntPtr worldRay, [In, Out] ref NxVec3 hit, [In, Out] ref uint vertexId);

 /// <summary>
 /// Writes the override makes to hit and vertexId travel back to the native caller through the same
 /// [In, Out] references.
 /// </summary>
 private bool raycast_virtual(IntPtr worldRay, [In, Out] ref NxVec3 hit, [In, Out] ref uint vertexId)
 {
  return raycast(NxRay.GetClass(worldRay), ref hit, ref vertexId);
 }
 /// <summary>
 /// The collision group is a ushort, so only values from 0 to 65535 can be passed.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setGroup")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setGroup_INVOKE(HandleRef classPointer, bool call_explicit, ushort collisionGroup);
 ///<summary>Calls the abstract member setGroup.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setGroup(NxCollisionGroup collisionGroup) = 0</c></para>
/// </summary>
 public virtual  void setGroup(ushort collisionGroup)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Forwards the group number unchanged.
      NxCloth_setGroup_INVOKE(ClassPointer, doSetFunctionPointers, collisionGroup);
 }

 private setGroup_38_delegate setGroup_38_delegatefield;

 //Method pointer
 private delegate void setGroup_38_delegate(ushort collisionGroup);

 /// <summary>
 /// Lets a subclass intercept group changes made through the callback table.
 /// </summary>
 private void setGroup_virtual(ushort collisionGroup)
 {
  setGroup(collisionGroup);
 }
 /// <summary>
 /// Returns the group as a ushort.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getGroup")]
 [SuppressUnmanagedCodeSecurity]
 private static extern ushort NxCloth_getGroup_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getGroup.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxCollisionGroup NxCloth::getGroup() = 0</c></para>
/// </summary>
 public virtual  ushort getGroup()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Read fresh from native code on each call.
    ushort retval=NxCloth_getGroup_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getGroup_39_delegate getGroup_39_delegatefield;

 //Method pointer
 private delegate ushort getGroup_39_delegate();

 /// <summary>
 /// Returns the override's group number to native code.
 /// </summary>
 private ushort getGroup_virtual()
 {
  return getGroup();
 }
 /// <summary>
 /// The mask travels as the handle of an NxGroupsMask wrapper, not as a struct value.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setGroupsMask")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setGroupsMask_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef groupsMask);
 ///<summary>Calls the abstract member setGroupsMask.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setGroupsMask(const NxGroupsMask&amp; groupsMask) = 0</c></para>
/// </summary>
 public virtual  void setGroupsMask(NxGroupsMask groupsMask)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // A null mask is sent as NullRef.
      NxCloth_setGroupsMask_INVOKE(ClassPointer, doSetFunctionPointers, groupsMask!=null?groupsMask.ClassPointer:DoxyBindObject.NullRef);
 }

 private setGroupsMask_40_delegate setGroupsMask_40_delegatefield;

 //Method pointer
 private delegate void setGroupsMask_40_delegate(IntPtr groupsMask);

 /// <summary>
 /// Wraps the native mask pointer with NxGroupsMask.GetClass before dispatch.
 /// </summary>
 private void setGroupsMask_virtual(IntPtr groupsMask)
 {
  setGroupsMask(NxGroupsMask.GetClass(groupsMask));
 }
 /// <summary>
 /// Returns a pointer to the native mask, which is wrapped on the managed side.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getGroupsMask")]
 [SuppressUnmanagedCodeSecurity]
 private static extern IntPtr NxCloth_getGroupsMask_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getGroupsMask.
///<para><c>C++ Declaration:</c><br/><c>virtual  const NxGroupsMask* NxCloth::getGroupsMask() const = 0</c></para>
/// </summary>
 public virtual  NxGroupsMask getGroupsMask()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // The caller receives an NxGroupsMask wrapper built by that type's GetClass.
    NxGroupsMask retval=NxGroupsMask.GetClass(NxCloth_getGroupsMask_INVOKE(ClassPointer, doSetFunctionPointers));

  return retval;
 }

 private getGroupsMask_41_delegate getGroupsMask_41_delegatefield;

 //Method pointer
 private delegate IntPtr getGroupsMask_41_delegate();

 /// <summary>
 /// The override must return a non-null mask, since its handle is read without a check.
 /// </summary>
 private IntPtr getGroupsMask_virtual()
 {
  return getGroupsMask().ClassPointer.Handle;
 }
 /// <summary>
 /// The mesh data goes by handle; the native declaration takes it by reference.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setMeshData")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setMeshData_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef meshData);
 ///<summary>Calls the abstract member setMeshData.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setMeshData(NxMeshData&amp; meshData) = 0</c></para>
/// </summary>
 public virtual  void setMeshData(NxMeshData meshData)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // A null meshData is sent as NullRef.
      NxCloth_setMeshData_INVOKE(ClassPointer, doSetFunctionPointers, meshData!=null?meshData.ClassPointer:DoxyBindObject.NullRef);
 }

 private setMeshData_42_delegate setMeshData_42_delegatefield;

 //Method pointer
 private delegate void setMeshData_42_delegate(IntPtr meshData);

 /// <summary>
 /// Wraps the native mesh data pointer before handing it to the override.
 /// </summary>
 private void setMeshData_virtual(IntPtr meshData)
 {
  setMeshData(NxMeshData.GetClass(meshData));
 }
 /// <summary>
 /// Returns a native mesh data pointer to be wrapped.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getMeshData")]
 [SuppressUnmanagedCodeSecurity]
 private static extern IntPtr NxCloth_getMeshData_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getMeshData.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxMeshData* NxCloth::getMeshData() = 0</c></para>
/// </summary>
 public virtual  NxMeshData getMeshData()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // The pointer is converted with NxMeshData.GetClass, so the caller gets a wrapper.
    NxMeshData retval=NxMeshData.GetClass(NxCloth_getMeshData_INVOKE(ClassPointer, doSetFunctionPointers));

  return retval;
 }

 private getMeshData_43_delegate getMeshData_43_delegatefield;

 //Method pointer
 private delegate IntPtr getMeshData_43_delegate();

 /// <summary>
 /// The override's wrapper is reduced to its handle and must not be null.
 /// </summary>
 private IntPtr getMeshData_virtual()
 {
  return getMeshData().ClassPointer.Handle;
 }
 /// <summary>
 /// The valid bounds object is sent by handle.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setValidBounds")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setValidBounds_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef validBounds);
 ///<summary>Calls the abstract member setValidBounds.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setValidBounds(const NxBounds3&amp; validBounds) = 0</c></para>
/// </summary>
 public virtual  void setValidBounds(NxBounds3 validBounds)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Null bounds become NullRef.
      NxCloth_setValidBounds_INVOKE(ClassPointer, doSetFunctionPointers, validBounds!=null?validBounds.ClassPointer:DoxyBindObject.NullRef);
 }

 private setValidBounds_44_delegate setValidBounds_44_delegatefield;

 //Method pointer
 private delegate void setValidBounds_44_delegate(IntPtr validBounds);

 /// <summary>
 /// Wraps the incoming bounds pointer for the override.
 /// </summary>
 private void setValidBounds_virtual(IntPtr validBounds)
 {
  setValidBounds(NxBounds3.GetClass(validBounds));
 }
 /// <summary>
 /// Output goes into the caller's NxBounds3 through its handle, as with getWorldBounds.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getValidBounds")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_getValidBounds_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef validBounds);
 ///<summary>Calls the abstract member getValidBounds.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::getValidBounds(NxBounds3&amp; validBounds) = 0</c></para>
/// </summary>
 public virtual  void getValidBounds(NxBounds3 validBounds)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Passing null sends NullRef, and the caller then has no object to read the bounds from.
      NxCloth_getValidBounds_INVOKE(ClassPointer, doSetFunctionPointers, validBounds!=null?validBounds.ClassPointer:DoxyBindObject.NullRef);
 }

 private getValidBounds_45_delegate getValidBounds_45_delegatefield;

 //Method pointer
 private delegate void getValidBounds_45_delegate(IntPtr validBounds);

 /// <summary>
 /// The override fills the bounds through the wrapper made from native code's pointer.
 /// </summary>
 private void getValidBounds_virtual(IntPtr validBounds)
 {
  getValidBounds(NxBounds3.GetClass(validBounds));
 }
 /// <summary>
 /// Position comes first and vertexId second, the reverse of the vertex-first attach calls, and the
 /// compiler cannot catch a swap of meaning.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setPosition")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setPosition_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 position, uint vertexId);
 ///<summary>Calls the abstract member setPosition.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setPosition(const NxVec3&amp; position, NxU32 vertexId) = 0</c></para>
/// </summary>
 public virtual  void setPosition(ref NxVec3 position, uint vertexId)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // The vector goes by [In] ref and the index by value, both unchecked.
      NxCloth_setPosition_INVOKE(ClassPointer, doSetFunctionPointers, ref position, vertexId);
 }

 private setPosition_46_delegate setPosition_46_delegatefield;

 //Method pointer
 private delegate void setPosition_46_delegate([In] ref NxVec3 position, uint vertexId);

 /// <summary>
 /// Forwards the position reference and index to the override.
 /// </summary>
 private void setPosition_virtual([In] ref NxVec3 position, uint vertexId)
 {
  setPosition(ref position, vertexId);
 }
 /// <summary>
 /// buffer is an unmanaged address owned by the caller. The wrapper neither allocates nor pins
 /// anything, so that memory must stay valid for the whole call.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setPositions")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setPositions_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr buffer, uint byteStride);
 ///<summary>Calls the abstract member setPositions.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setPositions(void const* buffer, NxU32 byteStride) = 0</c></para>
/// </summary>
 public virtual  void setPositions(IntPtr buffer, uint byteStride)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // byteStride is forwarded without being checked against the buffer or the particle count.
      NxCloth_setPositions_INVOKE(ClassPointer, doSetFunctionPointers, buffer, byteStride);
 }

 private setPositions_47_delegate setPositions_47_delegatefield;

 //Method pointer
 private delegate void setPositions_47_delegate(IntPtr buffer, uint byteStride);

 /// <summary>
 /// One of two callbacks named setPositions_virtual; setPositions_47_delegate selects this
 /// two-parameter form.
 /// </summary>
 private void setPositions_virtual(IntPtr buffer, uint byteStride)
 {
  setPositions(buffer, byteStride);
 }
 /// <summary>
 /// Overload without a stride, bound to the _1 export. Only the buffer address is sent.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setPositions_1")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setPositions_1_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr buffer);
 ///<summary>Calls the abstract member setPositions.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setPositions(void const* buffer) = 0</c></para>
/// </summary>
 public virtual  void setPositions(IntPtr buffer)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // The buffer address is forwarded as given; nothing here checks it for zero.
      NxCloth_setPositions_1_INVOKE(ClassPointer, doSetFunctionPointers, buffer);
 }

 private setPositions_48_delegate setPositions_48_delegatefield;

 //Method pointer
 private delegate void setPositions_48_delegate(IntPtr buffer);

 /// <summary>
 /// This one-parameter callback is the one setPositions_48_delegate binds to.
 /// </summary>
 private void setPositions_virtual(IntPtr buffer)
 {
  setPositions(buffer);
 }
 /// <summary>
 /// Returns one vertex position as an NxVec3 by value.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getPosition")]
 [SuppressUnmanagedCodeSecurity]
 private static extern NxVec3 NxCloth_getPosition_INVOKE(HandleRef classPointer, bool call_explicit, uint vertexId);
 ///<summary>Calls the abstract member getPosition.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxVec3 NxCloth::getPosition(NxU32 vertexId) = 0</c></para>
/// </summary>
 public virtual  NxVec3 getPosition(uint vertexId)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // The vertex index is not range-checked before the native call.
    NxVec3 retval=NxCloth_getPosition_INVOKE(ClassPointer, doSetFunctionPointers, vertexId);

  return retval;
 }

 private getPosition_49_delegate getPosition_49_delegatefield;

 //Method pointer
 private delegate NxVec3 getPosition_49_delegate(uint vertexId);

 /// <summary>
 /// Returns the override's vector by value to native code.
 /// </summary>
 private NxVec3 getPosition_virtual(uint vertexId)
 {
  return getPosition(vertexId);
 }
 /// <summary>
 /// Native code writes into buffer, so the caller must supply memory large enough for everything it
 /// asks for.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getPositions")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_getPositions_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr buffer, uint byteStride);
 ///<summary>Calls the abstract member getPositions.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::getPositions(void* buffer, NxU32 byteStride) = 0</c></para>
/// </summary>
 public virtual  void getPositions(IntPtr buffer, uint byteStride)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Both the address and the stride are forwarded unchanged.
      NxCloth_getPositions_INVOKE(ClassPointer, doSetFunctionPointers, buffer, byteStride);
 }

 private getPositions_50_delegate getPositions_50_delegatefield;

 //Method pointer
 private delegate void getPositions_50_delegate(IntPtr buffer, uint byteStride);

 /// <summary>
 /// Bound by getPositions_50_delegate, matching the address-and-stride form.
 /// </summary>
 private void getPositions_virtual(IntPtr buffer, uint byteStride)
 {
  getPositions(buffer, byteStride);
 }
 /// <summary>
 /// Stride-free overload bound to the _1 export.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getPositions_1")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_getPositions_1_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr buffer);
 ///<summary>Calls the abstract member getPositions.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::getPositions(void* buffer) = 0</c></para>
/// </summary>
 public virtual  void getPositions(IntPtr buffer)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Only the destination address is sent; its size is the caller's responsibility.
      NxCloth_getPositions_1_INVOKE(ClassPointer, doSetFunctionPointers, buffer);
 }

 private getPositions_51_delegate getPositions_51_delegatefield;

 //Method pointer
 private delegate void getPositions_51_delegate(IntPtr buffer);

 /// <summary>
 /// Bound by getPositions_51_delegate, the single-parameter form.
 /// </summary>
 private void getPositions_virtual(IntPtr buffer)
 {
  getPositions(buffer);
 }
 /// <summary>
 /// Like setPosition: the vector comes first, then the vertex index.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setVelocity")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setVelocity_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 velocity, uint vertexId);
 ///<summary>Calls the abstract member setVelocity.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setVelocity(const NxVec3&amp; velocity, NxU32 vertexId) = 0</c></para>
/// </summary>
 public virtual  void setVelocity(ref NxVec3 velocity, uint vertexId)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Forwards the velocity reference and index without checks.
      NxCloth_setVelocity_INVOKE(ClassPointer, doSetFunctionPointers, ref velocity, vertexId);
 }

 private setVelocity_52_delegate setVelocity_52_delegatefield;

 //Method pointer
 private delegate void setVelocity_52_delegate([In] ref NxVec3 velocity, uint vertexId);

 /// <summary>
 /// Lets a subclass intercept per-vertex velocity writes.
 /// </summary>
 private void setVelocity_virtual([In] ref NxVec3 velocity, uint vertexId)
 {
  setVelocity(ref velocity, vertexId);
 }
 /// <summary>
 /// Bulk velocity write from a caller-owned unmanaged buffer with a stride.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setVelocities")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setVelocities_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr buffer, uint byteStride);
 ///<summary>Calls the abstract member setVelocities.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setVelocities(void const* buffer, NxU32 byteStride) = 0</c></para>
/// </summary>
 public virtual  void setVelocities(IntPtr buffer, uint byteStride)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Neither the address nor the stride is validated here.
      NxCloth_setVelocities_INVOKE(ClassPointer, doSetFunctionPointers, buffer, byteStride);
 }

 private setVelocities_53_delegate setVelocities_53_delegatefield;

 //Method pointer
 private delegate void setVelocities_53_delegate(IntPtr buffer, uint byteStride);

 /// <summary>
 /// Chosen by setVelocities_53_delegate through its two-parameter signature.
 /// </summary>
 private void setVelocities_virtual(IntPtr buffer, uint byteStride)
 {
  setVelocities(buffer, byteStride);
 }
 /// <summary>
 /// Stride-free bulk velocity overload using the _1 export.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setVelocities_1")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setVelocities_1_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr buffer);
 ///<summary>Calls the abstract member setVelocities.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setVelocities(void const* buffer) = 0</c></para>
/// </summary>
 public virtual  void setVelocities(IntPtr buffer)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Sends only the buffer address.
      NxCloth_setVelocities_1_INVOKE(ClassPointer, doSetFunctionPointers, buffer);
 }

 private setVelocities_54_delegate setVelocities_54_delegatefield;

 //Method pointer
 private delegate void setVelocities_54_delegate(IntPtr buffer);

 /// <summary>
 /// Chosen by setVelocities_54_delegate through its one-parameter signature.
 /// </summary>
 private void setVelocities_virtual(IntPtr buffer)
 {
  setVelocities(buffer);
 }
 /// <summary>
 /// Returns one vertex velocity as a vector by value.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getVelocity")]
 [SuppressUnmanagedCodeSecurity]
 private static extern NxVec3 NxCloth_getVelocity_INVOKE(HandleRef classPointer, bool call_explicit, uint vertexId);
 ///<summary>Calls the abstract member getVelocity.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxVec3 NxCloth::getVelocity(NxU32 vertexId) = 0</c></para>
/// </summary>
 public virtual  NxVec3 getVelocity(uint vertexId)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // The index is forwarded unchecked, and the result is returned as native code produced it.
    NxVec3 retval=NxCloth_getVelocity_INVOKE(ClassPointer, doSetFunctionPointers, vertexId);

  return retval;
 }

 private getVelocity_55_delegate getVelocity_55_delegatefield;

 //Method pointer
 private delegate NxVec3 getVelocity_55_delegate(uint vertexId);

 /// <summary>
 /// Returns the override's velocity to native code by value.
 /// </summary>
 private NxVec3 getVelocity_virtual(uint vertexId)
 {
  return getVelocity(vertexId);
 }
 /// <summary>
 /// Native code fills buffer, so it must be sized by the caller.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getVelocities")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_getVelocities_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr buffer, uint byteStride);
 ///<summary>Calls the abstract member getVelocities.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::getVelocities(void* buffer, NxU32 byteStride) = 0</c></para>
/// </summary>
 public virtual  void getVelocities(IntPtr buffer, uint byteStride)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Forwards the destination address and stride unchanged.
      NxCloth_getVelocities_INVOKE(ClassPointer, doSetFunctionPointers, buffer, byteStride);
 }

 private getVelocities_56_delegate getVelocities_56_delegatefield;

 //Method pointer
 private delegate void getVelocities_56_delegate(IntPtr buffer, uint byteStride);

 /// <summary>
 /// Bound by getVelocities_56_delegate.
 /// </summary>
 private void getVelocities_virtual(IntPtr buffer, uint byteStride)
 {
  getVelocities(buffer, byteStride);
 }
 /// <summary>
 /// Stride-free read overload using the _1 export.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getVelocities_1")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_getVelocities_1_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr buffer);
 ///<summary>Calls the abstract member getVelocities.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::getVelocities(void* buffer) = 0</c></para>
/// </summary>
 public virtual  void getVelocities(IntPtr buffer)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Only the address is sent; nothing checks the size of the memory behind it.
      NxCloth_getVelocities_1_INVOKE(ClassPointer, doSetFunctionPointers, buffer);
 }

 private getVelocities_57_delegate getVelocities_57_delegatefield;

 //Method pointer
 private delegate void getVelocities_57_delegate(IntPtr buffer);

 /// <summary>
 /// Bound by getVelocities_57_delegate.
 /// </summary>
 private void getVelocities_virtual(IntPtr buffer)
 {
  getVelocities(buffer);
 }
 /// <summary>
 /// Returns the particle count as a uint.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getNumberOfParticles")]
 [SuppressUnmanagedCodeSecurity]
 private static extern uint NxCloth_getNumberOfParticles_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getNumberOfParticles.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxU32 NxCloth::getNumberOfParticles() = 0</c></para>
/// </summary>
 public virtual  uint getNumberOfParticles()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Queried from native code each time.
    uint retval=NxCloth_getNumberOfParticles_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getNumberOfParticles_58_delegate getNumberOfParticles_58_delegatefield;

 //Method pointer
 private delegate uint getNumberOfParticles_58_delegate();

 /// <summary>
 /// Returns the override's count to native code.
 /// </summary>
 private uint getNumberOfParticles_virtual()
 {
  return getNumberOfParticles();
 }
 /// <summary>
 /// The native declaration has no class qualifier, but the export is still called with this
 /// wrapper's handle like every other member.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_queryShapePointers")]
 [SuppressUnmanagedCodeSecurity]
 private static extern uint NxCloth_queryShapePointers_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member queryShapePointers.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxU32 queryShapePointers() = 0</c></para>
/// </summary>
 public virtual  uint queryShapePointers()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Returns the uint from native code unchanged.
    uint retval=NxCloth_queryShapePointers_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private queryShapePointers_59_delegate queryShapePointers_59_delegatefield;

 //Method pointer
 private delegate uint queryShapePointers_59_delegate();

 /// <summary>
 /// Callback forwarder returning the override's uint.
 /// </summary>
 private uint queryShapePointers_virtual()
 {
  return queryShapePointers();
 }
 /// <summary>
 /// Returns a byte size as a uint.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getStateByteSize")]
 [SuppressUnmanagedCodeSecurity]
 private static extern uint NxCloth_getStateByteSize_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getStateByteSize.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxU32 NxCloth::getStateByteSize() = 0</c></para>
/// </summary>
 public virtual  uint getStateByteSize()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Read fresh on each call.
    uint retval=NxCloth_getStateByteSize_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getStateByteSize_60_delegate getStateByteSize_60_delegatefield;

 //Method pointer
 private delegate uint getStateByteSize_60_delegate();

 /// <summary>
 /// Returns the override's size to native code.
 /// </summary>
 private uint getStateByteSize_virtual()
 {
  return getStateByteSize();
 }
 /// <summary>
 /// Shapes cross as a plain IntPtr array and flags as a uint array; both are marshaled as arrays of
 /// raw values.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getShapePointers")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_getShapePointers_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr[] shapePointers, uint[] flags);
 ///<summary>Calls the abstract member getShapePointers.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::getShapePointers(const NxShape** shapePointers, NxU32* flags) = 0</c></para>
/// </summary>
 public virtual  void getShapePointers(DoxyBindArray<NxShape> shapePointers, uint[] flags)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // The DoxyBindArray is turned into IntPtr[] by an explicit conversion before the call, and
      // flags is passed as the caller's own array.
      NxCloth_getShapePointers_INVOKE(ClassPointer, doSetFunctionPointers, (IntPtr[])shapePointers, flags);
 }

 private getShapePointers_61_delegate getShapePointers_61_delegatefield;

 //Method pointer
 private delegate void getShapePointers_61_delegate(IntPtr[] shapePointers, uint[] flags);

 /// <summary>
 /// The native pointer array is converted back into a DoxyBindArray&lt;NxShape&gt; so the override
 /// works with shape wrappers instead of addresses.
 /// </summary>
 private void getShapePointers_virtual(IntPtr[] shapePointers, uint[] flags)
 {
  getShapePointers((DoxyBindArray<NxShape>)shapePointers, flags);
 }
 /// <summary>
 /// Overload without the flags array, bound to the _1 export.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getShapePointers_1")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_getShapePointers_1_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr[] shapePointers);
 ///<summary>Calls the abstract member getShapePointers.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::getShapePointers(const NxShape** shapePointers) = 0</c></para>
/// </summary>
 public virtual  void getShapePointers(DoxyBindArray<NxShape> shapePointers)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Only the converted pointer array is sent.
      NxCloth_getShapePointers_1_INVOKE(ClassPointer, doSetFunctionPointers, (IntPtr[])shapePointers);
 }

 private getShapePointers_62_delegate getShapePointers_62_delegatefield;

 //Method pointer
 private delegate void getShapePointers_62_delegate(IntPtr[] shapePointers);

 /// <summary>
 /// Converts the raw pointer array for the override, as the two-array form does.
 /// </summary>
 private void getShapePointers_virtual(IntPtr[] shapePointers)
 {
  getShapePointers((DoxyBindArray<NxShape>)shapePointers);
 }
 /// <summary>
 /// numShapes is passed separately from the array, and the wrapper does not compare it with the
 /// array's length.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setShapePointers")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setShapePointers_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr[] shapePointers, uint numShapes);
 ///<summary>Calls the abstract member setShapePointers.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setShapePointers(const NxShape** shapePointers, NxU32 numShapes) = 0</c></para>
/// </summary>
 public virtual  void setShapePointers(DoxyBindArray<NxShape> shapePointers, uint numShapes)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // The array is converted to IntPtr[] and the count is forwarded unchanged.
      NxCloth_setShapePointers_INVOKE(ClassPointer, doSetFunctionPointers, (IntPtr[])shapePointers, numShapes);
 }

 private setShapePointers_63_delegate setShapePointers_63_delegatefield;

 //Method pointer
 private delegate void setShapePointers_63_delegate(IntPtr[] shapePointers, uint numShapes);

 /// <summary>
 /// Rebuilds the wrapper array from native pointers and forwards the count.
 /// </summary>
 private void setShapePointers_virtual(IntPtr[] shapePointers, uint numShapes)
 {
  setShapePointers((DoxyBindArray<NxShape>)shapePointers, numShapes);
 }
 /// <summary>
 /// permute is marshaled as a bool alongside the stream handle.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_saveStateToStream")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_saveStateToStream_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef stream, bool permute);
 ///<summary>Calls the abstract member saveStateToStream.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::saveStateToStream(NxStream&amp; stream, bool permute) = 0</c></para>
/// </summary>
 public virtual  void saveStateToStream(NxStream stream, bool permute)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // A null stream becomes NullRef.
      NxCloth_saveStateToStream_INVOKE(ClassPointer, doSetFunctionPointers, stream!=null?stream.ClassPointer:DoxyBindObject.NullRef, permute);
 }

 private saveStateToStream_64_delegate saveStateToStream_64_delegatefield;

 //Method pointer
 private delegate void saveStateToStream_64_delegate(IntPtr stream, bool permute);

 /// <summary>
 /// Wraps the stream pointer with NxStream.GetClass before dispatch.
 /// </summary>
 private void saveStateToStream_virtual(IntPtr stream, bool permute)
 {
  saveStateToStream(NxStream.GetClass(stream), permute);
 }
 /// <summary>
 /// Overload without permute, bound to the _1 export.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_saveStateToStream_1")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_saveStateToStream_1_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef stream);
 ///<summary>Calls the abstract member saveStateToStream.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::saveStateToStream(NxStream&amp; stream) = 0</c></para>
/// </summary>
 public virtual  void saveStateToStream(NxStream stream)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Sends only the stream handle or NullRef.
      NxCloth_saveStateToStream_1_INVOKE(ClassPointer, doSetFunctionPointers, stream!=null?stream.ClassPointer:DoxyBindObject.NullRef);
 }

 private saveStateToStream_65_delegate saveStateToStream_65_delegatefield;

 //Method pointer
 private delegate void saveStateToStream_65_delegate(IntPtr stream);

 /// <summary>
 /// Bound by saveStateToStream_65_delegate, the single-parameter form.
 /// </summary>
 private void saveStateToStream_virtual(IntPtr stream)
 {
  saveStateToStream(NxStream.GetClass(stream));
 }
 /// <summary>
 /// Reads state from a stream passed by handle.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_loadStateFromStream")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_loadStateFromStream_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef stream);
 ///<summary>Calls the abstract member loadStateFromStream.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::loadStateFromStream(NxStream&amp; stream) = 0</c></para>
/// </summary>
 public virtual  void loadStateFromStream(NxStream stream)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // A null stream is sent as NullRef rather than rejected here.
      NxCloth_loadStateFromStream_INVOKE(ClassPointer, doSetFunctionPointers, stream!=null?stream.ClassPointer:DoxyBindObject.NullRef);
 }

 private loadStateFromStream_66_delegate loadStateFromStream_66_delegatefield;

 //Method pointer
 private delegate void loadStateFromStream_66_delegate(IntPtr stream);

 /// <summary>
 /// Wraps the stream pointer for the override.
 /// </summary>
 private void loadStateFromStream_virtual(IntPtr stream)
 {
  loadStateFromStream(NxStream.GetClass(stream));
 }
 /// <summary>
 /// The collision response coefficient is a float passed by value.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setCollisionResponseCoefficient")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setCollisionResponseCoefficient_INVOKE(HandleRef classPointer, bool call_explicit, float coefficient);
 ///<summary>Calls the abstract member setCollisionResponseCoefficient.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setCollisionResponseCoefficient(NxReal coefficient) = 0</c></para>
/// </summary>
 public virtual  void setCollisionResponseCoefficient(float coefficient)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Forwarded without range checks.
      NxCloth_setCollisionResponseCoefficient_INVOKE(ClassPointer, doSetFunctionPointers, coefficient);
 }

 private setCollisionResponseCoefficient_67_delegate setCollisionResponseCoefficient_67_delegatefield;

 //Method pointer
 private delegate void setCollisionResponseCoefficient_67_delegate(float coefficient);

 /// <summary>
 /// Lets a subclass intercept this coefficient.
 /// </summary>
 private void setCollisionResponseCoefficient_virtual(float coefficient)
 {
  setCollisionResponseCoefficient(coefficient);
 }
 /// <summary>
 /// Returns the native collision response coefficient.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getCollisionResponseCoefficient")]
 [SuppressUnmanagedCodeSecurity]
 private static extern float NxCloth_getCollisionResponseCoefficient_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getCollisionResponseCoefficient.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxReal NxCloth::getCollisionResponseCoefficient() = 0</c></para>
/// </summary>
 public virtual  float getCollisionResponseCoefficient()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Read fresh through the export.
    float retval=NxCloth_getCollisionResponseCoefficient_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getCollisionResponseCoefficient_68_delegate getCollisionResponseCoefficient_68_delegatefield;

 //Method pointer
 private delegate float getCollisionResponseCoefficient_68_delegate();

 /// <summary>
 /// Returns the override's float to native code.
 /// </summary>
 private float getCollisionResponseCoefficient_virtual()
 {
  return getCollisionResponseCoefficient();
 }
 /// <summary>
 /// Attachment response coefficient, set through its own export.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setAttachmentResponseCoefficient")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setAttachmentResponseCoefficient_INVOKE(HandleRef classPointer, bool call_explicit, float coefficient);
 ///<summary>Calls the abstract member setAttachmentResponseCoefficient.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setAttachmentResponseCoefficient(NxReal coefficient) = 0</c></para>
/// </summary>
 public virtual  void setAttachmentResponseCoefficient(float coefficient)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Forwarded unchanged.
      NxCloth_setAttachmentResponseCoefficient_INVOKE(ClassPointer, doSetFunctionPointers, coefficient);
 }

 private setAttachmentResponseCoefficient_69_delegate setAttachmentResponseCoefficient_69_delegatefield;

 //Method pointer
 private delegate void setAttachmentResponseCoefficient_69_delegate(float coefficient);

 /// <summary>
 /// Callback forwarder for the attachment coefficient.
 /// </summary>
 private void setAttachmentResponseCoefficient_virtual(float coefficient)
 {
  setAttachmentResponseCoefficient(coefficient);
 }
 /// <summary>
 /// Returns the native attachment response coefficient.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getAttachmentResponseCoefficient")]
 [SuppressUnmanagedCodeSecurity]
 private static extern float NxCloth_getAttachmentResponseCoefficient_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getAttachmentResponseCoefficient.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxReal NxCloth::getAttachmentResponseCoefficient() = 0</c></para>
/// </summary>
 public virtual  float getAttachmentResponseCoefficient()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // No caching; read from native code each call.
    float retval=NxCloth_getAttachmentResponseCoefficient_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getAttachmentResponseCoefficient_70_delegate getAttachmentResponseCoefficient_70_delegatefield;

 //Method pointer
 private delegate float getAttachmentResponseCoefficient_70_delegate();

 /// <summary>
 /// Returns the override's value.
 /// </summary>
 private float getAttachmentResponseCoefficient_virtual()
 {
  return getAttachmentResponseCoefficient();
 }
 /// <summary>
 /// The from-fluid coefficient is separate from the to-fluid one below; each has its own export.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setFromFluidResponseCoefficient")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setFromFluidResponseCoefficient_INVOKE(HandleRef classPointer, bool call_explicit, float coefficient);
 ///<summary>Calls the abstract member setFromFluidResponseCoefficient.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setFromFluidResponseCoefficient(NxReal coefficient) = 0</c></para>
/// </summary>
 public virtual  void setFromFluidResponseCoefficient(float coefficient)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Forwarded as given.
      NxCloth_setFromFluidResponseCoefficient_INVOKE(ClassPointer, doSetFunctionPointers, coefficient);
 }

 private setFromFluidResponseCoefficient_71_delegate setFromFluidResponseCoefficient_71_delegatefield;

 //Method pointer
 private delegate void setFromFluidResponseCoefficient_71_delegate(float coefficient);

 /// <summary>
 /// Routes table calls to the subclass override.
 /// </summary>
 private void setFromFluidResponseCoefficient_virtual(float coefficient)
 {
  setFromFluidResponseCoefficient(coefficient);
 }
 /// <summary>
 /// Returns the from-fluid coefficient.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getFromFluidResponseCoefficient")]
 [SuppressUnmanagedCodeSecurity]
 private static extern float NxCloth_getFromFluidResponseCoefficient_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getFromFluidResponseCoefficient.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxReal NxCloth::getFromFluidResponseCoefficient() = 0</c></para>
/// </summary>
 public virtual  float getFromFluidResponseCoefficient()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Read directly from native code.
    float retval=NxCloth_getFromFluidResponseCoefficient_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getFromFluidResponseCoefficient_72_delegate getFromFluidResponseCoefficient_72_delegatefield;

 //Method pointer
 private delegate float getFromFluidResponseCoefficient_72_delegate();

 /// <summary>
 /// Returns the override's float.
 /// </summary>
 private float getFromFluidResponseCoefficient_virtual()
 {
  return getFromFluidResponseCoefficient();
 }
 /// <summary>
 /// To-fluid counterpart of the coefficient above.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setToFluidResponseCoefficient")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setToFluidResponseCoefficient_INVOKE(HandleRef classPointer, bool call_explicit, float coefficient);
 ///<summary>Calls the abstract member setToFluidResponseCoefficient.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setToFluidResponseCoefficient(NxReal coefficient) = 0</c></para>
/// </summary>
 public virtual  void setToFluidResponseCoefficient(float coefficient)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Forwarded without checks.
      NxCloth_setToFluidResponseCoefficient_INVOKE(ClassPointer, doSetFunctionPointers, coefficient);
 }

 private setToFluidResponseCoefficient_73_delegate setToFluidResponseCoefficient_73_delegatefield;

 //Method pointer
 private delegate void setToFluidResponseCoefficient_73_delegate(float coefficient);

 /// <summary>
 /// Routes table calls to the override.
 /// </summary>
 private void setToFluidResponseCoefficient_virtual(float coefficient)
 {
  setToFluidResponseCoefficient(coefficient);
 }
 /// <summary>
 /// Returns the to-fluid coefficient.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getToFluidResponseCoefficient")]
 [SuppressUnmanagedCodeSecurity]
 private static extern float NxCloth_getToFluidResponseCoefficient_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getToFluidResponseCoefficient.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxReal NxCloth::getToFluidResponseCoefficient() = 0</c></para>
/// </summary>
 public virtual  float getToFluidResponseCoefficient()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Read fresh each call.
    float retval=NxCloth_getToFluidResponseCoefficient_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getToFluidResponseCoefficient_74_delegate getToFluidResponseCoefficient_74_delegatefield;

 //Method pointer
 private delegate float getToFluidResponseCoefficient_74_delegate();

 /// <summary>
 /// Returns the override's value.
 /// </summary>
 private float getToFluidResponseCoefficient_virtual()
 {
  return getToFluidResponseCoefficient();
 }
 /// <summary>
 /// Unlike most vector parameters in this class, the acceleration is passed by value rather than
 /// [In] ref, matching the by-value NxVec3 in the native declaration.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setExternalAcceleration")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setExternalAcceleration_INVOKE(HandleRef classPointer, bool call_explicit, NxVec3 acceleration);
 ///<summary>Calls the abstract member setExternalAcceleration.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setExternalAcceleration(NxVec3 acceleration) = 0</c></para>
/// </summary>
 public virtual  void setExternalAcceleration(NxVec3 acceleration)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // The struct is forwarded as a value; later changes to the caller's variable do not reach
      // native code.
      NxCloth_setExternalAcceleration_INVOKE(ClassPointer, doSetFunctionPointers, acceleration);
 }

 private setExternalAcceleration_75_delegate setExternalAcceleration_75_delegatefield;

 //Method pointer
 private delegate void setExternalAcceleration_75_delegate(NxVec3 acceleration);

 /// <summary>
 /// Receives the vector by value and forwards it to the override.
 /// </summary>
 private void setExternalAcceleration_virtual(NxVec3 acceleration)
 {
  setExternalAcceleration(acceleration);
 }
 /// <summary>
 /// Returns the external acceleration as an NxVec3 by value.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getExternalAcceleration")]
 [SuppressUnmanagedCodeSecurity]
 private static extern NxVec3 NxCloth_getExternalAcceleration_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getExternalAcceleration.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxVec3 NxCloth::getExternalAcceleration() = 0</c></para>
/// </summary>
 public virtual  NxVec3 getExternalAcceleration()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // The returned struct is a copy of the native value; changing it has no effect on the cloth.
    NxVec3 retval=NxCloth_getExternalAcceleration_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getExternalAcceleration_76_delegate getExternalAcceleration_76_delegatefield;

 //Method pointer
 private delegate NxVec3 getExternalAcceleration_76_delegate();

 /// <summary>
 /// Returns the override's vector by value.
 /// </summary>
 private NxVec3 getExternalAcceleration_virtual()
 {
  return getExternalAcceleration();
 }
 /// <summary>
 /// Minimum adhere velocity, passed as a float.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setMinAdhereVelocity")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setMinAdhereVelocity_INVOKE(HandleRef classPointer, bool call_explicit, float velocity);
 ///<summary>Calls the abstract member setMinAdhereVelocity.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setMinAdhereVelocity(NxReal velocity) = 0</c></para>
/// </summary>
 public virtual  void setMinAdhereVelocity(float velocity)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Forwarded unchanged.
      NxCloth_setMinAdhereVelocity_INVOKE(ClassPointer, doSetFunctionPointers, velocity);
 }

 private setMinAdhereVelocity_77_delegate setMinAdhereVelocity_77_delegatefield;

 //Method pointer
 private delegate void setMinAdhereVelocity_77_delegate(float velocity);

 /// <summary>
 /// Callback forwarder for this threshold.
 /// </summary>
 private void setMinAdhereVelocity_virtual(float velocity)
 {
  setMinAdhereVelocity(velocity);
 }
 /// <summary>
 /// Returns the native minimum adhere velocity.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getMinAdhereVelocity")]
 [SuppressUnmanagedCodeSecurity]
 private static extern float NxCloth_getMinAdhereVelocity_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getMinAdhereVelocity.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxReal NxCloth::getMinAdhereVelocity() = 0</c></para>
/// </summary>
 public virtual  float getMinAdhereVelocity()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Read fresh from native code.
    float retval=NxCloth_getMinAdhereVelocity_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getMinAdhereVelocity_78_delegate getMinAdhereVelocity_78_delegatefield;

 //Method pointer
 private delegate float getMinAdhereVelocity_78_delegate();

 /// <summary>
 /// Returns the override's float.
 /// </summary>
 private float getMinAdhereVelocity_virtual()
 {
  return getMinAdhereVelocity();
 }
 /// <summary>
 /// Wind acceleration is also passed as a vector by value, like the external acceleration.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setWindAcceleration")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setWindAcceleration_INVOKE(HandleRef classPointer, bool call_explicit, NxVec3 acceleration);
 ///<summary>Calls the abstract member setWindAcceleration.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setWindAcceleration(NxVec3 acceleration) = 0</c></para>
/// </summary>
 public virtual  void setWindAcceleration(NxVec3 acceleration)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Forwards the vector value unchanged.
      NxCloth_setWindAcceleration_INVOKE(ClassPointer, doSetFunctionPointers, acceleration);
 }

 private setWindAcceleration_79_delegate setWindAcceleration_79_delegatefield;

 //Method pointer
 private delegate void setWindAcceleration_79_delegate(NxVec3 acceleration);

 /// <summary>
 /// Forwards the by-value vector to the override.
 /// </summary>
 private void setWindAcceleration_virtual(NxVec3 acceleration)
 {
  setWindAcceleration(acceleration);
 }
 /// <summary>
 /// Returns the wind acceleration by value.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getWindAcceleration")]
 [SuppressUnmanagedCodeSecurity]
 private static extern NxVec3 NxCloth_getWindAcceleration_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getWindAcceleration.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxVec3 NxCloth::getWindAcceleration() = 0</c></para>
/// </summary>
 public virtual  NxVec3 getWindAcceleration()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // A copy of the native vector; changing it does not change the wind.
    NxVec3 retval=NxCloth_getWindAcceleration_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getWindAcceleration_80_delegate getWindAcceleration_80_delegatefield;

 //Method pointer
 private delegate NxVec3 getWindAcceleration_80_delegate();

 /// <summary>
 /// Returns the override's vector.
 /// </summary>
 private NxVec3 getWindAcceleration_virtual()
 {
  return getWindAcceleration();
 }
 /// <summary>
 /// Returns the native sleep state as a bool.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_isSleeping")]
 [SuppressUnmanagedCodeSecurity]
 private static extern bool NxCloth_isSleeping_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member isSleeping.
///<para><c>C++ Declaration:</c><br/><c>virtual  bool NxCloth::isSleeping() = 0</c></para>
/// </summary>
 public virtual  bool isSleeping()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Queried each call, so the value reflects the native object at that moment.
    bool retval=NxCloth_isSleeping_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private isSleeping_81_delegate isSleeping_81_delegatefield;

 //Method pointer
 private delegate bool isSleeping_81_delegate();

 /// <summary>
 /// Returns the override's bool.
 /// </summary>
 private bool isSleeping_virtual()
 {
  return isSleeping();
 }
 /// <summary>
 /// Returns the sleep threshold as a float.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getSleepLinearVelocity")]
 [SuppressUnmanagedCodeSecurity]
 private static extern float NxCloth_getSleepLinearVelocity_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getSleepLinearVelocity.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxReal NxCloth::getSleepLinearVelocity() = 0</c></para>
/// </summary>
 public virtual  float getSleepLinearVelocity()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Read directly through the export.
    float retval=NxCloth_getSleepLinearVelocity_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getSleepLinearVelocity_82_delegate getSleepLinearVelocity_82_delegatefield;

 //Method pointer
 private delegate float getSleepLinearVelocity_82_delegate();

 /// <summary>
 /// Returns the override's float to native code.
 /// </summary>
 private float getSleepLinearVelocity_virtual()
 {
  return getSleepLinearVelocity();
 }
 /// <summary>
 /// Sets the sleep threshold; the native parameter is named threshold.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setSleepLinearVelocity")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setSleepLinearVelocity_INVOKE(HandleRef classPointer, bool call_explicit, float threshold);
 ///<summary>Calls the abstract member setSleepLinearVelocity.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setSleepLinearVelocity(NxReal threshold) = 0</c></para>
/// </summary>
 public virtual  void setSleepLinearVelocity(float threshold)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Forwarded without checks.
      NxCloth_setSleepLinearVelocity_INVOKE(ClassPointer, doSetFunctionPointers, threshold);
 }

 private setSleepLinearVelocity_83_delegate setSleepLinearVelocity_83_delegatefield;

 //Method pointer
 private delegate void setSleepLinearVelocity_83_delegate(float threshold);

 /// <summary>
 /// Routes table calls to the override.
 /// </summary>
 private void setSleepLinearVelocity_virtual(float threshold)
 {
  setSleepLinearVelocity(threshold);
 }
 /// <summary>
 /// wakeUp takes a float counter value; there is no argument-free overload in this class.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_wakeUp")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_wakeUp_INVOKE(HandleRef classPointer, bool call_explicit, float wakeCounterValue);
 ///<summary>Calls the abstract member wakeUp.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::wakeUp(NxReal wakeCounterValue) = 0</c></para>
/// </summary>
 public virtual  void wakeUp(float wakeCounterValue)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // The counter value is forwarded unchanged.
      NxCloth_wakeUp_INVOKE(ClassPointer, doSetFunctionPointers, wakeCounterValue);
 }

 private wakeUp_84_delegate wakeUp_84_delegatefield;

 //Method pointer
 private delegate void wakeUp_84_delegate(float wakeCounterValue);

 /// <summary>
 /// Lets a subclass intercept wake-ups made through the table.
 /// </summary>
 private void wakeUp_virtual(float wakeCounterValue)
 {
  wakeUp(wakeCounterValue);
 }
 /// <summary>
 /// Takes no arguments beyond the handle and the call_explicit flag.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_putToSleep")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_putToSleep_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member putToSleep.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::putToSleep() = 0</c></para>
/// </summary>
 public virtual  void putToSleep()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Forwards with no arguments of its own.
      NxCloth_putToSleep_INVOKE(ClassPointer, doSetFunctionPointers);
 }

 private putToSleep_85_delegate putToSleep_85_delegatefield;

 //Method pointer
 private delegate void putToSleep_85_delegate();

 /// <summary>
 /// Callback forwarder with no parameters to convert.
 /// </summary>
 private void putToSleep_virtual()
 {
  putToSleep();
 }
 /// <summary>
 /// Flags are a raw uint bit set with no managed enum.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setFlags")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setFlags_INVOKE(HandleRef classPointer, bool call_explicit, uint flags);
 ///<summary>Calls the abstract member setFlags.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setFlags(NxU32 flags) = 0</c></para>
/// </summary>
 public virtual  void setFlags(uint flags)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // The bits are forwarded without masking.
      NxCloth_setFlags_INVOKE(ClassPointer, doSetFunctionPointers, flags);
 }

 private setFlags_86_delegate setFlags_86_delegatefield;

 //Method pointer
 private delegate void setFlags_86_delegate(uint flags);

 /// <summary>
 /// Routes flag changes through the override.
 /// </summary>
 private void setFlags_virtual(uint flags)
 {
  setFlags(flags);
 }
 /// <summary>
 /// Returns the flag bits as a uint.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getFlags")]
 [SuppressUnmanagedCodeSecurity]
 private static extern uint NxCloth_getFlags_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getFlags.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxU32 NxCloth::getFlags() = 0</c></para>
/// </summary>
 public virtual  uint getFlags()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Read fresh from the native object.
    uint retval=NxCloth_getFlags_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getFlags_87_delegate getFlags_87_delegatefield;

 //Method pointer
 private delegate uint getFlags_87_delegate();

 /// <summary>
 /// Returns the override's flag bits.
 /// </summary>
 private uint getFlags_virtual()
 {
  return getFlags();
 }
 /// <summary>
 /// No CharSet is set on this DllImport, so name is marshaled as a null-terminated ANSI string.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setName")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setName_INVOKE(HandleRef classPointer, bool call_explicit, string name);
 ///<summary>Calls the abstract member setName.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::setName(const char* name) = 0</c></para>
/// </summary>
 public virtual  void setName(string name)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // A null name is marshaled as a null pointer.
      NxCloth_setName_INVOKE(ClassPointer, doSetFunctionPointers, name);
 }

 private setName_88_delegate setName_88_delegatefield;

 //Method pointer
 private delegate void setName_88_delegate(string name);

 /// <summary>
 /// The string from native code is marshaled into a managed string before the override sees it.
 /// </summary>
 private void setName_virtual(string name)
 {
  setName(name);
 }
 /// <summary>
 /// mode is passed as the NxForceMode enum. The C++ default for mode is not expressed here; callers
 /// who omit it use the shorter overload, which calls a separate export.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_addForceAtVertex")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_addForceAtVertex_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 force, uint vertexId, NxForceMode mode);
 ///<summary>Calls the abstract member addForceAtVertex.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::addForceAtVertex(const NxVec3&amp; force, NxU32 vertexId, NxForceMode mode = NX_FORCE)</c></para>
/// </summary>
 public virtual  void addForceAtVertex(ref NxVec3 force, uint vertexId, NxForceMode mode)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // The force vector goes by [In] ref, followed by the vertex index and the mode.
      NxCloth_addForceAtVertex_INVOKE(ClassPointer, doSetFunctionPointers, ref force, vertexId, mode);
 }

 private addForceAtVertex_89_delegate addForceAtVertex_89_delegatefield;

 //Method pointer
 private delegate void addForceAtVertex_89_delegate([In] ref NxVec3 force, uint vertexId, NxForceMode mode);

 /// <summary>
 /// Bound by addForceAtVertex_89_delegate, the three-parameter form.
 /// </summary>
 private void addForceAtVertex_virtual([In] ref NxVec3 force, uint vertexId, NxForceMode mode)
 {
  addForceAtVertex(ref force, vertexId, mode);
 }
 /// <summary>
 /// Mode-less overload bound to the _1 export.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_addForceAtVertex_1")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_addForceAtVertex_1_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 force, uint vertexId);
 ///<summary>Calls the abstract member addForceAtVertex.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::addForceAtVertex(const NxVec3&amp; force, NxU32 vertexId)</c></para>
/// </summary>
 public virtual  void addForceAtVertex(ref NxVec3 force, uint vertexId)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Sends only the force and the vertex index.
      NxCloth_addForceAtVertex_1_INVOKE(ClassPointer, doSetFunctionPointers, ref force, vertexId);
 }

 private addForceAtVertex_90_delegate addForceAtVertex_90_delegatefield;

 //Method pointer
 private delegate void addForceAtVertex_90_delegate([In] ref NxVec3 force, uint vertexId);

 /// <summary>
 /// Bound by addForceAtVertex_90_delegate, the two-parameter form.
 /// </summary>
 private void addForceAtVertex_virtual([In] ref NxVec3 force, uint vertexId)
 {
  addForceAtVertex(ref force, vertexId);
 }
 /// <summary>
 /// Position by [In] ref, then magnitude and radius as floats, then the mode enum.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_addForceAtPos")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_addForceAtPos_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 position, float magnitude, float radius, NxForceMode mode);
 ///<summary>Calls the abstract member addForceAtPos.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::addForceAtPos(const NxVec3&amp; position, NxReal magnitude, NxReal radius, NxForceMode mode = NX_FORCE)</c></para>
/// </summary>
 public virtual  void addForceAtPos(ref NxVec3 position, float magnitude, float radius, NxForceMode mode)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // magnitude and radius are both floats, so swapping them compiles; neither is checked here.
      NxCloth_addForceAtPos_INVOKE(ClassPointer, doSetFunctionPointers, ref position, magnitude, radius, mode);
 }

 private addForceAtPos_91_delegate addForceAtPos_91_delegatefield;

 //Method pointer
 private delegate void addForceAtPos_91_delegate([In] ref NxVec3 position, float magnitude, float radius, NxForceMode mode);

 /// <summary>
 /// Bound by addForceAtPos_91_delegate, the four-parameter form.
 /// </summary>
 private void addForceAtPos_virtual([In] ref NxVec3 position, float magnitude, float radius, NxForceMode mode)
 {
  addForceAtPos(ref position, magnitude, radius, mode);
 }
 /// <summary>
 /// Mode-less overload bound to the _1 export.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_addForceAtPos_1")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_addForceAtPos_1_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 position, float magnitude, float radius);
 ///<summary>Calls the abstract member addForceAtPos.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::addForceAtPos(const NxVec3&amp; position, NxReal magnitude, NxReal radius)</c></para>
/// </summary>
 public virtual  void addForceAtPos(ref NxVec3 position, float magnitude, float radius)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Forwards position, magnitude and radius only.
      NxCloth_addForceAtPos_1_INVOKE(ClassPointer, doSetFunctionPointers, ref position, magnitude, radius);
 }

 private addForceAtPos_92_delegate addForceAtPos_92_delegatefield;

 //Method pointer
 private delegate void addForceAtPos_92_delegate([In] ref NxVec3 position, float magnitude, float radius);

 /// <summary>
 /// Bound by addForceAtPos_92_delegate.
 /// </summary>
 private void addForceAtPos_virtual([In] ref NxVec3 position, float magnitude, float radius)
 {
  addForceAtPos(ref position, magnitude, radius);
 }
 /// <summary>
 /// Both position and force are [In] ref vectors of the same type, so swapping them compiles
 /// without complaint.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_addDirectedForceAtPos")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_addDirectedForceAtPos_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 position, [In] ref NxVec3 force, float radius, NxForceMode mode);
 ///<summary>Calls the abstract member addDirectedForceAtPos.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::addDirectedForceAtPos(const NxVec3&amp; position, const NxVec3&amp; force, NxReal radius, NxForceMode mode = NX_FORCE)</c></para>
/// </summary>
 public virtual  void addDirectedForceAtPos(ref NxVec3 position, ref NxVec3 force, float radius, NxForceMode mode)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Both vectors go by reference, and the radius and mode follow by value.
      NxCloth_addDirectedForceAtPos_INVOKE(ClassPointer, doSetFunctionPointers, ref position, ref force, radius, mode);
 }

 private addDirectedForceAtPos_93_delegate addDirectedForceAtPos_93_delegatefield;

 //Method pointer
 private delegate void addDirectedForceAtPos_93_delegate([In] ref NxVec3 position, [In] ref NxVec3 force, float radius, NxForceMode mode);

 /// <summary>
 /// Bound by addDirectedForceAtPos_93_delegate, the four-parameter form.
 /// </summary>
 private void addDirectedForceAtPos_virtual([In] ref NxVec3 position, [In] ref NxVec3 force, float radius, NxForceMode mode)
 {
  addDirectedForceAtPos(ref position, ref force, radius, mode);
 }
 /// <summary>
 /// Mode-less overload bound to the _1 export.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_addDirectedForceAtPos_1")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_addDirectedForceAtPos_1_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 position, [In] ref NxVec3 force, float radius);
 ///<summary>Calls the abstract member addDirectedForceAtPos.
///<para><c>C++ Declaration:</c><br/><c>virtual  void NxCloth::addDirectedForceAtPos(const NxVec3&amp; position, const NxVec3&amp; force, NxReal radius)</c></para>
/// </summary>
 public virtual  void addDirectedForceAtPos(ref NxVec3 position, ref NxVec3 force, float radius)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // Forwards both vectors and the radius.
      NxCloth_addDirectedForceAtPos_1_INVOKE(ClassPointer, doSetFunctionPointers, ref position, ref force, radius);
 }

 private addDirectedForceAtPos_94_delegate addDirectedForceAtPos_94_delegatefield;

 //Method pointer
 private delegate void addDirectedForceAtPos_94_delegate([In] ref NxVec3 position, [In] ref NxVec3 force, float radius);

 /// <summary>
 /// Bound by addDirectedForceAtPos_94_delegate.
 /// </summary>
 private void addDirectedForceAtPos_virtual([In] ref NxVec3 position, [In] ref NxVec3 force, float radius)
 {
  addDirectedForceAtPos(ref position, ref force, radius);
 }
 /// <summary>
 /// nb is marshaled in both directions, while indices is a by-reference array marked [In].
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_overlapAABBTriangles")]
 [SuppressUnmanagedCodeSecurity]
 private static extern bool NxCloth_overlapAABBTriangles_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef bounds, [In, Out] ref uint nb, [In] ref uint[] indices);
 ///<summary>Calls the abstract member overlapAABBTriangles.
///<para><c>C++ Declaration:</c><br/><c>virtual  bool NxCloth::overlapAABBTriangles(const NxBounds3&amp; bounds, NxU32&amp; nb, const NxU32*&amp; indices) = 0</c></para>
/// </summary>
 public virtual  bool overlapAABBTriangles(NxBounds3 bounds, ref uint nb, ref uint[] indices)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // bounds becomes a handle or NullRef, nb and indices are passed by reference, and the bool
    // result is returned as is.
    bool retval=NxCloth_overlapAABBTriangles_INVOKE(ClassPointer, doSetFunctionPointers, bounds!=null?bounds.ClassPointer:DoxyBindObject.NullRef, ref nb, ref indices);

  return retval;
 }

 private overlapAABBTriangles_95_delegate overlapAABBTriangles_95_delegatefield;

 //Method pointer
 private delegate bool overlapAABBTriangles_95_delegate(IntPtr bounds, [In, Out] ref uint nb, [In] ref uint[] indices);

 /// <summary>
 /// Wraps the bounds pointer and forwards both references to the override.
 /// </summary>
 private bool overlapAABBTriangles_virtual(IntPtr bounds, [In, Out] ref uint nb, [In] ref uint[] indices)
 {
  return overlapAABBTriangles(NxBounds3.GetClass(bounds), ref nb, ref indices);
 }
 /// <summary>
 /// Returns a raw scene pointer, wrapped on the managed side.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getScene")]
 [SuppressUnmanagedCodeSecurity]
 private static extern IntPtr NxCloth_getScene_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getScene.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxScene* NxCloth::getScene() = 0</c></para>
/// </summary>
 public virtual  NxScene getScene()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // The pointer is converted with NxScene.GetClass, so the caller gets a wrapper.
    NxScene retval=NxScene.GetClass(NxCloth_getScene_INVOKE(ClassPointer, doSetFunctionPointers));

  return retval;
 }

 private getScene_96_delegate getScene_96_delegatefield;

 //Method pointer
 private delegate IntPtr getScene_96_delegate();

 /// <summary>
 /// The override must return a non-null scene, since its handle is read without a check.
 /// </summary>
 private IntPtr getScene_virtual()
 {
  return getScene().ClassPointer.Handle;
 }
 /// <summary>
 /// The export's char pointer result is marshaled into a managed string.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getName")]
 [SuppressUnmanagedCodeSecurity]
 private static extern string NxCloth_getName_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getName.
///<para><c>C++ Declaration:</c><br/><c>virtual  const char* NxCloth::getName() = 0</c></para>
/// </summary>
 public virtual  string getName()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Returns that string directly; the wrapper keeps no copy of the name.
    string retval=NxCloth_getName_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getName_97_delegate getName_97_delegatefield;

 //Method pointer
 private delegate string getName_97_delegate();

 /// <summary>
 /// Returns the override's string to native code through the delegate's string marshaling.
 /// </summary>
 private string getName_virtual()
 {
  return getName();
 }
 /// <summary>
 /// Returns a raw compartment pointer.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getCompartment")]
 [SuppressUnmanagedCodeSecurity]
 private static extern IntPtr NxCloth_getCompartment_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getCompartment.
///<para><c>C++ Declaration:</c><br/><c>virtual  const NxCompartment* NxCloth::getCompartment() const = 0</c></para>
/// </summary>
 public virtual  NxCompartment getCompartment()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Wrapped through NxCompartment.GetClass before it reaches the caller.
    NxCompartment retval=NxCompartment.GetClass(NxCloth_getCompartment_INVOKE(ClassPointer, doSetFunctionPointers));

  return retval;
 }

 private getCompartment_98_delegate getCompartment_98_delegatefield;

 //Method pointer
 private delegate IntPtr getCompartment_98_delegate();

 /// <summary>
 /// The override's compartment must not be null, because its handle is read directly.
 /// </summary>
 private IntPtr getCompartment_virtual()
 {
  return getCompartment().ClassPointer.Handle;
 }
 /// <summary>
 /// Returns a uint read from native code.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getPPUTime")]
 [SuppressUnmanagedCodeSecurity]
 private static extern uint NxCloth_getPPUTime_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getPPUTime.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxU32 NxCloth::getPPUTime() = 0</c></para>
/// </summary>
 public virtual  uint getPPUTime()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Queried on each call.
    uint retval=NxCloth_getPPUTime_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getPPUTime_99_delegate getPPUTime_99_delegatefield;

 //Method pointer
 private delegate uint getPPUTime_99_delegate();

 /// <summary>
 /// Returns the override's uint.
 /// </summary>
 private uint getPPUTime_virtual()
 {
  return getPPUTime();
 }
 /// <summary>
 /// Returns a ushort from the native object.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_getForceFieldMaterial")]
 [SuppressUnmanagedCodeSecurity]
 private static extern ushort NxCloth_getForceFieldMaterial_INVOKE(HandleRef classPointer, bool call_explicit);
 ///<summary>Calls the abstract member getForceFieldMaterial.
///<para><c>C++ Declaration:</c><br/><c>virtual  NxU16 getForceFieldMaterial() = 0</c></para>
/// </summary>
 public virtual  ushort getForceFieldMaterial()
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

    // Read fresh through the export.
    ushort retval=NxCloth_getForceFieldMaterial_INVOKE(ClassPointer, doSetFunctionPointers);

  return retval;
 }

 private getForceFieldMaterial_100_delegate getForceFieldMaterial_100_delegatefield;

 //Method pointer
 private delegate ushort getForceFieldMaterial_100_delegate();

 /// <summary>
 /// Returns the override's ushort to native code.
 /// </summary>
 private ushort getForceFieldMaterial_virtual()
 {
  return getForceFieldMaterial();
 }
 /// <summary>
 /// The single ushort parameter keeps the name unknown7 from the native declaration.
 /// </summary>
 [DllImport("PhysX.dll", EntryPoint="NxCloth_setForceFieldMaterial")]
 [SuppressUnmanagedCodeSecurity]
 private static extern void NxCloth_setForceFieldMaterial_INVOKE(HandleRef classPointer, bool call_explicit, ushort unknown7);
 ///<summary>Calls the abstract member setForceFieldMaterial.
///<para><c>C++ Declaration:</c><br/><c>virtual  void setForceFieldMaterial(NxU16 unknown7) = 0</c></para>
/// </summary>
 public virtual  void setForceFieldMaterial(ushort unknown7)
 {
  if(doSetFunctionPointers) throw new System.NotSupportedException("Cannot call abstract base member");

      // unknown7 is forwarded without checks.
      NxCloth_setForceFieldMaterial_INVOKE(ClassPointer, doSetFunctionPointers, unknown7);
 }

 private setForceFieldMaterial_101_delegate setForceFieldMaterial_101_delegatefield;

 //Method pointer
 private delegate void setForceFieldMaterial_101_delegate(ushort unknown7);

 /// <summary>
 /// Routes table calls to the subclass override.
 /// </summary>
 private void setForceFieldMaterial_virtual(ushort unknown7)
 {
  setForceFieldMaterial(unknown7);
 }

//End methods
//Begin internalmethods_and_attachments (id=define_internalmethods)

 protected override void SetPointer(IntPtr ptr)
 {
  // The base stores the handle first; only then is this wrapper recorded under the same pointer.
  base.SetPointer(ptr);
  // Stored as a WeakReference so the table does not keep the wrapper alive. Assigning through the
  // indexer replaces any older entry for the same pointer instead of throwing on a duplicate key.
  database[ptr] = new WeakReference(this);
 }

 /// <summary>
 /// Releases unmanaged resources associated with this class.
 /// </summary>
 public override void Dispose()
 {
  // unregister from database
  database.Remove(ClassPointer.Handle);
  // The entry was removed above while ClassPointer still gave the handle it was keyed under; only
  // then does the base release its resources.
  base.Dispose();
 }


 /// <exclude />
 public static new NxCloth GetClass(IntPtr ptr)
 {
  // A zero pointer means there is no native object, so nothing is looked up or created.
  if (ptr == IntPtr.Zero) return null;
  // A live entry returns the recorded wrapper, which may be a subclass instance whose overrides
  // stay in effect. A missing or dead entry falls through.
  if (database.ContainsKey(ptr) && database[ptr].IsAlive) return (NxCloth)database[ptr].Target;
  // Otherwise a new wrapper is made over the existing pointer. It creates no native object and
  // sends no callback table.
  return new NxCloth(ptr);
 }

 /// <exclude />
 protected override  List<IntPtr>  CreateFunctionPointers()
 {
  // Base entries come first and the 102 below are appended after them. For example, if the base
  // list held three pointers, saveToDesc would sit at index 3 and setForceFieldMaterial at index
  // 104.
  List<IntPtr> funcs=base.CreateFunctionPointers();
//(id=pureinterfaces_getstruct_def_cs)

  //pointer for saveToDesc
  saveToDesc_0_delegatefield = new saveToDesc_0_delegate(saveToDesc_virtual);
  // Offset 0 past the base entries. The pointer is taken from the stored field, so the delegate
  // stays rooted by this object.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(saveToDesc_0_delegatefield));

  //pointer for getClothMesh
  getClothMesh_1_delegatefield = new getClothMesh_1_delegate(getClothMesh_virtual);
  // Offset 1, which reaches getClothMesh_virtual.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getClothMesh_1_delegatefield));

  //pointer for setBendingStiffness
  setBendingStiffness_2_delegatefield = new setBendingStiffness_2_delegate(setBendingStiffness_virtual);
  // Offset 2, setBendingStiffness; each delegate's numeric suffix equals its offset.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setBendingStiffness_2_delegatefield));

  //pointer for getBendingStiffness
  getBendingStiffness_3_delegatefield = new getBendingStiffness_3_delegate(getBendingStiffness_virtual);
  // Offset 3, getBendingStiffness.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getBendingStiffness_3_delegatefield));

  //pointer for setStretchingStiffness
  setStretchingStiffness_4_delegatefield = new setStretchingStiffness_4_delegate(setStretchingStiffness_virtual);
  // Offset 4, setStretchingStiffness.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setStretchingStiffness_4_delegatefield));

  //pointer for getStretchingStiffness
  getStretchingStiffness_5_delegatefield = new getStretchingStiffness_5_delegate(getStretchingStiffness_virtual);
  // Offset 5, getStretchingStiffness.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getStretchingStiffness_5_delegatefield));

  //pointer for setDampingCoefficient
  setDampingCoefficient_6_delegatefield = new setDampingCoefficient_6_delegate(setDampingCoefficient_virtual);
  // Offset 6, setDampingCoefficient.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setDampingCoefficient_6_delegatefield));

  //pointer for getDampingCoefficient
  getDampingCoefficient_7_delegatefield = new getDampingCoefficient_7_delegate(getDampingCoefficient_virtual);
  // Offset 7, getDampingCoefficient.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getDampingCoefficient_7_delegatefield));

  //pointer for setFriction
  setFriction_8_delegatefield = new setFriction_8_delegate(setFriction_virtual);
  // Offset 8, setFriction.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setFriction_8_delegatefield));

  //pointer for getFriction
  getFriction_9_delegatefield = new getFriction_9_delegate(getFriction_virtual);
  // Offset 9, getFriction.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getFriction_9_delegatefield));

  //pointer for setPressure
  setPressure_10_delegatefield = new setPressure_10_delegate(setPressure_virtual);
  // Offset 10, setPressure.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setPressure_10_delegatefield));

  //pointer for getPressure
  getPressure_11_delegatefield = new getPressure_11_delegate(getPressure_virtual);
  // Offset 11, getPressure.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getPressure_11_delegatefield));

  //pointer for setTearFactor
  setTearFactor_12_delegatefield = new setTearFactor_12_delegate(setTearFactor_virtual);
  // Offset 12, setTearFactor.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setTearFactor_12_delegatefield));

  //pointer for getTearFactor
  getTearFactor_13_delegatefield = new getTearFactor_13_delegate(getTearFactor_virtual);
  // Offset 13, getTearFactor.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getTearFactor_13_delegatefield));

  //pointer for setAttachmentTearFactor
  setAttachmentTearFactor_14_delegatefield = new setAttachmentTearFactor_14_delegate(setAttachmentTearFactor_virtual);
  // Offset 14, setAttachmentTearFactor.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setAttachmentTearFactor_14_delegatefield));

  //pointer for getAttachmentTearFactor
  getAttachmentTearFactor_15_delegatefield = new getAttachmentTearFactor_15_delegate(getAttachmentTearFactor_virtual);
  // Offset 15, getAttachmentTearFactor.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getAttachmentTearFactor_15_delegatefield));

  //pointer for setThickness
  setThickness_16_delegatefield = new setThickness_16_delegate(setThickness_virtual);
  // Offset 16, setThickness.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setThickness_16_delegatefield));

  //pointer for getThickness
  getThickness_17_delegatefield = new getThickness_17_delegate(getThickness_virtual);
  // Offset 17, getThickness.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getThickness_17_delegatefield));

  //pointer for getDensity
  getDensity_18_delegatefield = new getDensity_18_delegate(getDensity_virtual);
  // Offset 18, getDensity, which has no setter entry.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getDensity_18_delegatefield));

  //pointer for getRelativeGridSpacing
  getRelativeGridSpacing_19_delegatefield = new getRelativeGridSpacing_19_delegate(getRelativeGridSpacing_virtual);
  // Offset 19, getRelativeGridSpacing.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getRelativeGridSpacing_19_delegatefield));

  //pointer for getSolverIterations
  getSolverIterations_20_delegatefield = new getSolverIterations_20_delegate(getSolverIterations_virtual);
  // Offset 20, getSolverIterations.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getSolverIterations_20_delegatefield));

  //pointer for setSolverIterations
  setSolverIterations_21_delegatefield = new setSolverIterations_21_delegate(setSolverIterations_virtual);
  // Offset 21, setSolverIterations, placed after its getter.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setSolverIterations_21_delegatefield));

  //pointer for getWorldBounds
  getWorldBounds_22_delegatefield = new getWorldBounds_22_delegate(getWorldBounds_virtual);
  // Offset 22, getWorldBounds.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getWorldBounds_22_delegatefield));

  //pointer for attachToShape
  attachToShape_23_delegatefield = new attachToShape_23_delegate(attachToShape_virtual);
  // Offset 23, attachToShape.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(attachToShape_23_delegatefield));

  //pointer for attachToCollidingShapes
  attachToCollidingShapes_24_delegatefield = new attachToCollidingShapes_24_delegate(attachToCollidingShapes_virtual);
  // Offset 24, attachToCollidingShapes.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(attachToCollidingShapes_24_delegatefield));

  //pointer for detachFromShape
  detachFromShape_25_delegatefield = new detachFromShape_25_delegate(detachFromShape_virtual);
  // Offset 25, detachFromShape.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(detachFromShape_25_delegatefield));

  //pointer for attachVertexToShape
  attachVertexToShape_26_delegatefield = new attachVertexToShape_26_delegate(attachVertexToShape_virtual);
  // Offset 26, attachVertexToShape.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(attachVertexToShape_26_delegatefield));

  //pointer for attachVertexToGlobalPosition
  attachVertexToGlobalPosition_27_delegatefield = new attachVertexToGlobalPosition_27_delegate(attachVertexToGlobalPosition_virtual);
  // Offset 27, attachVertexToGlobalPosition.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(attachVertexToGlobalPosition_27_delegatefield));

  //pointer for freeVertex
  freeVertex_28_delegatefield = new freeVertex_28_delegate(freeVertex_virtual);
  // Offset 28, freeVertex.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(freeVertex_28_delegatefield));

  //pointer for dominateVertex
  dominateVertex_29_delegatefield = new dominateVertex_29_delegate(dominateVertex_virtual);
  // Offset 29, dominateVertex.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(dominateVertex_29_delegatefield));

  //pointer for getVertexAttachmentStatus
  getVertexAttachmentStatus_30_delegatefield = new getVertexAttachmentStatus_30_delegate(getVertexAttachmentStatus_virtual);
  // Offset 30, getVertexAttachmentStatus.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getVertexAttachmentStatus_30_delegatefield));

  //pointer for getVertexAttachmentShape
  getVertexAttachmentShape_31_delegatefield = new getVertexAttachmentShape_31_delegate(getVertexAttachmentShape_virtual);
  // Offset 31, getVertexAttachmentShape.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getVertexAttachmentShape_31_delegatefield));

  //pointer for getVertexAttachmentPosition
  getVertexAttachmentPosition_32_delegatefield = new getVertexAttachmentPosition_32_delegate(getVertexAttachmentPosition_virtual);
  // Offset 32, getVertexAttachmentPosition.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getVertexAttachmentPosition_32_delegatefield));

  //pointer for attachToCore
  attachToCore_33_delegatefield = new attachToCore_33_delegate(attachToCore_virtual);
  // Offset 33, the four-argument attachToCore.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(attachToCore_33_delegatefield));

  //pointer for attachToCore
  attachToCore_34_delegatefield = new attachToCore_34_delegate(attachToCore_virtual);
  // Offset 34, the three-argument attachToCore; the same method name resolves to a different
  // overload through the delegate type.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(attachToCore_34_delegatefield));

  //pointer for attachToCore
  attachToCore_35_delegatefield = new attachToCore_35_delegate(attachToCore_virtual);
  // Offset 35, the two-argument attachToCore.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(attachToCore_35_delegatefield));

  //pointer for tearVertex
  tearVertex_36_delegatefield = new tearVertex_36_delegate(tearVertex_virtual);
  // Offset 36, tearVertex.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(tearVertex_36_delegatefield));

  //pointer for raycast
  raycast_37_delegatefield = new raycast_37_delegate(raycast_virtual);
  // Offset 37, raycast.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(raycast_37_delegatefield));

  //pointer for setGroup
  setGroup_38_delegatefield = new setGroup_38_delegate(setGroup_virtual);
  // Offset 38, setGroup.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setGroup_38_delegatefield));

  //pointer for getGroup
  getGroup_39_delegatefield = new getGroup_39_delegate(getGroup_virtual);
  // Offset 39, getGroup.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getGroup_39_delegatefield));

  //pointer for setGroupsMask
  setGroupsMask_40_delegatefield = new setGroupsMask_40_delegate(setGroupsMask_virtual);
  // Offset 40, setGroupsMask.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setGroupsMask_40_delegatefield));

  //pointer for getGroupsMask
  getGroupsMask_41_delegatefield = new getGroupsMask_41_delegate(getGroupsMask_virtual);
  // Offset 41, getGroupsMask.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getGroupsMask_41_delegatefield));

  //pointer for setMeshData
  setMeshData_42_delegatefield = new setMeshData_42_delegate(setMeshData_virtual);
  // Offset 42, setMeshData.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setMeshData_42_delegatefield));

  //pointer for getMeshData
  getMeshData_43_delegatefield = new getMeshData_43_delegate(getMeshData_virtual);
  // Offset 43, getMeshData.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getMeshData_43_delegatefield));

  //pointer for setValidBounds
  setValidBounds_44_delegatefield = new setValidBounds_44_delegate(setValidBounds_virtual);
  // Offset 44, setValidBounds.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setValidBounds_44_delegatefield));

  //pointer for getValidBounds
  getValidBounds_45_delegatefield = new getValidBounds_45_delegate(getValidBounds_virtual);
  // Offset 45, getValidBounds.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getValidBounds_45_delegatefield));

  //pointer for setPosition
  setPosition_46_delegatefield = new setPosition_46_delegate(setPosition_virtual);
  // Offset 46, setPosition.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setPosition_46_delegatefield));

  //pointer for setPositions
  setPositions_47_delegatefield = new setPositions_47_delegate(setPositions_virtual);
  // Offset 47, setPositions with a stride.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setPositions_47_delegatefield));

  //pointer for setPositions
  setPositions_48_delegatefield = new setPositions_48_delegate(setPositions_virtual);
  // Offset 48, setPositions without a stride.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setPositions_48_delegatefield));

  //pointer for getPosition
  getPosition_49_delegatefield = new getPosition_49_delegate(getPosition_virtual);
  // Offset 49, getPosition.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getPosition_49_delegatefield));

  //pointer for getPositions
  getPositions_50_delegatefield = new getPositions_50_delegate(getPositions_virtual);
  // Offset 50, getPositions with a stride.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getPositions_50_delegatefield));

  //pointer for getPositions
  getPositions_51_delegatefield = new getPositions_51_delegate(getPositions_virtual);
  // Offset 51, getPositions without a stride.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getPositions_51_delegatefield));

  //pointer for setVelocity
  setVelocity_52_delegatefield = new setVelocity_52_delegate(setVelocity_virtual);
  // Offset 52, setVelocity.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setVelocity_52_delegatefield));

  //pointer for setVelocities
  setVelocities_53_delegatefield = new setVelocities_53_delegate(setVelocities_virtual);
  // Offset 53, setVelocities with a stride.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setVelocities_53_delegatefield));

  //pointer for setVelocities
  setVelocities_54_delegatefield = new setVelocities_54_delegate(setVelocities_virtual);
  // Offset 54, setVelocities without a stride.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setVelocities_54_delegatefield));

  //pointer for getVelocity
  getVelocity_55_delegatefield = new getVelocity_55_delegate(getVelocity_virtual);
  // Offset 55, getVelocity.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getVelocity_55_delegatefield));

  //pointer for getVelocities
  getVelocities_56_delegatefield = new getVelocities_56_delegate(getVelocities_virtual);
  // Offset 56, getVelocities with a stride.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getVelocities_56_delegatefield));

  //pointer for getVelocities
  getVelocities_57_delegatefield = new getVelocities_57_delegate(getVelocities_virtual);
  // Offset 57, getVelocities without a stride.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getVelocities_57_delegatefield));

  //pointer for getNumberOfParticles
  getNumberOfParticles_58_delegatefield = new getNumberOfParticles_58_delegate(getNumberOfParticles_virtual);
  // Offset 58, getNumberOfParticles.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getNumberOfParticles_58_delegatefield));

  //pointer for queryShapePointers
  queryShapePointers_59_delegatefield = new queryShapePointers_59_delegate(queryShapePointers_virtual);
  // Offset 59, queryShapePointers.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(queryShapePointers_59_delegatefield));

  //pointer for getStateByteSize
  getStateByteSize_60_delegatefield = new getStateByteSize_60_delegate(getStateByteSize_virtual);
  // Offset 60, getStateByteSize.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getStateByteSize_60_delegatefield));

  //pointer for getShapePointers
  getShapePointers_61_delegatefield = new getShapePointers_61_delegate(getShapePointers_virtual);
  // Offset 61, getShapePointers with flags.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getShapePointers_61_delegatefield));

  //pointer for getShapePointers
  getShapePointers_62_delegatefield = new getShapePointers_62_delegate(getShapePointers_virtual);
  // Offset 62, getShapePointers without flags.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getShapePointers_62_delegatefield));

  //pointer for setShapePointers
  setShapePointers_63_delegatefield = new setShapePointers_63_delegate(setShapePointers_virtual);
  // Offset 63, setShapePointers.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setShapePointers_63_delegatefield));

  //pointer for saveStateToStream
  saveStateToStream_64_delegatefield = new saveStateToStream_64_delegate(saveStateToStream_virtual);
  // Offset 64, saveStateToStream with permute.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(saveStateToStream_64_delegatefield));

  //pointer for saveStateToStream
  saveStateToStream_65_delegatefield = new saveStateToStream_65_delegate(saveStateToStream_virtual);
  // Offset 65, saveStateToStream without permute.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(saveStateToStream_65_delegatefield));

  //pointer for loadStateFromStream
  loadStateFromStream_66_delegatefield = new loadStateFromStream_66_delegate(loadStateFromStream_virtual);
  // Offset 66, loadStateFromStream.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(loadStateFromStream_66_delegatefield));

  //pointer for setCollisionResponseCoefficient
  setCollisionResponseCoefficient_67_delegatefield = new setCollisionResponseCoefficient_67_delegate(setCollisionResponseCoefficient_virtual);
  // Offset 67, setCollisionResponseCoefficient.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setCollisionResponseCoefficient_67_delegatefield));

  //pointer for getCollisionResponseCoefficient
  getCollisionResponseCoefficient_68_delegatefield = new getCollisionResponseCoefficient_68_delegate(getCollisionResponseCoefficient_virtual);
  // Offset 68, getCollisionResponseCoefficient.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getCollisionResponseCoefficient_68_delegatefield));

  //pointer for setAttachmentResponseCoefficient
  setAttachmentResponseCoefficient_69_delegatefield = new setAttachmentResponseCoefficient_69_delegate(setAttachmentResponseCoefficient_virtual);
  // Offset 69, setAttachmentResponseCoefficient.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setAttachmentResponseCoefficient_69_delegatefield));

  //pointer for getAttachmentResponseCoefficient
  getAttachmentResponseCoefficient_70_delegatefield = new getAttachmentResponseCoefficient_70_delegate(getAttachmentResponseCoefficient_virtual);
  // Offset 70, getAttachmentResponseCoefficient.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getAttachmentResponseCoefficient_70_delegatefield));

  //pointer for setFromFluidResponseCoefficient
  setFromFluidResponseCoefficient_71_delegatefield = new setFromFluidResponseCoefficient_71_delegate(setFromFluidResponseCoefficient_virtual);
  // Offset 71, setFromFluidResponseCoefficient.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setFromFluidResponseCoefficient_71_delegatefield));

  //pointer for getFromFluidResponseCoefficient
  getFromFluidResponseCoefficient_72_delegatefield = new getFromFluidResponseCoefficient_72_delegate(getFromFluidResponseCoefficient_virtual);
  // Offset 72, getFromFluidResponseCoefficient.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getFromFluidResponseCoefficient_72_delegatefield));

  //pointer for setToFluidResponseCoefficient
  setToFluidResponseCoefficient_73_delegatefield = new setToFluidResponseCoefficient_73_delegate(setToFluidResponseCoefficient_virtual);
  // Offset 73, setToFluidResponseCoefficient.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setToFluidResponseCoefficient_73_delegatefield));

  //pointer for getToFluidResponseCoefficient
  getToFluidResponseCoefficient_74_delegatefield = new getToFluidResponseCoefficient_74_delegate(getToFluidResponseCoefficient_virtual);
  // Offset 74, getToFluidResponseCoefficient.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getToFluidResponseCoefficient_74_delegatefield));

  //pointer for setExternalAcceleration
  setExternalAcceleration_75_delegatefield = new setExternalAcceleration_75_delegate(setExternalAcceleration_virtual);
  // Offset 75, setExternalAcceleration.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setExternalAcceleration_75_delegatefield));

  //pointer for getExternalAcceleration
  getExternalAcceleration_76_delegatefield = new getExternalAcceleration_76_delegate(getExternalAcceleration_virtual);
  // Offset 76, getExternalAcceleration.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getExternalAcceleration_76_delegatefield));

  //pointer for setMinAdhereVelocity
  setMinAdhereVelocity_77_delegatefield = new setMinAdhereVelocity_77_delegate(setMinAdhereVelocity_virtual);
  // Offset 77, setMinAdhereVelocity.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setMinAdhereVelocity_77_delegatefield));

  //pointer for getMinAdhereVelocity
  getMinAdhereVelocity_78_delegatefield = new getMinAdhereVelocity_78_delegate(getMinAdhereVelocity_virtual);
  // Offset 78, getMinAdhereVelocity.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getMinAdhereVelocity_78_delegatefield));

  //pointer for setWindAcceleration
  setWindAcceleration_79_delegatefield = new setWindAcceleration_79_delegate(setWindAcceleration_virtual);
  // Offset 79, setWindAcceleration.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setWindAcceleration_79_delegatefield));

  //pointer for getWindAcceleration
  getWindAcceleration_80_delegatefield = new getWindAcceleration_80_delegate(getWindAcceleration_virtual);
  // Offset 80, getWindAcceleration.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getWindAcceleration_80_delegatefield));

  //pointer for isSleeping
  isSleeping_81_delegatefield = new isSleeping_81_delegate(isSleeping_virtual);
  // Offset 81, isSleeping.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(isSleeping_81_delegatefield));

  //pointer for getSleepLinearVelocity
  getSleepLinearVelocity_82_delegatefield = new getSleepLinearVelocity_82_delegate(getSleepLinearVelocity_virtual);
  // Offset 82, getSleepLinearVelocity; here the getter comes before its setter.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getSleepLinearVelocity_82_delegatefield));

  //pointer for setSleepLinearVelocity
  setSleepLinearVelocity_83_delegatefield = new setSleepLinearVelocity_83_delegate(setSleepLinearVelocity_virtual);
  // Offset 83, setSleepLinearVelocity.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setSleepLinearVelocity_83_delegatefield));

  //pointer for wakeUp
  wakeUp_84_delegatefield = new wakeUp_84_delegate(wakeUp_virtual);
  // Offset 84, wakeUp.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(wakeUp_84_delegatefield));

  //pointer for putToSleep
  putToSleep_85_delegatefield = new putToSleep_85_delegate(putToSleep_virtual);
  // Offset 85, putToSleep.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(putToSleep_85_delegatefield));

  //pointer for setFlags
  setFlags_86_delegatefield = new setFlags_86_delegate(setFlags_virtual);
  // Offset 86, setFlags.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setFlags_86_delegatefield));

  //pointer for getFlags
  getFlags_87_delegatefield = new getFlags_87_delegate(getFlags_virtual);
  // Offset 87, getFlags.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getFlags_87_delegatefield));

  //pointer for setName
  setName_88_delegatefield = new setName_88_delegate(setName_virtual);
  // Offset 88, setName; the class binds no getName setter pair here, and getName comes much later.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setName_88_delegatefield));

  //pointer for addForceAtVertex
  addForceAtVertex_89_delegatefield = new addForceAtVertex_89_delegate(addForceAtVertex_virtual);
  // Offset 89, addForceAtVertex with mode.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(addForceAtVertex_89_delegatefield));

  //pointer for addForceAtVertex
  addForceAtVertex_90_delegatefield = new addForceAtVertex_90_delegate(addForceAtVertex_virtual);
  // Offset 90, addForceAtVertex without mode.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(addForceAtVertex_90_delegatefield));

  //pointer for addForceAtPos
  addForceAtPos_91_delegatefield = new addForceAtPos_91_delegate(addForceAtPos_virtual);
  // Offset 91, addForceAtPos with mode.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(addForceAtPos_91_delegatefield));

  //pointer for addForceAtPos
  addForceAtPos_92_delegatefield = new addForceAtPos_92_delegate(addForceAtPos_virtual);
  // Offset 92, addForceAtPos without mode.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(addForceAtPos_92_delegatefield));

  //pointer for addDirectedForceAtPos
  addDirectedForceAtPos_93_delegatefield = new addDirectedForceAtPos_93_delegate(addDirectedForceAtPos_virtual);
  // Offset 93, addDirectedForceAtPos with mode.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(addDirectedForceAtPos_93_delegatefield));

  //pointer for addDirectedForceAtPos
  addDirectedForceAtPos_94_delegatefield = new addDirectedForceAtPos_94_delegate(addDirectedForceAtPos_virtual);
  // Offset 94, addDirectedForceAtPos without mode.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(addDirectedForceAtPos_94_delegatefield));

  //pointer for overlapAABBTriangles
  overlapAABBTriangles_95_delegatefield = new overlapAABBTriangles_95_delegate(overlapAABBTriangles_virtual);
  // Offset 95, overlapAABBTriangles.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(overlapAABBTriangles_95_delegatefield));

  //pointer for getScene
  getScene_96_delegatefield = new getScene_96_delegate(getScene_virtual);
  // Offset 96, getScene.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getScene_96_delegatefield));

  //pointer for getName
  getName_97_delegatefield = new getName_97_delegate(getName_virtual);
  // Offset 97, getName, well after setName at offset 88.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getName_97_delegatefield));

  //pointer for getCompartment
  getCompartment_98_delegatefield = new getCompartment_98_delegate(getCompartment_virtual);
  // Offset 98, getCompartment.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getCompartment_98_delegatefield));

  //pointer for getPPUTime
  getPPUTime_99_delegatefield = new getPPUTime_99_delegate(getPPUTime_virtual);
  // Offset 99, getPPUTime.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getPPUTime_99_delegatefield));

  //pointer for getForceFieldMaterial
  getForceFieldMaterial_100_delegatefield = new getForceFieldMaterial_100_delegate(getForceFieldMaterial_virtual);
  // Offset 100, getForceFieldMaterial.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(getForceFieldMaterial_100_delegatefield));

  //pointer for setForceFieldMaterial
  setForceFieldMaterial_101_delegatefield = new setForceFieldMaterial_101_delegate(setForceFieldMaterial_virtual);
  // Offset 101, the last entry, setForceFieldMaterial; the list returned holds the base count plus
  // 102.
  funcs.Add(Marshal.GetFunctionPointerForDelegate(setForceFieldMaterial_101_delegatefield));

//End getstruct_def
  return funcs;
 }
//End internalmethods_and_attachments
}
}
