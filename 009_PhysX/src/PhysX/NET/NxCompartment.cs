/*
 * Wraps a native compartment object from PhysX.dll so managed code can call it and so managed
 * subclasses can override its members. Each public member forwards to a matching exported
 * function, passing the native handle held by the base object. A subclass instance instead creates
 * a native object that calls back into managed code through function pointers built from private
 * `_virtual` forwarders. A static table of weak references maps native pointers back to their
 * wrappers, so `GetClass` can return an existing managed object for a pointer. The order of the
 * callback pointers and of the setup steps in the protected constructor must match what the native
 * side expects.
 */
namespace PhysX.NET
{
/// <summary>
/// Each native member appears as four pieces: a delegate type, a field holding one delegate
/// instance, an imported entry point, and a public virtual wrapper paired with a private `_virtual`
/// forwarder.
/// </summary>
public class NxCompartment : DoxyBindObject
{
/// <summary>
/// Wraps a native object that already exists, such as one returned by `GetClass`.
/// `doSetFunctionPointers` keeps its default here, so every public member goes straight to the
/// native call.
/// </summary>
internal NxCompartment(System.IntPtr ptr) : base(ptr){
}
/// <summary>
/// The signature native code uses when it calls back into a managed override of `getType`.
/// </summary>
private delegate NxCompartmentType getType_0_delegate();
/// <summary>
/// Holds the callback delegate for the life of this object. The runtime does not keep a delegate
/// alive just because native code holds a function pointer made from it, so the field keeps the
/// pointer valid.
/// </summary>
private NxCompartment.getType_0_delegate getType_0_delegatefield;
[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxCompartment_getType")]
[System.Security.SuppressUnmanagedCodeSecurity]
private static extern NxCompartmentType NxCompartment_getType_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
/// <summary>
/// Returns the compartment type from the native object.
/// </summary>
public virtual NxCompartmentType getType(){
// `doSetFunctionPointers` is true only for subclass instances. Reaching this base body then means
// a subclass did not override the member, or called the base version, so it throws instead of
// calling native code.
if (this.doSetFunctionPointers) {
throw new System.NotSupportedException("Cannot call abstract base member");
}
// Past the guard, `doSetFunctionPointers` is false, so `call_explicit` is always passed as false
// from here.
return NxCompartment.NxCompartment_getType_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
}
/// <summary>
/// The target of the function pointer handed to native code. The virtual call dispatches to the
/// subclass override, so native calls reach managed logic.
/// </summary>
private NxCompartmentType getType_virtual(){
return this.getType();
}
private delegate uint getDeviceCode_1_delegate();
private NxCompartment.getDeviceCode_1_delegate getDeviceCode_1_delegatefield;
[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxCompartment_getDeviceCode")]
[System.Security.SuppressUnmanagedCodeSecurity]
private static extern uint NxCompartment_getDeviceCode_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
/// <summary>
/// Returns the device code reported by the native compartment.
/// </summary>
public virtual uint getDeviceCode(){
if (this.doSetFunctionPointers) {
throw new System.NotSupportedException("Cannot call abstract base member");
}
return NxCompartment.NxCompartment_getDeviceCode_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
}
private uint getDeviceCode_virtual(){
return this.getDeviceCode();
}
private delegate float getGridHashCellSize_2_delegate();
private NxCompartment.getGridHashCellSize_2_delegate getGridHashCellSize_2_delegatefield;
[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxCompartment_getGridHashCellSize")]
[System.Security.SuppressUnmanagedCodeSecurity]
private static extern float NxCompartment_getGridHashCellSize_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
/// <summary>
/// Returns the native grid hash cell size.
/// </summary>
public virtual float getGridHashCellSize(){
if (this.doSetFunctionPointers) {
throw new System.NotSupportedException("Cannot call abstract base member");
}
return NxCompartment.NxCompartment_getGridHashCellSize_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
}
private float getGridHashCellSize_virtual(){
return this.getGridHashCellSize();
}
private delegate uint gridHashTablePower_3_delegate();
private NxCompartment.gridHashTablePower_3_delegate gridHashTablePower_3_delegatefield;
[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxCompartment_gridHashTablePower")]
[System.Security.SuppressUnmanagedCodeSecurity]
private static extern uint NxCompartment_gridHashTablePower_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
/// <summary>
/// Returns the value from the native `gridHashTablePower` entry point.
/// </summary>
public virtual uint gridHashTablePower(){
if (this.doSetFunctionPointers) {
throw new System.NotSupportedException("Cannot call abstract base member");
}
return NxCompartment.NxCompartment_gridHashTablePower_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
}
private uint gridHashTablePower_virtual(){
return this.gridHashTablePower();
}
private delegate void setTimeScale_4_delegate(float unknown8);
private NxCompartment.setTimeScale_4_delegate setTimeScale_4_delegatefield;
[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxCompartment_setTimeScale")]
[System.Security.SuppressUnmanagedCodeSecurity]
private static extern void NxCompartment_setTimeScale_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, float unknown8);
/// <summary>
/// Forwards the float argument unchanged to the native time scale setter.
/// </summary>
public virtual void setTimeScale(float unknown8){
if (this.doSetFunctionPointers) {
throw new System.NotSupportedException("Cannot call abstract base member");
}
NxCompartment.NxCompartment_setTimeScale_INVOKE(this.ClassPointer, this.doSetFunctionPointers, unknown8);
}
private void setTimeScale_virtual(float unknown8){
this.setTimeScale(unknown8);
}
private delegate float getTimeScale_5_delegate();
private NxCompartment.getTimeScale_5_delegate getTimeScale_5_delegatefield;
[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxCompartment_getTimeScale")]
[System.Security.SuppressUnmanagedCodeSecurity]
private static extern float NxCompartment_getTimeScale_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
/// <summary>
/// Returns the native time scale.
/// </summary>
public virtual float getTimeScale(){
if (this.doSetFunctionPointers) {
throw new System.NotSupportedException("Cannot call abstract base member");
}
return NxCompartment.NxCompartment_getTimeScale_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
}
private float getTimeScale_virtual(){
return this.getTimeScale();
}
/// <summary>
/// The first of three `setTiming` overloads. Each overload maps to a distinct exported name
/// (`setTiming`, `setTiming_1`, `setTiming_2`), because native exports cannot share one overloaded
/// name.
/// </summary>
private delegate void setTiming_6_delegate(float maxTimestep, uint maxIter, NxTimeStepMethod method);
private NxCompartment.setTiming_6_delegate setTiming_6_delegatefield;
[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxCompartment_setTiming")]
[System.Security.SuppressUnmanagedCodeSecurity]
private static extern void NxCompartment_setTiming_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, float maxTimestep, uint maxIter, NxTimeStepMethod method);
/// <summary>
/// Passes the maximum step, the iteration count and the step method to the native side in one call.
/// </summary>
public virtual void setTiming(float maxTimestep, uint maxIter, NxTimeStepMethod method){
if (this.doSetFunctionPointers) {
throw new System.NotSupportedException("Cannot call abstract base member");
}
NxCompartment.NxCompartment_setTiming_INVOKE(this.ClassPointer, this.doSetFunctionPointers, maxTimestep, maxIter, method);
}
private void setTiming_virtual(float maxTimestep, uint maxIter, NxTimeStepMethod method){
this.setTiming(maxTimestep, maxIter, method);
}
private delegate void setTiming_7_delegate(float maxTimestep, uint maxIter);
private NxCompartment.setTiming_7_delegate setTiming_7_delegatefield;
[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxCompartment_setTiming_1")]
[System.Security.SuppressUnmanagedCodeSecurity]
private static extern void NxCompartment_setTiming_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, float maxTimestep, uint maxIter);
/// <summary>
/// Same as the three-argument overload, but omits `method`, so whatever the native `setTiming_1`
/// export applies is used.
/// </summary>
public virtual void setTiming(float maxTimestep, uint maxIter){
if (this.doSetFunctionPointers) {
throw new System.NotSupportedException("Cannot call abstract base member");
}
NxCompartment.NxCompartment_setTiming_1_INVOKE(this.ClassPointer, this.doSetFunctionPointers, maxTimestep, maxIter);
}
private void setTiming_virtual(float maxTimestep, uint maxIter){
this.setTiming(maxTimestep, maxIter);
}
private delegate void setTiming_8_delegate(float maxTimestep);
private NxCompartment.setTiming_8_delegate setTiming_8_delegatefield;
[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxCompartment_setTiming_2")]
[System.Security.SuppressUnmanagedCodeSecurity]
private static extern void NxCompartment_setTiming_2_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, float maxTimestep);
/// <summary>
/// Supplies only the maximum step and calls the `setTiming_2` export.
/// </summary>
public virtual void setTiming(float maxTimestep){
if (this.doSetFunctionPointers) {
throw new System.NotSupportedException("Cannot call abstract base member");
}
NxCompartment.NxCompartment_setTiming_2_INVOKE(this.ClassPointer, this.doSetFunctionPointers, maxTimestep);
}
private void setTiming_virtual(float maxTimestep){
this.setTiming(maxTimestep);
}
/// <summary>
/// `ref` parameters marked `In, Out` are copied to native code and copied back after the call. That
/// lets native code both read and fill the caller's variables.
/// </summary>
private delegate void getTiming_9_delegate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float maxTimestep, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref uint maxIter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref NxTimeStepMethod method, uint[] numSubSteps);
private NxCompartment.getTiming_9_delegate getTiming_9_delegatefield;
[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxCompartment_getTiming")]
[System.Security.SuppressUnmanagedCodeSecurity]
private static extern void NxCompartment_getTiming_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float maxTimestep, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref uint maxIter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref NxTimeStepMethod method, uint[] numSubSteps);
/// <summary>
/// Fills `maxTimestep`, `maxIter` and `method` through the `ref` arguments. `numSubSteps` is passed
/// as an array, so native code can write into the caller's buffer.
/// </summary>
public virtual void getTiming(ref float maxTimestep, ref uint maxIter, ref NxTimeStepMethod method, uint[] numSubSteps){
if (this.doSetFunctionPointers) {
throw new System.NotSupportedException("Cannot call abstract base member");
}
NxCompartment.NxCompartment_getTiming_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ref maxTimestep, ref maxIter, ref method, numSubSteps);
}
private void getTiming_virtual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float maxTimestep, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref uint maxIter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref NxTimeStepMethod method, uint[] numSubSteps){
this.getTiming(ref maxTimestep, ref maxIter, ref method, numSubSteps);
}
private delegate void getTiming_10_delegate([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float maxTimestep, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref uint maxIter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref NxTimeStepMethod method);
private NxCompartment.getTiming_10_delegate getTiming_10_delegatefield;
[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxCompartment_getTiming_1")]
[System.Security.SuppressUnmanagedCodeSecurity]
private static extern void NxCompartment_getTiming_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float maxTimestep, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref uint maxIter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref NxTimeStepMethod method);
/// <summary>
/// The same as the four-argument `getTiming`, minus the `numSubSteps` array; it calls the
/// `getTiming_1` export.
/// </summary>
public virtual void getTiming(ref float maxTimestep, ref uint maxIter, ref NxTimeStepMethod method){
if (this.doSetFunctionPointers) {
throw new System.NotSupportedException("Cannot call abstract base member");
}
NxCompartment.NxCompartment_getTiming_1_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ref maxTimestep, ref maxIter, ref method);
}
private void getTiming_virtual([System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref float maxTimestep, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref uint maxIter, [System.Runtime.InteropServices.In, System.Runtime.InteropServices.Out] ref NxTimeStepMethod method){
this.getTiming(ref maxTimestep, ref maxIter, ref method);
}
private delegate bool checkResults_11_delegate(bool block);
private NxCompartment.checkResults_11_delegate checkResults_11_delegatefield;
[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxCompartment_checkResults")]
[System.Security.SuppressUnmanagedCodeSecurity]
private static extern bool NxCompartment_checkResults_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, bool block);
/// <summary>
/// Passes `block` through and returns the native boolean result.
/// </summary>
public virtual bool checkResults(bool block){
if (this.doSetFunctionPointers) {
throw new System.NotSupportedException("Cannot call abstract base member");
}
return NxCompartment.NxCompartment_checkResults_INVOKE(this.ClassPointer, this.doSetFunctionPointers, block);
}
private bool checkResults_virtual(bool block){
return this.checkResults(block);
}
private delegate bool fetchResults_12_delegate(bool block);
private NxCompartment.fetchResults_12_delegate fetchResults_12_delegatefield;
[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxCompartment_fetchResults")]
[System.Security.SuppressUnmanagedCodeSecurity]
private static extern bool NxCompartment_fetchResults_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, bool block);
/// <summary>
/// Passes `block` through to the native fetch and returns its boolean result.
/// </summary>
public virtual bool fetchResults(bool block){
if (this.doSetFunctionPointers) {
throw new System.NotSupportedException("Cannot call abstract base member");
}
return NxCompartment.NxCompartment_fetchResults_INVOKE(this.ClassPointer, this.doSetFunctionPointers, block);
}
private bool fetchResults_virtual(bool block){
return this.fetchResults(block);
}
private delegate bool saveToDesc_13_delegate(System.IntPtr desc);
private NxCompartment.saveToDesc_13_delegate saveToDesc_13_delegatefield;
[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxCompartment_saveToDesc")]
[System.Security.SuppressUnmanagedCodeSecurity]
private static extern bool NxCompartment_saveToDesc_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, System.Runtime.InteropServices.HandleRef desc);
/// <summary>
/// Asks the native compartment to write its settings into `desc` and returns the native success
/// flag.
/// </summary>
public virtual bool saveToDesc(NxCompartmentDesc desc){
if (this.doSetFunctionPointers) {
throw new System.NotSupportedException("Cannot call abstract base member");
}
// A null descriptor becomes `DoxyBindObject.NullRef`, so native code receives a null handle
// instead of the call failing in managed code.
return NxCompartment.NxCompartment_saveToDesc_INVOKE(this.ClassPointer, this.doSetFunctionPointers, desc != null ? desc.ClassPointer : DoxyBindObject.NullRef);
}
/// <summary>
/// Native callbacks deliver the descriptor as a raw pointer, so it is turned back into a wrapper
/// with `NxCompartmentDesc.GetClass` before the virtual call.
/// </summary>
private bool saveToDesc_virtual(System.IntPtr desc){
return this.saveToDesc(NxCompartmentDesc.GetClass(desc));
}
private delegate void setFlags_14_delegate(uint flags);
private NxCompartment.setFlags_14_delegate setFlags_14_delegatefield;
[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxCompartment_setFlags")]
[System.Security.SuppressUnmanagedCodeSecurity]
private static extern void NxCompartment_setFlags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, uint flags);
/// <summary>
/// Passes the flag bits through unchanged as a `uint`.
/// </summary>
public virtual void setFlags(uint flags){
if (this.doSetFunctionPointers) {
throw new System.NotSupportedException("Cannot call abstract base member");
}
NxCompartment.NxCompartment_setFlags_INVOKE(this.ClassPointer, this.doSetFunctionPointers, flags);
}
private void setFlags_virtual(uint flags){
this.setFlags(flags);
}
private delegate uint getFlags_15_delegate();
private NxCompartment.getFlags_15_delegate getFlags_15_delegatefield;
[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxCompartment_getFlags")]
[System.Security.SuppressUnmanagedCodeSecurity]
private static extern uint NxCompartment_getFlags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
/// <summary>
/// Returns the native flag bits as a `uint`.
/// </summary>
public virtual uint getFlags(){
if (this.doSetFunctionPointers) {
throw new System.NotSupportedException("Cannot call abstract base member");
}
return NxCompartment.NxCompartment_getFlags_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
}
private uint getFlags_virtual(){
return this.getFlags();
}
/// <summary>
/// `do_override` tells the native constructor whether to build an object that calls back through
/// managed function pointers.
/// </summary>
[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="new_NxCompartment")]
[System.Security.SuppressUnmanagedCodeSecurity]
private static extern System.IntPtr new_NxCompartment_INVOKE(bool do_override);
/// <summary>
/// Runs when `new` is called on this class or a subclass. It starts with a zero pointer and creates
/// the native object itself.
/// </summary>
protected NxCompartment() : base(System.IntPtr.Zero){
// Puts this instance back on the finalizer queue, so finalization still runs for objects built
// through this path.
System.GC.ReRegisterForFinalize(this);
// A subclass is detected by comparing the runtime type. Only then are callbacks set up, so a plain
// `NxCompartment` never pays for delegates.
if (this.GetType() != typeof(NxCompartment)) {
// Must be set before `CreateFunctionPointers` and before any member call. It makes the base public
// members throw and tells the native constructor to expect overrides.
this.doSetFunctionPointers = true;
// `SetPointer` also records this instance in `database`, so pointers passed back from native code
// resolve to this subclass object.
this.SetPointer(NxCompartment.new_NxCompartment_INVOKE(this.doSetFunctionPointers));
// The pointer list depends on this object's delegates, so it can only be built after the native
// object exists.
System.IntPtr[] pointers = this.CreateFunctionPointers().ToArray();
// Hands the whole array to native code by position. The index of each pointer is what binds it to
// a native member.
DoxyBindObject.set_pointers_INVOKE(this.ClassPointer, pointers, pointers.Length);
return;
}
// The non-subclass path, where `doSetFunctionPointers` is still false: no callbacks are
// registered.
this.SetPointer(NxCompartment.new_NxCompartment_INVOKE(this.doSetFunctionPointers));
}
/// <summary>
/// Every pointer assignment goes through here, keeping `database` in step with the handle the base
/// class stores.
/// </summary>
protected override void SetPointer(System.IntPtr ptr){
base.SetPointer(ptr);
// A weak reference lets the wrapper be collected even while its entry remains. The indexer
// overwrites any earlier entry for the same pointer.
NxCompartment.database[ptr] = new System.WeakReference(this);
}
/// <summary>
/// Removes the table entry before base disposal, while `ClassPointer` still holds the old handle.
/// </summary>
public override void Dispose(){
NxCompartment.database.Remove(this.ClassPointer.Handle);
base.Dispose();
}
/// <summary>
/// Static and shared by all instances. Keys are native addresses and values are weak references to
/// the wrappers.
/// </summary>
private static System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference> database = new System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference>();
/// <summary>
/// Maps a native pointer to a managed wrapper, reusing the recorded one when possible.
/// </summary>
public static NxCompartment GetClass(System.IntPtr ptr){
// A zero pointer yields null rather than a wrapper around nothing.
if (ptr == System.IntPtr.Zero) {
return null;
}
System.WeakReference reference;
// A pointer may be present while its wrapper has been collected. `IsAlive` filters out those
// entries, which then fall through to a new wrapper.
if (NxCompartment.database.TryGetValue(ptr, out reference) && reference.IsAlive) {
return (NxCompartment)reference.Target;
}
// Builds a fresh wrapper through the internal constructor. That wrapper has
// `doSetFunctionPointers` false, so its members call native code directly.
return new NxCompartment(ptr);
}
/// <summary>
/// Builds the callback table in a fixed order. The base class's pointers come first, then this
/// class's sixteen in the order `getType` (index 0) through `getFlags` (index 15), which matches
/// the numeric suffixes of the delegate types.
/// </summary>
protected override System.Collections.Generic.List<System.IntPtr> CreateFunctionPointers(){
// Starting from the base list keeps the inherited callbacks at the front. This class's entries are
// appended after them, so reordering any `Add` below shifts every later index.
System.Collections.Generic.List<System.IntPtr> pointers = base.CreateFunctionPointers();
// Each delegate is stored in its field before its pointer is taken. The field keeps the delegate
// alive for as long as native code may call it.
this.getType_0_delegatefield = new NxCompartment.getType_0_delegate(this.getType_virtual);
pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.getType_0_delegatefield));
this.getDeviceCode_1_delegatefield = new NxCompartment.getDeviceCode_1_delegate(this.getDeviceCode_virtual);
pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.getDeviceCode_1_delegatefield));
this.getGridHashCellSize_2_delegatefield = new NxCompartment.getGridHashCellSize_2_delegate(this.getGridHashCellSize_virtual);
pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.getGridHashCellSize_2_delegatefield));
this.gridHashTablePower_3_delegatefield = new NxCompartment.gridHashTablePower_3_delegate(this.gridHashTablePower_virtual);
pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.gridHashTablePower_3_delegatefield));
this.setTimeScale_4_delegatefield = new NxCompartment.setTimeScale_4_delegate(this.setTimeScale_virtual);
pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.setTimeScale_4_delegatefield));
this.getTimeScale_5_delegatefield = new NxCompartment.getTimeScale_5_delegate(this.getTimeScale_virtual);
pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.getTimeScale_5_delegatefield));
// All three `setTiming` delegates bind to `setTiming_virtual`. The C# overload is chosen by each
// delegate type's parameter list, so each native slot reaches the matching overload.
this.setTiming_6_delegatefield = new NxCompartment.setTiming_6_delegate(this.setTiming_virtual);
pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.setTiming_6_delegatefield));
this.setTiming_7_delegatefield = new NxCompartment.setTiming_7_delegate(this.setTiming_virtual);
pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.setTiming_7_delegatefield));
this.setTiming_8_delegatefield = new NxCompartment.setTiming_8_delegate(this.setTiming_virtual);
pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.setTiming_8_delegatefield));
// Like `setTiming`, the two `getTiming` slots bind to different `getTiming_virtual` overloads,
// chosen by parameter count.
this.getTiming_9_delegatefield = new NxCompartment.getTiming_9_delegate(this.getTiming_virtual);
pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.getTiming_9_delegatefield));
this.getTiming_10_delegatefield = new NxCompartment.getTiming_10_delegate(this.getTiming_virtual);
pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.getTiming_10_delegatefield));
this.checkResults_11_delegatefield = new NxCompartment.checkResults_11_delegate(this.checkResults_virtual);
pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.checkResults_11_delegatefield));
this.fetchResults_12_delegatefield = new NxCompartment.fetchResults_12_delegate(this.fetchResults_virtual);
pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.fetchResults_12_delegatefield));
this.saveToDesc_13_delegatefield = new NxCompartment.saveToDesc_13_delegate(this.saveToDesc_virtual);
pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.saveToDesc_13_delegatefield));
this.setFlags_14_delegatefield = new NxCompartment.setFlags_14_delegate(this.setFlags_virtual);
pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.setFlags_14_delegatefield));
this.getFlags_15_delegatefield = new NxCompartment.getFlags_15_delegate(this.getFlags_virtual);
pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.getFlags_15_delegatefield));
// Returns the extended list so a further subclass override can append its own entries after these.
return pointers;
}
}
}
