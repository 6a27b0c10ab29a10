/*
 * Wraps a native force-field object in PhysX.dll so managed code can read and change it, and lets
 * a managed subclass stand in for it when native code calls back. Each public virtual method
 * checks the override flag and then forwards to a DllImport entry point with the wrapper's native
 * pointer. Returned native pointers are turned into wrapper objects through the related classes'
 * GetClass. For a subclass, the constructor builds one delegate per virtual method, converts them
 * to function pointers and hands the array to native code, whose calls land in the private
 * *_virtual methods and are routed back to the overriding members. A static dictionary of weak
 * references maps native pointers to live wrappers so that repeated lookups of one pointer give
 * the same managed instance while it is still alive.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;
namespace PhysX.NET {
/// <summary>
/// There are two ways to get an instance. The protected constructor creates a new native object,
/// while GetClass and the internal pointer constructor wrap one that already exists. The inherited
/// doSetFunctionPointers flag separates the two roles: the code here sets it only when a subclass
/// is constructed. From then on every public method of this class throws instead of reaching the
/// native call, so a subclass has to override each member it expects to be used.
/// </summary>
public class NxForceField : DoxyBindObject {
	#region Function Pointer Delegates
	/// <summary>
	/// Each delegate type mirrors one virtual method's signature, with wrapper-object parameters
	/// and results replaced by raw IntPtr values. The numeric suffix matches the position of that
	/// callback among the pointers CreateFunctionPointers appends after the base class's own.
	/// </summary>
	private delegate void saveToDesc_0_delegate(IntPtr desc);
	/// <summary>
	/// The delegate instances live in instance fields because Marshal.GetFunctionPointerForDelegate
	/// does not keep its delegate alive. Were the delegate only a local, the garbage collector
	/// could reclaim it while native code still held the pointer, and the next callback would jump
	/// into freed code. The same reason holds for every *_delegatefield below.
	/// </summary>
	private saveToDesc_0_delegate saveToDesc_0_delegatefield;
	private delegate NxMat34 getPose_1_delegate();
	private getPose_1_delegate getPose_1_delegatefield;
	private delegate void setPose_2_delegate([In] ref NxMat34 pose);
	private setPose_2_delegate setPose_2_delegatefield;
	private delegate IntPtr getActor_3_delegate();
	private getActor_3_delegate getActor_3_delegatefield;
	private delegate void setActor_4_delegate(IntPtr actor);
	private setActor_4_delegate setActor_4_delegatefield;
	private delegate void setForceFieldKernel_5_delegate(IntPtr kernel);
	private setForceFieldKernel_5_delegate setForceFieldKernel_5_delegatefield;
	private delegate IntPtr getForceFieldKernel_6_delegate();
	private getForceFieldKernel_6_delegate getForceFieldKernel_6_delegatefield;
	private delegate IntPtr getIncludeShapeGroup_7_delegate();
	private getIncludeShapeGroup_7_delegate getIncludeShapeGroup_7_delegatefield;
	private delegate void addShapeGroup_8_delegate(IntPtr group);
	private addShapeGroup_8_delegate addShapeGroup_8_delegatefield;
	private delegate void removeShapeGroup_9_delegate(IntPtr unknown9);
	private removeShapeGroup_9_delegate removeShapeGroup_9_delegatefield;
	private delegate uint getNbShapeGroups_10_delegate();
	private getNbShapeGroups_10_delegate getNbShapeGroups_10_delegatefield;
	private delegate void resetShapeGroupsIterator_11_delegate();
	private resetShapeGroupsIterator_11_delegate resetShapeGroupsIterator_11_delegatefield;
	private delegate IntPtr getNextShapeGroup_12_delegate();
	private getNextShapeGroup_12_delegate getNextShapeGroup_12_delegatefield;
	private delegate UInt16 getGroup_13_delegate();
	private getGroup_13_delegate getGroup_13_delegatefield;
	private delegate void setGroup_14_delegate(UInt16 collisionGroup);
	private setGroup_14_delegate setGroup_14_delegatefield;
	private delegate IntPtr getGroupsMask_15_delegate();
	private getGroupsMask_15_delegate getGroupsMask_15_delegatefield;
	private delegate void setGroupsMask_16_delegate(IntPtr mask);
	private setGroupsMask_16_delegate setGroupsMask_16_delegatefield;
	private delegate NxForceFieldCoordinates getCoordinates_17_delegate();
	private getCoordinates_17_delegate getCoordinates_17_delegatefield;
	private delegate void setCoordinates_18_delegate(NxForceFieldCoordinates coordinates);
	private setCoordinates_18_delegate setCoordinates_18_delegatefield;
	private delegate void setName_19_delegate(string name);
	private setName_19_delegate setName_19_delegatefield;
	private delegate string getName_20_delegate();
	private getName_20_delegate getName_20_delegatefield;
	private delegate NxForceFieldType getFluidType_21_delegate();
	private getFluidType_21_delegate getFluidType_21_delegatefield;
	private delegate void setFluidType_22_delegate(NxForceFieldType t);
	private setFluidType_22_delegate setFluidType_22_delegatefield;
	private delegate NxForceFieldType getClothType_23_delegate();
	private getClothType_23_delegate getClothType_23_delegatefield;
	private delegate void setClothType_24_delegate(NxForceFieldType t);
	private setClothType_24_delegate setClothType_24_delegatefield;
	private delegate NxForceFieldType getSoftBodyType_25_delegate();
	private getSoftBodyType_25_delegate getSoftBodyType_25_delegatefield;
	private delegate void setSoftBodyType_26_delegate(NxForceFieldType t);
	private setSoftBodyType_26_delegate setSoftBodyType_26_delegatefield;
	private delegate NxForceFieldType getRigidBodyType_27_delegate();
	private getRigidBodyType_27_delegate getRigidBodyType_27_delegatefield;
	private delegate void setRigidBodyType_28_delegate(NxForceFieldType t);
	private setRigidBodyType_28_delegate setRigidBodyType_28_delegatefield;
	private delegate UInt32 getFlags_29_delegate();
	private getFlags_29_delegate getFlags_29_delegatefield;
	private delegate void setFlags_30_delegate(UInt32 f);
	private setFlags_30_delegate setFlags_30_delegatefield;
	private delegate void samplePoints_31_delegate(UInt32 numPoints, NxVec3[] points, NxVec3[] velocities, NxVec3[] outForces, NxVec3[] outTorques);
	private samplePoints_31_delegate samplePoints_31_delegatefield;
	private delegate IntPtr getScene_32_delegate();
	private getScene_32_delegate getScene_32_delegatefield;
	private delegate UInt16 getForceFieldVariety_33_delegate();
	private getForceFieldVariety_33_delegate getForceFieldVariety_33_delegatefield;
	private delegate void setForceFieldVariety_34_delegate(UInt16 unknown10);
	private setForceFieldVariety_34_delegate setForceFieldVariety_34_delegatefield;
	#endregion
	#region Methods
	#region PtrToStructureNET classhacks
	/// <summary>
	/// userData is read and written directly on the native object through an exported getter and
	/// setter pair. The property keeps no managed copy, so every read reflects the value currently
	/// stored natively.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "set_NxForceField_userData")]
	private static extern void set_NxForceField_userData_INVOKE(HandleRef classPointer, IntPtr newvalue);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "get_NxForceField_userData")]
	private static extern IntPtr get_NxForceField_userData_INVOKE(HandleRef classPointer);
	/// <summary>
	/// The IntPtr is stored and returned as an opaque value. Nothing here pins, allocates or frees
	/// what it points to, so whoever stores a pointer must keep that memory valid for as long as it
	/// is set.
	/// </summary>
	public IntPtr userData {
		get {
			IntPtr __result0;
			__result0 = get_NxForceField_userData_INVOKE(ClassPointer);
			return __result0;
		}
		set {
			set_NxForceField_userData_INVOKE(ClassPointer, value);
		}
	}
	#endregion
	#region Virtual Constructors
	/// <summary>
	/// Receives the flag the constructor has settled on, which is true only on the subclass path
	/// below.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "new_NxForceField")]
	private static extern IntPtr new_NxForceField_INVOKE(bool do_override);
	/// <summary>
	/// Passes IntPtr.Zero to the base and creates the native object only afterwards, because the
	/// override flag has to be decided before new_NxForceField runs.
	/// </summary>
	protected NxForceField() : base(IntPtr.Zero) {
		// GetType() is the runtime type, so this branch is taken for any class deriving from
		// NxForceField. For example, constructing a class MyField : NxForceField lands here, and
		// only an object whose exact type is NxForceField takes the else branch.
		if (GetType() != typeof(NxForceField)) {
			// The flag must be set before the native constructor and before any callback is
			// registered. From here on, every public method of this class throws for this
			// instance, which leaves the subclass overrides as the only working implementations.
			doSetFunctionPointers = true;
			SetPointer(new_NxForceField_INVOKE(doSetFunctionPointers));
			// The callbacks are built after SetPointer because set_pointers_INVOKE addresses the
			// native object through ClassPointer, which is only valid once SetPointer has run. The
			// array and its length travel together, so a pointer's position in the array is its
			// only identity. Reordering CreateFunctionPointers changes which callback sits in
			// which slot.
			IntPtr[] pointers = CreateFunctionPointers().ToArray();
			set_pointers_INVOKE(ClassPointer, pointers, pointers.Length);
		}
		else {
			// On the plain NxForceField path no callback table is built. The native object is
			// created with the flag's current value, which this constructor leaves untouched here.
			SetPointer(new_NxForceField_INVOKE(doSetFunctionPointers));
		}
		// Re-registers the instance for finalization now that a native pointer is attached.
		// GC.ReRegisterForFinalize undoes any earlier GC.SuppressFinalize on this object, so its
		// finalizer can still run.
		GC.ReRegisterForFinalize(this);
	}
	#endregion
	#region Ptr?
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_saveToDesc")]
	private static extern void NxForceField_saveToDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);
	/// <summary>
	/// Every public method follows this pattern: throw when the flag is set, otherwise call the
	/// native entry point with call_explicit equal to the flag. Because the throw fires whenever
	/// the flag is true, the native call is only ever made with call_explicit false. A null desc is
	/// sent as NullRef instead of being dereferenced.
	/// </summary>
	public virtual void saveToDesc(NxForceFieldDesc desc) {
		// Calling base.saveToDesc from a subclass override raises NotSupportedException. So does
		// any native callback that reaches a member the subclass did not override, since the
		// callback dispatches virtually and ends up here.
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxForceField_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, desc!=null ? desc.ClassPointer : NullRef);
	}
	/// <summary>
	/// Native callback for slot 0. It wraps the raw descriptor pointer through
	/// NxForceFieldDesc.GetClass and dispatches virtually, so the subclass override receives a
	/// managed object rather than an IntPtr.
	/// </summary>
	private void saveToDesc_virtual(IntPtr desc) {
		saveToDesc(NxForceFieldDesc.GetClass(desc));
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_getPose")]
	private static extern NxMat34 NxForceField_getPose_INVOKE(HandleRef classPointer, bool call_explicit);
	/// <summary>
	/// The pose comes back from the native call as an NxMat34 result. Editing the returned value
	/// does not change the force field; the change reaches the native object only through setPose.
	/// </summary>
	public virtual NxMat34 getPose() {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxMat34 __result;
		__result = NxForceField_getPose_INVOKE(ClassPointer, doSetFunctionPointers);
		return __result;
	}
	private NxMat34 getPose_virtual() {
		return getPose();
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_setPose")]
	private static extern void NxForceField_setPose_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxMat34 pose);
	/// <summary>
	/// The [In] attribute on the extern's ref parameter means the marshaler copies nothing back
	/// into pose after the call, so the caller's matrix is left as it was passed.
	/// </summary>
	public virtual void setPose(ref NxMat34 pose) {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxForceField_setPose_INVOKE(ClassPointer, doSetFunctionPointers, ref pose);
	}
	/// <summary>
	/// Callback for slot 2. Native code hands its matrix over by address, and the method forwards
	/// it unchanged to the virtual setPose.
	/// </summary>
	private void setPose_virtual([In] ref NxMat34 pose) {
		setPose(ref pose);
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_getActor")]
	private static extern IntPtr NxForceField_getActor_INVOKE(HandleRef classPointer, bool call_explicit);
	public virtual NxActor getActor() {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxActor __result;
		// The raw actor pointer is handed to NxActor.GetClass, and whatever that returns for the
		// pointer is passed straight back to the caller.
		__result = NxActor.GetClass(NxForceField_getActor_INVOKE(ClassPointer, doSetFunctionPointers));
		return __result;
	}
	private IntPtr getActor_virtual() {
		// Callbacks that return an object reverse the wrapping: they take the override's result
		// and return its native handle. An override used through this table must therefore return
		// a wrapper that has a native pointer. getForceFieldKernel_virtual,
		// getIncludeShapeGroup_virtual, getNextShapeGroup_virtual, getGroupsMask_virtual and
		// getScene_virtual follow the same pattern.
		return getActor().ClassPointer.Handle;
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_setActor")]
	private static extern void NxForceField_setActor_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef actor);
	public virtual void setActor(NxActor actor) {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		// A null actor is sent as NullRef, so the call still reaches native code instead of
		// failing on actor.ClassPointer. Every setter below that takes a wrapper object handles
		// null the same way.
		NxForceField_setActor_INVOKE(ClassPointer, doSetFunctionPointers, actor!=null ? actor.ClassPointer : NullRef);
	}
	private void setActor_virtual(IntPtr actor) {
		// The raw pointer from native code is wrapped through NxActor.GetClass before dispatch, so
		// an override sees an NxActor rather than an IntPtr.
		setActor(NxActor.GetClass(actor));
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_setForceFieldKernel")]
	private static extern void NxForceField_setForceFieldKernel_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef kernel);
	public virtual void setForceFieldKernel(NxForceFieldKernel kernel) {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		// The kernel is passed by its native handle only. This wrapper keeps no managed reference
		// to the kernel object after the call returns.
		NxForceField_setForceFieldKernel_INVOKE(ClassPointer, doSetFunctionPointers, kernel!=null ? kernel.ClassPointer : NullRef);
	}
	private void setForceFieldKernel_virtual(IntPtr kernel) {
		setForceFieldKernel(NxForceFieldKernel.GetClass(kernel));
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_getForceFieldKernel")]
	private static extern IntPtr NxForceField_getForceFieldKernel_INVOKE(HandleRef classPointer, bool call_explicit);
	public virtual NxForceFieldKernel getForceFieldKernel() {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxForceFieldKernel __result;
		// The returned native pointer is mapped through NxForceFieldKernel.GetClass, so the result
		// is whatever wrapper that lookup gives for the pointer.
		__result = NxForceFieldKernel.GetClass(NxForceField_getForceFieldKernel_INVOKE(ClassPointer, doSetFunctionPointers));
		return __result;
	}
	private IntPtr getForceFieldKernel_virtual() {
		return getForceFieldKernel().ClassPointer.Handle;
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_getIncludeShapeGroup")]
	private static extern IntPtr NxForceField_getIncludeShapeGroup_INVOKE(HandleRef classPointer, bool call_explicit);
	public virtual NxForceFieldShapeGroup getIncludeShapeGroup() {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxForceFieldShapeGroup __result;
		// The include group is fetched on every call and wrapped through
		// NxForceFieldShapeGroup.GetClass; nothing is cached on this wrapper.
		__result = NxForceFieldShapeGroup.GetClass(NxForceField_getIncludeShapeGroup_INVOKE(ClassPointer, doSetFunctionPointers));
		return __result;
	}
	private IntPtr getIncludeShapeGroup_virtual() {
		return getIncludeShapeGroup().ClassPointer.Handle;
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_addShapeGroup")]
	private static extern void NxForceField_addShapeGroup_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef group);
	public virtual void addShapeGroup(NxForceFieldShapeGroup group) {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		// Group membership is held by the native object. This wrapper keeps no list of its own, so
		// getNbShapeGroups and the iterator methods report only what native code holds.
		NxForceField_addShapeGroup_INVOKE(ClassPointer, doSetFunctionPointers, group!=null ? group.ClassPointer : NullRef);
	}
	private void addShapeGroup_virtual(IntPtr group) {
		addShapeGroup(NxForceFieldShapeGroup.GetClass(group));
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_removeShapeGroup")]
	private static extern void NxForceField_removeShapeGroup_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef unknown9);
	public virtual void removeShapeGroup(NxForceFieldShapeGroup unknown9) {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		// unknown9 is handled exactly like addShapeGroup's group: its native handle is passed, and
		// null becomes NullRef.
		NxForceField_removeShapeGroup_INVOKE(ClassPointer, doSetFunctionPointers, unknown9!=null ? unknown9.ClassPointer : NullRef);
	}
	private void removeShapeGroup_virtual(IntPtr unknown9) {
		removeShapeGroup(NxForceFieldShapeGroup.GetClass(unknown9));
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_getNbShapeGroups")]
	private static extern UInt32 NxForceField_getNbShapeGroups_INVOKE(HandleRef classPointer, bool call_explicit);
	public virtual uint getNbShapeGroups() {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		uint __result;
		// Each call crosses into PhysX.dll and returns the native count as a uint, with no managed
		// caching between calls.
		__result = NxForceField_getNbShapeGroups_INVOKE(ClassPointer, doSetFunctionPointers);
		return __result;
	}
	private uint getNbShapeGroups_virtual() {
		return getNbShapeGroups();
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_resetShapeGroupsIterator")]
	private static extern void NxForceField_resetShapeGroupsIterator_INVOKE(HandleRef classPointer, bool call_explicit);
	public virtual void resetShapeGroupsIterator() {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		// Neither this method nor getNextShapeGroup stores any managed state. Any iteration
		// position therefore belongs to the native object, not to the caller, and everything
		// holding this wrapper sees the same position.
		NxForceField_resetShapeGroupsIterator_INVOKE(ClassPointer, doSetFunctionPointers);
	}
	private void resetShapeGroupsIterator_virtual() {
		resetShapeGroupsIterator();
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_getNextShapeGroup")]
	private static extern IntPtr NxForceField_getNextShapeGroup_INVOKE(HandleRef classPointer, bool call_explicit);
	public virtual NxForceFieldShapeGroup getNextShapeGroup() {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxForceFieldShapeGroup __result;
		// Each call makes one native call and wraps the returned pointer through
		// NxForceFieldShapeGroup.GetClass. Walking the groups from managed code goes through
		// resetShapeGroupsIterator and then repeated calls here, using getNbShapeGroups as the
		// count.
		__result = NxForceFieldShapeGroup.GetClass(NxForceField_getNextShapeGroup_INVOKE(ClassPointer, doSetFunctionPointers));
		return __result;
	}
	private IntPtr getNextShapeGroup_virtual() {
		return getNextShapeGroup().ClassPointer.Handle;
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_getGroup")]
	private static extern UInt16 NxForceField_getGroup_INVOKE(HandleRef classPointer, bool call_explicit);
	public virtual ushort getGroup() {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		UInt16 __result;
		// The collision group crosses the boundary as a 16-bit value in both directions.
		__result = NxForceField_getGroup_INVOKE(ClassPointer, doSetFunctionPointers);
		return __result;
	}
	private UInt16 getGroup_virtual() {
		return getGroup();
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_setGroup")]
	private static extern void NxForceField_setGroup_INVOKE(HandleRef classPointer, bool call_explicit, UInt16 collisionGroup);
	public virtual void setGroup(ushort collisionGroup) {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		// collisionGroup is a ushort, so values 0 through 65535 pass through unchanged; this
		// method does no range check of its own.
		NxForceField_setGroup_INVOKE(ClassPointer, doSetFunctionPointers, collisionGroup);
	}
	private void setGroup_virtual(UInt16 collisionGroup) {
		setGroup(collisionGroup);
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_getGroupsMask")]
	private static extern IntPtr NxForceField_getGroupsMask_INVOKE(HandleRef classPointer, bool call_explicit);
	public virtual NxGroupsMask getGroupsMask() {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxGroupsMask __result;
		// The mask is returned as a wrapper obtained through NxGroupsMask.GetClass on the native
		// pointer, not as a managed copy of the mask contents.
		__result = NxGroupsMask.GetClass(NxForceField_getGroupsMask_INVOKE(ClassPointer, doSetFunctionPointers));
		return __result;
	}
	private IntPtr getGroupsMask_virtual() {
		return getGroupsMask().ClassPointer.Handle;
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_setGroupsMask")]
	private static extern void NxForceField_setGroupsMask_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef mask);
	public virtual void setGroupsMask(NxGroupsMask mask) {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		// Only the mask's native handle is passed, with null becoming NullRef; the managed
		// NxGroupsMask object itself is not handed to native code.
		NxForceField_setGroupsMask_INVOKE(ClassPointer, doSetFunctionPointers, mask!=null ? mask.ClassPointer : NullRef);
	}
	private void setGroupsMask_virtual(IntPtr mask) {
		setGroupsMask(NxGroupsMask.GetClass(mask));
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_getCoordinates")]
	private static extern NxForceFieldCoordinates NxForceField_getCoordinates_INVOKE(HandleRef classPointer, bool call_explicit);
	public virtual NxForceFieldCoordinates getCoordinates() {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxForceFieldCoordinates __result;
		// The coordinates value is returned directly from the native call, with no conversion on
		// the managed side.
		__result = NxForceField_getCoordinates_INVOKE(ClassPointer, doSetFunctionPointers);
		return __result;
	}
	private NxForceFieldCoordinates getCoordinates_virtual() {
		return getCoordinates();
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_setCoordinates")]
	private static extern void NxForceField_setCoordinates_INVOKE(HandleRef classPointer, bool call_explicit, NxForceFieldCoordinates coordinates);
	public virtual void setCoordinates(NxForceFieldCoordinates coordinates) {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		// coordinates is passed by value, so later changes to the caller's variable do not reach
		// the native object unless this method is called again.
		NxForceField_setCoordinates_INVOKE(ClassPointer, doSetFunctionPointers, coordinates);
	}
	private void setCoordinates_virtual(NxForceFieldCoordinates coordinates) {
		setCoordinates(coordinates);
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_setName")]
	private static extern void NxForceField_setName_INVOKE(HandleRef classPointer, bool call_explicit, string name);
	public virtual void setName(string name) {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		// The name string is marshaled by the default string marshaling of the extern declaration
		// for the duration of the call.
		NxForceField_setName_INVOKE(ClassPointer, doSetFunctionPointers, name);
	}
	private void setName_virtual(string name) {
		setName(name);
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_getName")]
	private static extern string NxForceField_getName_INVOKE(HandleRef classPointer, bool call_explicit);
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_getName")]
	private static extern IntPtr NxForceField_getName_PTR_INVOKE(HandleRef classPointer, bool call_explicit);
	/// <summary>
	/// Routes through the IntPtr-returning declaration and copies the characters with
	/// Marshal.PtrToStringAnsi. This way the marshaler only reads the native buffer and does not
	/// free it, as it would for a string return type. A zero pointer from native code yields null,
	/// because PtrToStringAnsi returns null for IntPtr.Zero.
	/// </summary>
	public virtual string getName() {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		string __result;
		__result = Marshal.PtrToStringAnsi(NxForceField_getName_PTR_INVOKE(ClassPointer, doSetFunctionPointers));
		return __result;
	}
	private string getName_virtual() {
		return getName();
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_getFluidType")]
	private static extern NxForceFieldType NxForceField_getFluidType_INVOKE(HandleRef classPointer, bool call_explicit);
	/// <summary>
	/// The four getter and setter pairs for fluid, cloth, soft body and rigid body each read or
	/// write a separate NxForceFieldType value on the native object. Setting one does not touch the
	/// other three.
	/// </summary>
	public virtual NxForceFieldType getFluidType() {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxForceFieldType __result;
		__result = NxForceField_getFluidType_INVOKE(ClassPointer, doSetFunctionPointers);
		return __result;
	}
	private NxForceFieldType getFluidType_virtual() {
		return getFluidType();
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_setFluidType")]
	private static extern void NxForceField_setFluidType_INVOKE(HandleRef classPointer, bool call_explicit, NxForceFieldType t);
	public virtual void setFluidType(NxForceFieldType t) {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxForceField_setFluidType_INVOKE(ClassPointer, doSetFunctionPointers, t);
	}
	private void setFluidType_virtual(NxForceFieldType t) {
		setFluidType(t);
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_getClothType")]
	private static extern NxForceFieldType NxForceField_getClothType_INVOKE(HandleRef classPointer, bool call_explicit);
	public virtual NxForceFieldType getClothType() {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxForceFieldType __result;
		__result = NxForceField_getClothType_INVOKE(ClassPointer, doSetFunctionPointers);
		return __result;
	}
	private NxForceFieldType getClothType_virtual() {
		return getClothType();
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_setClothType")]
	private static extern void NxForceField_setClothType_INVOKE(HandleRef classPointer, bool call_explicit, NxForceFieldType t);
	public virtual void setClothType(NxForceFieldType t) {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxForceField_setClothType_INVOKE(ClassPointer, doSetFunctionPointers, t);
	}
	private void setClothType_virtual(NxForceFieldType t) {
		setClothType(t);
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_getSoftBodyType")]
	private static extern NxForceFieldType NxForceField_getSoftBodyType_INVOKE(HandleRef classPointer, bool call_explicit);
	public virtual NxForceFieldType getSoftBodyType() {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxForceFieldType __result;
		__result = NxForceField_getSoftBodyType_INVOKE(ClassPointer, doSetFunctionPointers);
		return __result;
	}
	private NxForceFieldType getSoftBodyType_virtual() {
		return getSoftBodyType();
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_setSoftBodyType")]
	private static extern void NxForceField_setSoftBodyType_INVOKE(HandleRef classPointer, bool call_explicit, NxForceFieldType t);
	public virtual void setSoftBodyType(NxForceFieldType t) {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxForceField_setSoftBodyType_INVOKE(ClassPointer, doSetFunctionPointers, t);
	}
	private void setSoftBodyType_virtual(NxForceFieldType t) {
		setSoftBodyType(t);
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_getRigidBodyType")]
	private static extern NxForceFieldType NxForceField_getRigidBodyType_INVOKE(HandleRef classPointer, bool call_explicit);
	public virtual NxForceFieldType getRigidBodyType() {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxForceFieldType __result;
		__result = NxForceField_getRigidBodyType_INVOKE(ClassPointer, doSetFunctionPointers);
		return __result;
	}
	private NxForceFieldType getRigidBodyType_virtual() {
		return getRigidBodyType();
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_setRigidBodyType")]
	private static extern void NxForceField_setRigidBodyType_INVOKE(HandleRef classPointer, bool call_explicit, NxForceFieldType t);
	public virtual void setRigidBodyType(NxForceFieldType t) {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxForceField_setRigidBodyType_INVOKE(ClassPointer, doSetFunctionPointers, t);
	}
	private void setRigidBodyType_virtual(NxForceFieldType t) {
		setRigidBodyType(t);
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_getFlags")]
	private static extern UInt32 NxForceField_getFlags_INVOKE(HandleRef classPointer, bool call_explicit);
	public virtual uint getFlags() {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		uint __result;
		// The whole flag word is returned as one uint, with no interpretation of individual bits
		// here.
		__result = NxForceField_getFlags_INVOKE(ClassPointer, doSetFunctionPointers);
		return __result;
	}
	private uint getFlags_virtual() {
		return getFlags();
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_setFlags")]
	private static extern void NxForceField_setFlags_INVOKE(HandleRef classPointer, bool call_explicit, uint f);
	public virtual void setFlags(uint f) {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		// setFlags replaces the whole value with f. To change one bit, read with getFlags,
		// combine, and write the result back. For example, a current value of 0x1 combined with
		// 0x4 writes setFlags(0x1 | 0x4) = 0x5.
		NxForceField_setFlags_INVOKE(ClassPointer, doSetFunctionPointers, f);
	}
	private void setFlags_virtual(uint f) {
		setFlags(f);
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_samplePoints")]
	private static extern void NxForceField_samplePoints_INVOKE(HandleRef classPointer, bool call_explicit, uint numPoints, NxVec3[] points, NxVec3[] velocities, NxVec3[] outForces, NxVec3[] outTorques);
	/// <summary>
	/// numPoints is passed separately from the four arrays and is not derived from their lengths.
	/// Callers should size points, velocities, outForces and outTorques to hold at least numPoints
	/// entries.
	/// </summary>
	public virtual void samplePoints(uint numPoints, NxVec3[] points, NxVec3[] velocities, NxVec3[] outForces, NxVec3[] outTorques) {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxForceField_samplePoints_INVOKE(ClassPointer, doSetFunctionPointers, numPoints, points, velocities, outForces, outTorques);
	}
	private void samplePoints_virtual(uint numPoints, NxVec3[] points, NxVec3[] velocities, NxVec3[] outForces, NxVec3[] outTorques) {
		// Callback for slot 31. It forwards the count and all four arrays unchanged to the virtual
		// samplePoints.
		samplePoints(numPoints, points, velocities, outForces, outTorques);
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_getScene")]
	private static extern IntPtr NxForceField_getScene_INVOKE(HandleRef classPointer, bool call_explicit);
	public virtual NxScene getScene() {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		NxScene __result;
		// The owning scene is looked up on every call and wrapped through NxScene.GetClass.
		__result = NxScene.GetClass(NxForceField_getScene_INVOKE(ClassPointer, doSetFunctionPointers));
		return __result;
	}
	private IntPtr getScene_virtual() {
		return getScene().ClassPointer.Handle;
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_getForceFieldVariety")]
	private static extern UInt16 NxForceField_getForceFieldVariety_INVOKE(HandleRef classPointer, bool call_explicit);
	public virtual ushort getForceFieldVariety() {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		UInt16 __result;
		// The variety is read as a 16-bit value and returned as is.
		__result = NxForceField_getForceFieldVariety_INVOKE(ClassPointer, doSetFunctionPointers);
		return __result;
	}
	private UInt16 getForceFieldVariety_virtual() {
		return getForceFieldVariety();
	}
	[SuppressUnmanagedCodeSecurity]
	[DllImport("PhysX.dll", EntryPoint = "NxForceField_setForceFieldVariety")]
	private static extern void NxForceField_setForceFieldVariety_INVOKE(HandleRef classPointer, bool call_explicit, UInt16 unknown10);
	public virtual void setForceFieldVariety(ushort unknown10) {
		if( doSetFunctionPointers ) {throw new NotSupportedException("Cannot call abstract base member");}
		// unknown10 is passed through as a ushort without any validation on the managed side.
		NxForceField_setForceFieldVariety_INVOKE(ClassPointer, doSetFunctionPointers, unknown10);
	}
	private void setForceFieldVariety_virtual(UInt16 unknown10) {
		setForceFieldVariety(unknown10);
	}
	#endregion
	#endregion
	#region Database
	/// <summary>
	/// This map is static and shared by every NxForceField wrapper, subclasses included, and it is
	/// keyed by native address. Holding weak references means the map never keeps a wrapper alive
	/// by itself.
	/// </summary>
	private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
	protected override void SetPointer(IntPtr ptr) {
		base.SetPointer(ptr);
		// Indexer assignment overwrites any entry already stored for ptr. If a native address is
		// reused, the newest wrapper replaces the older one instead of raising a duplicate-key
		// error.
		database[ptr] = new WeakReference(this);
	}
	/// <summary>
	/// Looks up the wrapper for a native pointer and reuses it when possible. Two calls with the
	/// same pointer return the same object while the first wrapper is still reachable. Once that
	/// wrapper has been collected, the weak reference is dead and a new wrapper is made.
	/// </summary>
	public static NxForceField GetClass(IntPtr ptr) {
		// A zero pointer maps to null, so a native call returning no object gives callers null
		// rather than a wrapper around address zero.
		if( ptr==IntPtr.Zero ) { return null; }
		WeakReference weak_obj;
		if( database.TryGetValue(ptr, out weak_obj) && weak_obj.IsAlive ) {
			return (NxForceField)weak_obj.Target;
		}
		// Wraps an existing native object through the internal constructor, which leaves the flag
		// untouched and builds no callback table, so the public methods forward straight to native
		// code.
		return new NxForceField(ptr);
	}
	public override void Dispose() {
		// The entry is removed before base.Dispose so that ClassPointer.Handle still holds the
		// address used as the key.
		database.Remove(ClassPointer.Handle);
		base.Dispose();
	}
	/// <summary>
	/// Wraps a native pointer that already exists; no native object is created and no callbacks are
	/// registered.
	/// </summary>
	internal NxForceField(IntPtr ptr) : base(ptr) {}
	#endregion
	/// <summary>
	/// Builds the callback table sent to native code. The order of the Add calls defines the slot
	/// of each callback, and it matches the numeric suffixes 0 to 34.
	/// </summary>
	protected override List<IntPtr> CreateFunctionPointers() {
		// The base class's pointers come first. The 35 pointers added here are appended after
		// however many the base returned.
		List<IntPtr> pointers = base.CreateFunctionPointers();
		saveToDesc_0_delegatefield = new saveToDesc_0_delegate(saveToDesc_virtual);
		// Each pointer refers to a delegate stored in a field just before, which keeps that
		// delegate reachable for as long as this wrapper is.
		pointers.Add(Marshal.GetFunctionPointerForDelegate(saveToDesc_0_delegatefield));
		getPose_1_delegatefield = new getPose_1_delegate(getPose_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(getPose_1_delegatefield));
		setPose_2_delegatefield = new setPose_2_delegate(setPose_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(setPose_2_delegatefield));
		getActor_3_delegatefield = new getActor_3_delegate(getActor_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(getActor_3_delegatefield));
		setActor_4_delegatefield = new setActor_4_delegate(setActor_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(setActor_4_delegatefield));
		setForceFieldKernel_5_delegatefield = new setForceFieldKernel_5_delegate(setForceFieldKernel_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(setForceFieldKernel_5_delegatefield));
		getForceFieldKernel_6_delegatefield = new getForceFieldKernel_6_delegate(getForceFieldKernel_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(getForceFieldKernel_6_delegatefield));
		getIncludeShapeGroup_7_delegatefield = new getIncludeShapeGroup_7_delegate(getIncludeShapeGroup_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(getIncludeShapeGroup_7_delegatefield));
		addShapeGroup_8_delegatefield = new addShapeGroup_8_delegate(addShapeGroup_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(addShapeGroup_8_delegatefield));
		removeShapeGroup_9_delegatefield = new removeShapeGroup_9_delegate(removeShapeGroup_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(removeShapeGroup_9_delegatefield));
		getNbShapeGroups_10_delegatefield = new getNbShapeGroups_10_delegate(getNbShapeGroups_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(getNbShapeGroups_10_delegatefield));
		resetShapeGroupsIterator_11_delegatefield = new resetShapeGroupsIterator_11_delegate(resetShapeGroupsIterator_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(resetShapeGroupsIterator_11_delegatefield));
		getNextShapeGroup_12_delegatefield = new getNextShapeGroup_12_delegate(getNextShapeGroup_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(getNextShapeGroup_12_delegatefield));
		getGroup_13_delegatefield = new getGroup_13_delegate(getGroup_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(getGroup_13_delegatefield));
		setGroup_14_delegatefield = new setGroup_14_delegate(setGroup_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(setGroup_14_delegatefield));
		getGroupsMask_15_delegatefield = new getGroupsMask_15_delegate(getGroupsMask_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(getGroupsMask_15_delegatefield));
		setGroupsMask_16_delegatefield = new setGroupsMask_16_delegate(setGroupsMask_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(setGroupsMask_16_delegatefield));
		getCoordinates_17_delegatefield = new getCoordinates_17_delegate(getCoordinates_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(getCoordinates_17_delegatefield));
		setCoordinates_18_delegatefield = new setCoordinates_18_delegate(setCoordinates_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(setCoordinates_18_delegatefield));
		setName_19_delegatefield = new setName_19_delegate(setName_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(setName_19_delegatefield));
		getName_20_delegatefield = new getName_20_delegate(getName_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(getName_20_delegatefield));
		getFluidType_21_delegatefield = new getFluidType_21_delegate(getFluidType_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(getFluidType_21_delegatefield));
		setFluidType_22_delegatefield = new setFluidType_22_delegate(setFluidType_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(setFluidType_22_delegatefield));
		getClothType_23_delegatefield = new getClothType_23_delegate(getClothType_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(getClothType_23_delegatefield));
		setClothType_24_delegatefield = new setClothType_24_delegate(setClothType_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(setClothType_24_delegatefield));
		getSoftBodyType_25_delegatefield = new getSoftBodyType_25_delegate(getSoftBodyType_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(getSoftBodyType_25_delegatefield));
		setSoftBodyType_26_delegatefield = new setSoftBodyType_26_delegate(setSoftBodyType_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(setSoftBodyType_26_delegatefield));
		getRigidBodyType_27_delegatefield = new getRigidBodyType_27_delegate(getRigidBodyType_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(getRigidBodyType_27_delegatefield));
		setRigidBodyType_28_delegatefield = new setRigidBodyType_28_delegate(setRigidBodyType_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(setRigidBodyType_28_delegatefield));
		getFlags_29_delegatefield = new getFlags_29_delegate(getFlags_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(getFlags_29_delegatefield));
		setFlags_30_delegatefield = new setFlags_30_delegate(setFlags_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(setFlags_30_delegatefield));
		samplePoints_31_delegatefield = new samplePoints_31_delegate(samplePoints_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(samplePoints_31_delegatefield));
		getScene_32_delegatefield = new getScene_32_delegate(getScene_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(getScene_32_delegatefield));
		getForceFieldVariety_33_delegatefield = new getForceFieldVariety_33_delegate(getForceFieldVariety_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(getForceFieldVariety_33_delegatefield));
		setForceFieldVariety_34_delegatefield = new setForceFieldVariety_34_delegate(setForceFieldVariety_virtual);
		pointers.Add(Marshal.GetFunctionPointerForDelegate(setForceFieldVariety_34_delegatefield));
		// The constructor turns this list into an array and passes it with its length to
		// set_pointers_INVOKE. A subclass override that calls this method first would append its
		// own pointers after these 35.
		return pointers;
	}
}
}
