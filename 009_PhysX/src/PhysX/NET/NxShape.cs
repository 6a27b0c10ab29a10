/*
 * Wraps a native shape object exported by PhysX.dll in a managed class and forwards pose,
 * type-query, overlap, raycast, group, material, flag, name and compartment calls through P/Invoke
 * entry points that take the native object's handle. A static table maps each native address to a
 * weak reference to its wrapper: SetPointer registers a wrapper, Dispose unregisters it, and
 * GetClass reuses a live wrapper before building a new one. When a subclass is constructed, the
 * protected constructor creates the native object in override mode and gives it a table of
 * function pointers built from delegates, so native calls route back through the private _virtual
 * methods into the subclass's overrides. In that mode doSetFunctionPointers is true, and the
 * guarded virtual wrappers here throw instead of calling native code, so a subclass has to
 * override whatever the native side calls. Otherwise the guarded wrappers pass the flag's value to
 * native code as call_explicit.
 */
namespace PhysX.NET
{
	using System;
	using System.Runtime;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	
	
	/// <summary>
	/// An instance either wraps an existing native shape through the internal constructor, which
	/// GetClass uses, or owns a newly created native shape through the protected constructor. Only
	/// the second path can install managed overrides.
	/// </summary>
	public class NxShape : DoxyBindObject {
		
		/// <summary>
		/// Keyed by native address. Values are weak references, so the table never keeps a wrapper
		/// alive by itself. SetPointer writes it, Dispose removes from it, and GetClass reads it.
		/// Being static, it is shared by every NxShape wrapper in the process, and a second
		/// registration for the same address replaces the first entry.
		/// </summary>
		private static Dictionary<System.IntPtr, System.WeakReference> database = new Dictionary<System.IntPtr, System.WeakReference>();
		
		/// <summary>
		/// Each entry point in this block receives the native object as a HandleRef, which keeps
		/// its wrapper object reachable until the call returns, and receives doSetFunctionPointers
		/// as call_explicit. SuppressUnmanagedCodeSecurity skips the runtime security stack walk on
		/// each call, on runtimes that perform one.
		/// </summary>
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_setLocalPose")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxShape_setLocalPose_INVOKE(HandleRef classPointer, bool call_explicit, [InAttribute()] ref NxMat34 mat);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_setLocalPosition")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxShape_setLocalPosition_INVOKE(HandleRef classPointer, bool call_explicit, [InAttribute()] ref NxVec3 vec);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_setLocalOrientation")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxShape_setLocalOrientation_INVOKE(HandleRef classPointer, bool call_explicit, [InAttribute()] ref NxMat33 mat);
		
		/// <summary>
		/// The pose, position and orientation getters return their struct by value, and the
		/// marshaller copies the native result into a managed NxMat34, NxVec3 or NxMat33.
		/// </summary>
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_getLocalPose")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static NxMat34 NxShape_getLocalPose_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_getLocalPosition")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static NxVec3 NxShape_getLocalPosition_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_getLocalOrientation")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static NxMat33 NxShape_getLocalOrientation_INVOKE(HandleRef classPointer, bool call_explicit);
		
		/// <summary>
		/// The global setters have the same shape as the local ones: the [In] ref parameter passes
		/// the caller's struct by address, marshalled in the inbound direction.
		/// </summary>
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_setGlobalPose")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxShape_setGlobalPose_INVOKE(HandleRef classPointer, bool call_explicit, [InAttribute()] ref NxMat34 mat);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_setGlobalPosition")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxShape_setGlobalPosition_INVOKE(HandleRef classPointer, bool call_explicit, [InAttribute()] ref NxVec3 vec);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_setGlobalOrientation")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxShape_setGlobalOrientation_INVOKE(HandleRef classPointer, bool call_explicit, [InAttribute()] ref NxMat33 mat);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_getGlobalPose")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static NxMat34 NxShape_getGlobalPose_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_getGlobalPosition")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static NxVec3 NxShape_getGlobalPosition_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_getGlobalOrientation")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static NxMat33 NxShape_getGlobalOrientation_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_is")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_is_INVOKE(HandleRef classPointer, bool call_explicit, NxShapeType type);

		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_is_1")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_is_1_INVOKE(HandleRef classPointer, bool call_explicit, NxShapeType type);
		
		/// <summary>
		/// The isPlane to isHeightField entry points each return a raw native pointer. The typed
		/// wrappers further down pass it to the matching shape class's GetClass.
		/// </summary>
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_isPlane")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_isPlane_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_isPlane_1")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_isPlane_1_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_isSphere")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_isSphere_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_isSphere_1")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_isSphere_1_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_isBox")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_isBox_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_isBox_1")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_isBox_1_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_isCapsule")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_isCapsule_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_isCapsule_1")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_isCapsule_1_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_isWheel")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_isWheel_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_isWheel_1")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_isWheel_1_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_isConvexMesh")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_isConvexMesh_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_isConvexMesh_1")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_isConvexMesh_1_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_isTriangleMesh")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_isTriangleMesh_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_isTriangleMesh_1")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_isTriangleMesh_1_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_isHeightField")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_isHeightField_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_isHeightField_1")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_isHeightField_1_INVOKE(HandleRef classPointer, bool call_explicit);
		
		/// <summary>
		/// Object arguments such as the ray and the hit record are not marshalled as values. Each
		/// is passed as its own wrapper's HandleRef, and DoxyBindObject.NullRef stands in for a
		/// null argument.
		/// </summary>
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_raycast")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static bool NxShape_raycast_INVOKE(HandleRef classPointer, bool call_explicit, System.Runtime.InteropServices.HandleRef worldRay, float maxDist, uint hintFlags, System.Runtime.InteropServices.HandleRef hit, bool firstHit);
	
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_checkOverlapSphere")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static bool NxShape_checkOverlapSphere_INVOKE(HandleRef classPointer, bool call_explicit, System.Runtime.InteropServices.HandleRef worldSphere);
	
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_checkOverlapOBB")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static bool NxShape_checkOverlapOBB_INVOKE(HandleRef classPointer, bool call_explicit, System.Runtime.InteropServices.HandleRef worldBox);
	
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_checkOverlapAABB")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static bool NxShape_checkOverlapAABB_INVOKE(HandleRef classPointer, bool call_explicit, System.Runtime.InteropServices.HandleRef worldBounds);
	
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_checkOverlapCapsule")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static bool NxShape_checkOverlapCapsule_INVOKE(HandleRef classPointer, bool call_explicit, System.Runtime.InteropServices.HandleRef worldCapsule);
	
		
		/// <summary>
		/// The userData and appData accessors take no call_explicit flag and have no slot in the
		/// callback table. They read and write the native fields directly in both modes.
		/// </summary>
		[DllImportAttribute("PhysX.dll", EntryPoint="set_NxShape_userData")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void set_NxShape_userData_INVOKE(HandleRef classPointer, System.IntPtr newvalue);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="get_NxShape_userData")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr get_NxShape_userData_INVOKE(HandleRef classPointer);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="set_NxShape_appData")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void set_NxShape_appData_INVOKE(HandleRef classPointer, System.IntPtr newvalue);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="get_NxShape_appData")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr get_NxShape_appData_INVOKE(HandleRef classPointer);
		
		/// <summary>
		/// do_override tells the new native object whether it will receive a table of managed
		/// callbacks. The protected constructor passes true only for subclasses.
		/// </summary>
		[DllImportAttribute("PhysX.dll", EntryPoint="new_NxShape")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr new_NxShape_INVOKE(bool do_override);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_getActor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_getActor_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_setGroup")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxShape_setGroup_INVOKE(HandleRef classPointer, bool call_explicit, ushort collisionGroup);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_getGroup")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static ushort NxShape_getGroup_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_getWorldBounds")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxShape_getWorldBounds_INVOKE(HandleRef classPointer, bool call_explicit, System.Runtime.InteropServices.HandleRef dest);
	
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_setFlag")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxShape_setFlag_INVOKE(HandleRef classPointer, bool call_explicit, NxShapeFlag flag, bool value);
		
		/// <summary>
		/// The flag query returns int, not bool, and getFlag passes that value through unchanged.
		/// </summary>
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_getFlag")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static int NxShape_getFlag_INVOKE(HandleRef classPointer, bool call_explicit, NxShapeFlag flag);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_setMaterial")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxShape_setMaterial_INVOKE(HandleRef classPointer, bool call_explicit, ushort matIndex);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_getMaterial")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static ushort NxShape_getMaterial_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_setSkinWidth")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxShape_setSkinWidth_INVOKE(HandleRef classPointer, bool call_explicit, float skinWidth);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_getSkinWidth")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static float NxShape_getSkinWidth_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_getType")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static NxShapeType NxShape_getType_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_setCCDSkeleton")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxShape_setCCDSkeleton_INVOKE(HandleRef classPointer, bool call_explicit, System.Runtime.InteropServices.HandleRef ccdSkel);
	
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_getCCDSkeleton")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_getCCDSkeleton_INVOKE(HandleRef classPointer, bool call_explicit);
		
		/// <summary>
		/// No CharSet is given, so the name string uses the default DllImport string marshalling,
		/// which is ANSI.
		/// </summary>
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_setName")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxShape_setName_INVOKE(HandleRef classPointer, bool call_explicit, string name);
		
		/// <summary>
		/// The default marshaller converts the native string returned here into a managed string.
		/// </summary>
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_getName")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static string NxShape_getName_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_setGroupsMask")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxShape_setGroupsMask_INVOKE(HandleRef classPointer, bool call_explicit, System.Runtime.InteropServices.HandleRef mask);
	
		
		/// <summary>
		/// The groups-mask getter returns a pointer, not a struct. getGroupsMask wraps that pointer
		/// with NxGroupsMask.GetClass.
		/// </summary>
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_getGroupsMask")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static System.IntPtr NxShape_getGroupsMask_INVOKE(HandleRef classPointer, bool call_explicit);
		
		/// <summary>
		/// Compartment types travel as a raw uint bit set in both directions, and nothing in this
		/// class checks the bits.
		/// </summary>
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_getNonInteractingCompartmentTypes")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static uint NxShape_getNonInteractingCompartmentTypes_INVOKE(HandleRef classPointer, bool call_explicit);
		
		[DllImportAttribute("PhysX.dll", EntryPoint="NxShape_setNonInteractingCompartmentTypes")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxShape_setNonInteractingCompartmentTypes_INVOKE(HandleRef classPointer, bool call_explicit, uint compartmentTypes);

		/// <summary>
		/// Each delegate type matches one native callback slot, and the number in its name is that
		/// slot's position after the base class's entries. The paired field keeps the delegate
		/// instance reachable for the wrapper's lifetime. A pointer from
		/// Marshal.GetFunctionPointerForDelegate stays valid only while its delegate has not been
		/// collected.
		/// </summary>
		private delegate void setLocalPose_0_delegate([InAttribute()] ref NxMat34 mat);
		private setLocalPose_0_delegate setLocalPose_0_delegatefield;

		private delegate void setLocalPosition_1_delegate([InAttribute()] ref NxVec3 vec);
		private setLocalPosition_1_delegate setLocalPosition_1_delegatefield;

		private delegate void setLocalOrientation_2_delegate([InAttribute()] ref NxMat33 mat);
		private setLocalOrientation_2_delegate setLocalOrientation_2_delegatefield;

		private delegate NxMat34 getLocalPose_3_delegate();
		private getLocalPose_3_delegate getLocalPose_3_delegatefield;

		private delegate NxVec3 getLocalPosition_4_delegate();
		private getLocalPosition_4_delegate getLocalPosition_4_delegatefield;

		private delegate NxMat33 getLocalOrientation_5_delegate();
		private getLocalOrientation_5_delegate getLocalOrientation_5_delegatefield;

		private delegate void setGlobalPose_6_delegate([InAttribute()] ref NxMat34 mat);
		private setGlobalPose_6_delegate setGlobalPose_6_delegatefield;

		private delegate void setGlobalPosition_7_delegate([InAttribute()] ref NxVec3 vec);
		private setGlobalPosition_7_delegate setGlobalPosition_7_delegatefield;

		private delegate void setGlobalOrientation_8_delegate([InAttribute()] ref NxMat33 mat);
		private setGlobalOrientation_8_delegate setGlobalOrientation_8_delegatefield;

		private delegate NxMat34 getGlobalPose_9_delegate();
		private getGlobalPose_9_delegate getGlobalPose_9_delegatefield;

		private delegate NxVec3 getGlobalPosition_10_delegate();
		private getGlobalPosition_10_delegate getGlobalPosition_10_delegatefield;

		private delegate NxMat33 getGlobalOrientation_11_delegate();
		private getGlobalOrientation_11_delegate getGlobalOrientation_11_delegatefield;

		/// <summary>
		/// No delegate type carries slot 13, because the is_12 field is registered twice and fills
		/// both slots 12 and 13.
		/// </summary>
		private delegate System.IntPtr is_12_delegate(NxShapeType type);
		private is_12_delegate is_12_delegatefield;

		/// <summary>
		/// Object arguments arrive from native code as raw IntPtr values. The matching _virtual
		/// method wraps them with GetClass before it calls the virtual method.
		/// </summary>
		private delegate bool raycast_14_delegate(System.IntPtr worldRay, float maxDist, uint hintFlags, System.IntPtr hit, bool firstHit);
		private raycast_14_delegate raycast_14_delegatefield;
	

		private delegate bool checkOverlapSphere_15_delegate(System.IntPtr worldSphere);
		private checkOverlapSphere_15_delegate checkOverlapSphere_15_delegatefield;
	

		private delegate bool checkOverlapOBB_16_delegate(System.IntPtr worldBox);
		private checkOverlapOBB_16_delegate checkOverlapOBB_16_delegatefield;
	

		private delegate bool checkOverlapAABB_17_delegate(System.IntPtr worldBounds);
		private checkOverlapAABB_17_delegate checkOverlapAABB_17_delegatefield;
	

		private delegate bool checkOverlapCapsule_18_delegate(System.IntPtr worldCapsule);
		private checkOverlapCapsule_18_delegate checkOverlapCapsule_18_delegatefield;
	

		/// <summary>
		/// Callbacks that return an object hand back a raw IntPtr. The _virtual method unwraps the
		/// managed result through ClassPointer.Handle.
		/// </summary>
		private delegate System.IntPtr getActor_19_delegate();
		private getActor_19_delegate getActor_19_delegatefield;

		private delegate void setGroup_20_delegate(ushort collisionGroup);
		private setGroup_20_delegate setGroup_20_delegatefield;

		private delegate ushort getGroup_21_delegate();
		private getGroup_21_delegate getGroup_21_delegatefield;

		private delegate void getWorldBounds_22_delegate(System.IntPtr dest);
		private getWorldBounds_22_delegate getWorldBounds_22_delegatefield;
	

		private delegate void setFlag_23_delegate(NxShapeFlag flag, bool value);
		private setFlag_23_delegate setFlag_23_delegatefield;

		private delegate int getFlag_24_delegate(NxShapeFlag flag);
		private getFlag_24_delegate getFlag_24_delegatefield;

		private delegate void setMaterial_25_delegate(ushort matIndex);
		private setMaterial_25_delegate setMaterial_25_delegatefield;

		private delegate ushort getMaterial_26_delegate();
		private getMaterial_26_delegate getMaterial_26_delegatefield;

		private delegate void setSkinWidth_27_delegate(float skinWidth);
		private setSkinWidth_27_delegate setSkinWidth_27_delegatefield;

		private delegate float getSkinWidth_28_delegate();
		private getSkinWidth_28_delegate getSkinWidth_28_delegatefield;

		private delegate NxShapeType getType_29_delegate();
		private getType_29_delegate getType_29_delegatefield;

		private delegate void setCCDSkeleton_30_delegate(System.IntPtr ccdSkel);
		private setCCDSkeleton_30_delegate setCCDSkeleton_30_delegatefield;
	

		private delegate System.IntPtr getCCDSkeleton_31_delegate();
		private getCCDSkeleton_31_delegate getCCDSkeleton_31_delegatefield;

		private delegate void setName_32_delegate(string name);
		private setName_32_delegate setName_32_delegatefield;

		private delegate string getName_33_delegate();
		private getName_33_delegate getName_33_delegatefield;

		private delegate void setGroupsMask_34_delegate(System.IntPtr mask);
		private setGroupsMask_34_delegate setGroupsMask_34_delegatefield;
	

		private delegate System.IntPtr getGroupsMask_35_delegate();
		private getGroupsMask_35_delegate getGroupsMask_35_delegatefield;

		private delegate uint getNonInteractingCompartmentTypes_36_delegate();
		private getNonInteractingCompartmentTypes_36_delegate getNonInteractingCompartmentTypes_36_delegatefield;

		private delegate void setNonInteractingCompartmentTypes_37_delegate(uint compartmentTypes);
		private setNonInteractingCompartmentTypes_37_delegate setNonInteractingCompartmentTypes_37_delegatefield;

		/// <summary>
		/// Wraps an existing native address without creating a native object. GetClass uses this
		/// constructor when no live wrapper is registered, and the protected constructor chains to
		/// it with IntPtr.Zero before it sets the real pointer.
		/// </summary>
		internal NxShape(System.IntPtr ptr) : 
				base(ptr) {
		}
		
		/// <summary>
		/// Every guarded wrapper follows this pattern. In override mode the native object forwards
		/// this member to managed code, so reaching this base body means a subclass did not
		/// override it or called base, and the wrapper throws NotSupportedException. Otherwise the
		/// flag is false and is passed to native code as call_explicit.
		/// </summary>
		public virtual void setLocalPose(ref NxMat34 mat) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxShape_setLocalPose_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ref mat);
		}
		
		/// <summary>
		/// Target of the slot-0 callback: native code calls it through
		/// setLocalPose_0_delegatefield, and the virtual call dispatches to the subclass override.
		/// Every *_virtual method in this class follows the same route for its own slot.
		/// </summary>
		private void setLocalPose_virtual([InAttribute()] ref NxMat34 mat) {
			this.setLocalPose(ref mat);
		}
		
		public virtual void setLocalPosition(ref NxVec3 vec) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxShape_setLocalPosition_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ref vec);
		}
		
		private void setLocalPosition_virtual([InAttribute()] ref NxVec3 vec) {
			this.setLocalPosition(ref vec);
		}
		
		public virtual void setLocalOrientation(ref NxMat33 mat) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxShape_setLocalOrientation_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ref mat);
		}
		
		private void setLocalOrientation_virtual([InAttribute()] ref NxMat33 mat) {
			this.setLocalOrientation(ref mat);
		}
		
		/// <summary>
		/// Slot-3 getter that returns the 3x4 pose struct the native call produces.
		/// </summary>
		public virtual NxMat34 getLocalPose() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_getLocalPose_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
		}
		
		private NxMat34 getLocalPose_virtual() {
			return this.getLocalPose();
		}
		
		public virtual NxVec3 getLocalPosition() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_getLocalPosition_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
		}
		
		private NxVec3 getLocalPosition_virtual() {
			return this.getLocalPosition();
		}
		
		public virtual NxMat33 getLocalOrientation() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_getLocalOrientation_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
		}
		
		private NxMat33 getLocalOrientation_virtual() {
			return this.getLocalOrientation();
		}
		
		/// <summary>
		/// Slots 6 to 8 mirror slots 0 to 2 but call the global entry points. The guard and the
		/// call_explicit rule are the same.
		/// </summary>
		public virtual void setGlobalPose(ref NxMat34 mat) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxShape_setGlobalPose_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ref mat);
		}
		
		private void setGlobalPose_virtual([InAttribute()] ref NxMat34 mat) {
			this.setGlobalPose(ref mat);
		}
		
		public virtual void setGlobalPosition(ref NxVec3 vec) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxShape_setGlobalPosition_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ref vec);
		}
		
		private void setGlobalPosition_virtual([InAttribute()] ref NxVec3 vec) {
			this.setGlobalPosition(ref vec);
		}
		
		public virtual void setGlobalOrientation(ref NxMat33 mat) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxShape_setGlobalOrientation_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ref mat);
		}
		
		private void setGlobalOrientation_virtual([InAttribute()] ref NxMat33 mat) {
			this.setGlobalOrientation(ref mat);
		}
		
		public virtual NxMat34 getGlobalPose() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_getGlobalPose_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
		}
		
		private NxMat34 getGlobalPose_virtual() {
			return this.getGlobalPose();
		}
		
		public virtual NxVec3 getGlobalPosition() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_getGlobalPosition_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
		}
		
		private NxVec3 getGlobalPosition_virtual() {
			return this.getGlobalPosition();
		}
		
		public virtual NxMat33 getGlobalOrientation() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_getGlobalOrientation_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
		}
		
		private NxMat33 getGlobalOrientation_virtual() {
			return this.getGlobalOrientation();
		}
		
		/// <summary>
		/// Returns the raw native pointer from the type query, not a wrapper; the isX methods below
		/// give typed objects. In a subclass, native calls to either of the two is slots land here
		/// through is_virtual.
		/// </summary>
		public virtual System.IntPtr @is(NxShapeType type) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_is_INVOKE(this.ClassPointer, this.doSetFunctionPointers, type);
		}
		
		private System.IntPtr is_virtual(NxShapeType type) {
			return this.@is(type);
		}
		
		/// <summary>
		/// The typed casts are not virtual, have no guard and have no slot in the callback table.
		/// They therefore call native code even in override mode, where they pass call_explicit as
		/// true. The pointer goes through NxPlaneShape.GetClass, and the other casts use their own
		/// shape classes the same way.
		/// </summary>
		public NxPlaneShape isPlane() {
			return NxPlaneShape.GetClass(NxShape_isPlane_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}
		
		public NxSphereShape isSphere() {
			return NxSphereShape.GetClass(NxShape_isSphere_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}
		
		public NxBoxShape isBox() {
			return NxBoxShape.GetClass(NxShape_isBox_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}
		
		public NxCapsuleShape isCapsule() {
			return NxCapsuleShape.GetClass(NxShape_isCapsule_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}
		
		public NxWheelShape isWheel() {
			return NxWheelShape.GetClass(NxShape_isWheel_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}
		
		public NxConvexShape isConvexMesh() {
			return NxConvexShape.GetClass(NxShape_isConvexMesh_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}
		
		public NxTriangleMeshShape isTriangleMesh() {
			return NxTriangleMeshShape.GetClass(NxShape_isTriangleMesh_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}
		
		public NxHeightFieldShape isHeightField() {
			return NxHeightFieldShape.GetClass(NxShape_isHeightField_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}
		
		/// <summary>
		/// A null ray or hit is not rejected; it is sent as DoxyBindObject.NullRef. maxDist,
		/// hintFlags and firstHit pass through unchanged.
		/// </summary>
		public virtual bool raycast(NxRay worldRay, float maxDist, uint hintFlags, NxRaycastHit hit, bool firstHit) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_raycast_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldRay != null) 
							? ((DoxyBindObject)(worldRay)).ClassPointer
							: DoxyBindObject.NullRef), maxDist, hintFlags, ((hit != null) 
							? ((DoxyBindObject)(hit)).ClassPointer
							: DoxyBindObject.NullRef), firstHit);
		}
	
		
		/// <summary>
		/// Slot 14 wraps both pointer arguments from native code with GetClass before dispatch, so
		/// an override receives NxRay and NxRaycastHit objects, and its bool result goes straight
		/// back.
		/// </summary>
		private bool raycast_virtual(System.IntPtr worldRay, float maxDist, uint hintFlags, System.IntPtr hit, bool firstHit) {
			return this.raycast(NxRay.GetClass(worldRay), maxDist, hintFlags, NxRaycastHit.GetClass(hit), firstHit);
		}
		
		/// <summary>
		/// Follows the same null-to-NullRef rule as raycast and returns the native overlap answer.
		/// </summary>
		public virtual bool checkOverlapSphere(NxSphere worldSphere) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_checkOverlapSphere_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldSphere != null) 
							? ((DoxyBindObject)(worldSphere)).ClassPointer
							: DoxyBindObject.NullRef));
		}
	
		
		/// <summary>
		/// Slot 15 wraps the native pointer and dispatches. Slots 16 to 18 below do the same for
		/// the box, bounds and capsule tests.
		/// </summary>
		private bool checkOverlapSphere_virtual(System.IntPtr worldSphere) {
			return this.checkOverlapSphere(NxSphere.GetClass(worldSphere));
		}
		
		public virtual bool checkOverlapOBB(NxBox worldBox) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_checkOverlapOBB_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldBox != null) 
							? ((DoxyBindObject)(worldBox)).ClassPointer
							: DoxyBindObject.NullRef));
		}
	
		
		private bool checkOverlapOBB_virtual(System.IntPtr worldBox) {
			return this.checkOverlapOBB(NxBox.GetClass(worldBox));
		}
		
		/// <summary>
		/// The AABB test takes an NxBounds3 wrapper, the same type that getWorldBounds fills.
		/// </summary>
		public virtual bool checkOverlapAABB(NxBounds3 worldBounds) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_checkOverlapAABB_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldBounds != null) 
							? ((DoxyBindObject)(worldBounds)).ClassPointer
							: DoxyBindObject.NullRef));
		}
	
		
		private bool checkOverlapAABB_virtual(System.IntPtr worldBounds) {
			return this.checkOverlapAABB(NxBounds3.GetClass(worldBounds));
		}
		
		public virtual bool checkOverlapCapsule(NxCapsule worldCapsule) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_checkOverlapCapsule_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((worldCapsule != null) 
							? ((DoxyBindObject)(worldCapsule)).ClassPointer
							: DoxyBindObject.NullRef));
		}
	
		
		private bool checkOverlapCapsule_virtual(System.IntPtr worldCapsule) {
			return this.checkOverlapCapsule(NxCapsule.GetClass(worldCapsule));
		}
		
		/// <summary>
		/// A raw pointer slot stored on the native shape. This class never interprets it, so
		/// whatever it points to stays the caller's responsibility.
		/// </summary>
		public System.IntPtr userData {
			get {
				System.IntPtr result = get_NxShape_userData_INVOKE(this.ClassPointer);
				return result;
			}
			set {
				set_NxShape_userData_INVOKE(this.ClassPointer, value);
			}
		}
		
		/// <summary>
		/// A second raw pointer slot, with the same pass-through get and set as userData.
		/// </summary>
		public System.IntPtr appData {
			get {
				System.IntPtr result = get_NxShape_appData_INVOKE(this.ClassPointer);
				return result;
			}
			set {
				set_NxShape_appData_INVOKE(this.ClassPointer, value);
			}
		}
		
		/// <summary>
		/// Construction path for subclasses. It chains to the internal constructor with
		/// IntPtr.Zero, then creates the native object and installs the new pointer through
		/// SetPointer, which also registers the wrapper in the static table.
		/// </summary>
		protected NxShape() : 
				this(System.IntPtr.Zero) {
			// Only a derived runtime type gets override mode. Constructing NxShape itself through
			// this path creates a native object with no managed callbacks.
			if ((this.GetType() != typeof(NxShape))) {
				// This flag has to be set before new_NxShape and CreateFunctionPointers run,
				// because the creation request reads it and so does every guarded call afterwards.
				this.doSetFunctionPointers = true;
				this.SetPointer(new_NxShape_INVOKE(this.doSetFunctionPointers));
				// CreateFunctionPointers is called virtually inside the constructor. A subclass
				// override of it therefore runs before that subclass's own constructor body and
				// cannot rely on anything that body sets up.
				System.IntPtr[] vfptrs = this.CreateFunctionPointers().ToArray();
				// Passes the finished array and its length to the native object. The native side
				// receives nothing else, so each entry is identified only by its index.
				DoxyBindObject.set_pointers_INVOKE(this.ClassPointer, vfptrs, vfptrs.Length);
			}
			else {
				// Plain NxShape: do_override is false and no callback table is built.
				this.SetPointer(new_NxShape_INVOKE(this.doSetFunctionPointers));
			}
			// Requests finalization for this wrapper once the native object exists.
			// ReRegisterForFinalize undoes any earlier GC.SuppressFinalize on the same object.
			System.GC.ReRegisterForFinalize(this);
		}
		
		/// <summary>
		/// Wraps the actor address returned by native code with NxActor.GetClass.
		/// </summary>
		public virtual NxActor getActor() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxActor.GetClass(NxShape_getActor_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}
		
		/// <summary>
		/// Slot 19 returns the raw handle of the actor that the override returns, so the override
		/// has to return a non-null NxActor.
		/// </summary>
		private System.IntPtr getActor_virtual() {
			return this.getActor().ClassPointer.Handle;
		}
		
		/// <summary>
		/// The collision group travels as a ushort, so only values from 0 to 65535 can be
		/// expressed.
		/// </summary>
		public virtual void setGroup(ushort collisionGroup) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxShape_setGroup_INVOKE(this.ClassPointer, this.doSetFunctionPointers, collisionGroup);
		}
		
		private void setGroup_virtual(ushort collisionGroup) {
			this.setGroup(collisionGroup);
		}
		
		public virtual ushort getGroup() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_getGroup_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
		}
		
		private ushort getGroup_virtual() {
			return this.getGroup();
		}
		
		/// <summary>
		/// Returns nothing itself. dest is the object meant to receive the bounds and is passed by
		/// handle, and a null dest becomes NullRef.
		/// </summary>
		public virtual void getWorldBounds(NxBounds3 dest) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxShape_getWorldBounds_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((dest != null) 
							? ((DoxyBindObject)(dest)).ClassPointer
							: DoxyBindObject.NullRef));
		}
	
		
		/// <summary>
		/// Slot 22 wraps the native destination pointer so that an override can fill it.
		/// </summary>
		private void getWorldBounds_virtual(System.IntPtr dest) {
			this.getWorldBounds(NxBounds3.GetClass(dest));
		}
		
		/// <summary>
		/// Slots 23 and 24 take the NxShapeFlag enum and pass it through unchanged.
		/// </summary>
		public virtual void setFlag(NxShapeFlag flag, bool value) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxShape_setFlag_INVOKE(this.ClassPointer, this.doSetFunctionPointers, flag, value);
		}
		
		private void setFlag_virtual(NxShapeFlag flag, bool value) {
			this.setFlag(flag, value);
		}
		
		public virtual int getFlag(NxShapeFlag flag) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_getFlag_INVOKE(this.ClassPointer, this.doSetFunctionPointers, flag);
		}
		
		private int getFlag_virtual(NxShapeFlag flag) {
			return this.getFlag(flag);
		}
		
		/// <summary>
		/// The material is named by a ushort index rather than by a material object, and nothing
		/// here checks that the index exists.
		/// </summary>
		public virtual void setMaterial(ushort matIndex) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxShape_setMaterial_INVOKE(this.ClassPointer, this.doSetFunctionPointers, matIndex);
		}
		
		private void setMaterial_virtual(ushort matIndex) {
			this.setMaterial(matIndex);
		}
		
		public virtual ushort getMaterial() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_getMaterial_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
		}
		
		private ushort getMaterial_virtual() {
			return this.getMaterial();
		}
		
		/// <summary>
		/// The skin width float is forwarded without any range check.
		/// </summary>
		public virtual void setSkinWidth(float skinWidth) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxShape_setSkinWidth_INVOKE(this.ClassPointer, this.doSetFunctionPointers, skinWidth);
		}
		
		private void setSkinWidth_virtual(float skinWidth) {
			this.setSkinWidth(skinWidth);
		}
		
		public virtual float getSkinWidth() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_getSkinWidth_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
		}
		
		private float getSkinWidth_virtual() {
			return this.getSkinWidth();
		}
		
		public virtual NxShapeType getType() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_getType_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
		}
		
		private NxShapeType getType_virtual() {
			return this.getType();
		}
		
		/// <summary>
		/// A null skeleton is sent as NullRef.
		/// </summary>
		public virtual void setCCDSkeleton(NxCCDSkeleton ccdSkel) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxShape_setCCDSkeleton_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((ccdSkel != null) 
							? ((DoxyBindObject)(ccdSkel)).ClassPointer
							: DoxyBindObject.NullRef));
		}
	
		
		private void setCCDSkeleton_virtual(System.IntPtr ccdSkel) {
			this.setCCDSkeleton(NxCCDSkeleton.GetClass(ccdSkel));
		}
		
		/// <summary>
		/// Wraps the skeleton address returned by native code with NxCCDSkeleton.GetClass.
		/// </summary>
		public virtual NxCCDSkeleton getCCDSkeleton() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxCCDSkeleton.GetClass(NxShape_getCCDSkeleton_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}
		
		/// <summary>
		/// Slot 31 unwraps the override's result through ClassPointer.Handle, so the override has
		/// to return a non-null NxCCDSkeleton.
		/// </summary>
		private System.IntPtr getCCDSkeleton_virtual() {
			return this.getCCDSkeleton().ClassPointer.Handle;
		}
		
		public virtual void setName(string name) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxShape_setName_INVOKE(this.ClassPointer, this.doSetFunctionPointers, name);
		}
		
		private void setName_virtual(string name) {
			this.setName(name);
		}
		
		public virtual string getName() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_getName_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
		}
		
		private string getName_virtual() {
			return this.getName();
		}
		
		/// <summary>
		/// The groups mask goes to native code as a wrapper handle, and a null mask becomes
		/// NullRef.
		/// </summary>
		public virtual void setGroupsMask(NxGroupsMask mask) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxShape_setGroupsMask_INVOKE(this.ClassPointer, this.doSetFunctionPointers, ((mask != null) 
							? ((DoxyBindObject)(mask)).ClassPointer
							: DoxyBindObject.NullRef));
		}
	
		
		private void setGroupsMask_virtual(System.IntPtr mask) {
			this.setGroupsMask(NxGroupsMask.GetClass(mask));
		}
		
		public virtual NxGroupsMask getGroupsMask() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxGroupsMask.GetClass(NxShape_getGroupsMask_INVOKE(this.ClassPointer, this.doSetFunctionPointers));
		}
		
		/// <summary>
		/// Slot 35, like slots 19 and 31, needs a non-null result to unwrap.
		/// </summary>
		private System.IntPtr getGroupsMask_virtual() {
			return this.getGroupsMask().ClassPointer.Handle;
		}
		
		/// <summary>
		/// Slots 36 and 37 are the last two entries in this class's callback table.
		/// </summary>
		public virtual uint getNonInteractingCompartmentTypes() {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxShape_getNonInteractingCompartmentTypes_INVOKE(this.ClassPointer, this.doSetFunctionPointers);
		}
		
		private uint getNonInteractingCompartmentTypes_virtual() {
			return this.getNonInteractingCompartmentTypes();
		}
		
		public virtual void setNonInteractingCompartmentTypes(uint compartmentTypes) {
			if (this.doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxShape_setNonInteractingCompartmentTypes_INVOKE(this.ClassPointer, this.doSetFunctionPointers, compartmentTypes);
		}
		
		private void setNonInteractingCompartmentTypes_virtual(uint compartmentTypes) {
			this.setNonInteractingCompartmentTypes(compartmentTypes);
		}
		
		/// <summary>
		/// Lets the base class store the pointer first, then registers this wrapper under that
		/// address with a new weak reference. The indexer overwrites any entry already stored for
		/// the address.
		/// </summary>
		protected override void SetPointer(System.IntPtr ptr) {
			base.SetPointer(ptr);
			database[ptr] = new System.WeakReference(this);
		}
		
		/// <summary>
		/// Unregisters the wrapper under its current handle before the base class disposes it.
		/// Afterwards GetClass for that address no longer returns this wrapper and builds a new
		/// one.
		/// </summary>
		public override void Dispose() {
			database.Remove(this.ClassPointer.Handle);
			base.Dispose();
		}
		
		/// <summary>
		/// Maps a native address to a managed wrapper. Zero gives null. A registered address whose
		/// wrapper is still alive gives that same object, so reference comparisons hold across
		/// calls. Any other address, including one whose wrapper was collected or disposed, gives a
		/// new wrapper.
		/// </summary>
		public static NxShape GetClass(System.IntPtr ptr) {
			if ((ptr == System.IntPtr.Zero)) {
				return null;
			}
			System.WeakReference weakref = null;
			if ((database.TryGetValue(ptr, out weakref) && weakref.IsAlive)) {
				return ((NxShape)(weakref.Target));
			}
			// The new wrapper is of type NxShape even when the native shape is a specialised kind
			// or a subclass instance once wrapped it. The isX casts give a typed view.
			return new NxShape(ptr);
		}
		
		/// <summary>
		/// Appends this class's 38 callback entries after whatever the base class contributes.
		/// Position is the only link between an entry and the native member it serves. With n base
		/// entries, setLocalPose sits at index n, the two is slots at n+12 and n+13, raycast at
		/// n+14 and setNonInteractingCompartmentTypes at n+37. Inserting, dropping or reordering a
		/// line shifts every later slot.
		/// </summary>
		protected override System.Collections.Generic.List<System.IntPtr> CreateFunctionPointers() {
			System.Collections.Generic.List<System.IntPtr> vfptrs = base.CreateFunctionPointers();
			// Each step stores the delegate in its field before taking its function pointer, so
			// the delegate stays reachable for as long as the wrapper does.
			this.setLocalPose_0_delegatefield = new setLocalPose_0_delegate(this.setLocalPose_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.setLocalPose_0_delegatefield));
			this.setLocalPosition_1_delegatefield = new setLocalPosition_1_delegate(this.setLocalPosition_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.setLocalPosition_1_delegatefield));
			this.setLocalOrientation_2_delegatefield = new setLocalOrientation_2_delegate(this.setLocalOrientation_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.setLocalOrientation_2_delegatefield));
			this.getLocalPose_3_delegatefield = new getLocalPose_3_delegate(this.getLocalPose_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.getLocalPose_3_delegatefield));
			this.getLocalPosition_4_delegatefield = new getLocalPosition_4_delegate(this.getLocalPosition_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.getLocalPosition_4_delegatefield));
			this.getLocalOrientation_5_delegatefield = new getLocalOrientation_5_delegate(this.getLocalOrientation_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.getLocalOrientation_5_delegatefield));
			this.setGlobalPose_6_delegatefield = new setGlobalPose_6_delegate(this.setGlobalPose_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.setGlobalPose_6_delegatefield));
			this.setGlobalPosition_7_delegatefield = new setGlobalPosition_7_delegate(this.setGlobalPosition_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.setGlobalPosition_7_delegatefield));
			this.setGlobalOrientation_8_delegatefield = new setGlobalOrientation_8_delegate(this.setGlobalOrientation_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.setGlobalOrientation_8_delegatefield));
			this.getGlobalPose_9_delegatefield = new getGlobalPose_9_delegate(this.getGlobalPose_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.getGlobalPose_9_delegatefield));
			this.getGlobalPosition_10_delegatefield = new getGlobalPosition_10_delegate(this.getGlobalPosition_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.getGlobalPosition_10_delegatefield));
			this.getGlobalOrientation_11_delegatefield = new getGlobalOrientation_11_delegate(this.getGlobalOrientation_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.getGlobalOrientation_11_delegatefield));
			this.is_12_delegatefield = new is_12_delegate(this.is_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.is_12_delegatefield));
			// Adds the same delegate a second time, so is_virtual serves both slot 12 and slot 13.
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.is_12_delegatefield));
			// Numbering resumes at 14 because the repeated is entry took slot 13.
			this.raycast_14_delegatefield = new raycast_14_delegate(this.raycast_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.raycast_14_delegatefield));
			this.checkOverlapSphere_15_delegatefield = new checkOverlapSphere_15_delegate(this.checkOverlapSphere_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.checkOverlapSphere_15_delegatefield));
			this.checkOverlapOBB_16_delegatefield = new checkOverlapOBB_16_delegate(this.checkOverlapOBB_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.checkOverlapOBB_16_delegatefield));
			this.checkOverlapAABB_17_delegatefield = new checkOverlapAABB_17_delegate(this.checkOverlapAABB_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.checkOverlapAABB_17_delegatefield));
			this.checkOverlapCapsule_18_delegatefield = new checkOverlapCapsule_18_delegate(this.checkOverlapCapsule_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.checkOverlapCapsule_18_delegatefield));
			this.getActor_19_delegatefield = new getActor_19_delegate(this.getActor_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.getActor_19_delegatefield));
			this.setGroup_20_delegatefield = new setGroup_20_delegate(this.setGroup_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.setGroup_20_delegatefield));
			this.getGroup_21_delegatefield = new getGroup_21_delegate(this.getGroup_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.getGroup_21_delegatefield));
			this.getWorldBounds_22_delegatefield = new getWorldBounds_22_delegate(this.getWorldBounds_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.getWorldBounds_22_delegatefield));
			this.setFlag_23_delegatefield = new setFlag_23_delegate(this.setFlag_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.setFlag_23_delegatefield));
			this.getFlag_24_delegatefield = new getFlag_24_delegate(this.getFlag_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.getFlag_24_delegatefield));
			this.setMaterial_25_delegatefield = new setMaterial_25_delegate(this.setMaterial_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.setMaterial_25_delegatefield));
			this.getMaterial_26_delegatefield = new getMaterial_26_delegate(this.getMaterial_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.getMaterial_26_delegatefield));
			this.setSkinWidth_27_delegatefield = new setSkinWidth_27_delegate(this.setSkinWidth_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.setSkinWidth_27_delegatefield));
			this.getSkinWidth_28_delegatefield = new getSkinWidth_28_delegate(this.getSkinWidth_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.getSkinWidth_28_delegatefield));
			this.getType_29_delegatefield = new getType_29_delegate(this.getType_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.getType_29_delegatefield));
			this.setCCDSkeleton_30_delegatefield = new setCCDSkeleton_30_delegate(this.setCCDSkeleton_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.setCCDSkeleton_30_delegatefield));
			this.getCCDSkeleton_31_delegatefield = new getCCDSkeleton_31_delegate(this.getCCDSkeleton_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.getCCDSkeleton_31_delegatefield));
			this.setName_32_delegatefield = new setName_32_delegate(this.setName_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.setName_32_delegatefield));
			this.getName_33_delegatefield = new getName_33_delegate(this.getName_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.getName_33_delegatefield));
			this.setGroupsMask_34_delegatefield = new setGroupsMask_34_delegate(this.setGroupsMask_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.setGroupsMask_34_delegatefield));
			this.getGroupsMask_35_delegatefield = new getGroupsMask_35_delegate(this.getGroupsMask_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.getGroupsMask_35_delegatefield));
			this.getNonInteractingCompartmentTypes_36_delegatefield = new getNonInteractingCompartmentTypes_36_delegate(this.getNonInteractingCompartmentTypes_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.getNonInteractingCompartmentTypes_36_delegatefield));
			this.setNonInteractingCompartmentTypes_37_delegatefield = new setNonInteractingCompartmentTypes_37_delegate(this.setNonInteractingCompartmentTypes_virtual);
			vfptrs.Add(Marshal.GetFunctionPointerForDelegate(this.setNonInteractingCompartmentTypes_37_delegatefield));
			// A further subclass that adds its own entries has to build on this list, so that
			// these 38 entries keep their positions.
			return vfptrs;
		}
	}
}
