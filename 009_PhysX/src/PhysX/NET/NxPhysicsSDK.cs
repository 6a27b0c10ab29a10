/*
 * Wraps the native physics SDK object from PhysX.dll for managed code. Each public virtual method
 * forwards to a matching P/Invoke export, turning wrapper arguments into handles and turning
 * returned pointers back into wrappers through each type's GetClass. A static map from native
 * pointer to weak reference lets GetClass return the wrapper already bound to a pointer.
 * SetPointer fills that map and Dispose empties it. When a subclass is constructed, the native
 * object is created in override mode and given a table of function pointers built from delegates
 * over the private _virtual methods, so native calls route back into the subclass overrides. In
 * that mode the base bodies throw, so a subclass must override every method the native side may
 * call.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET {
	/// <summary>
	/// One wrapper per native SDK object. The pointer is held by the base class as ClassPointer.
	/// The inherited doSetFunctionPointers flag chooses between forwarding calls to native code and
	/// acting as an override target for native callbacks.
	/// </summary>
	public class NxPhysicsSDK : DoxyBindObject {
		/// <summary>
		/// Every import takes the native object as a HandleRef, which keeps its wrapper object from
		/// being collected until the call returns, plus a call_explicit flag. The remaining
		/// parameters mirror the public method of the same name.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "new_NxPhysicsSDK")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxPhysicsSDK_INVOKE(bool do_override);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_release")][SuppressUnmanagedCodeSecurity]
		private static extern void NxPhysicsSDK_release_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_setParameter")][SuppressUnmanagedCodeSecurity]
		private static extern bool NxPhysicsSDK_setParameter_INVOKE(HandleRef classPointer, bool call_explicit, NxParameter paramEnum, float paramValue);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_getParameter")][SuppressUnmanagedCodeSecurity]
		private static extern float NxPhysicsSDK_getParameter_INVOKE(HandleRef classPointer, bool call_explicit, NxParameter paramEnum);
		/// <summary>
		/// The descriptor arrives as a HandleRef; the public method substitutes NullRef when the
		/// caller passes null.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_createScene")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxPhysicsSDK_createScene_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef sceneDesc);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_releaseScene")][SuppressUnmanagedCodeSecurity]
		private static extern void NxPhysicsSDK_releaseScene_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef scene);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_getNbScenes")][SuppressUnmanagedCodeSecurity]
		private static extern uint NxPhysicsSDK_getNbScenes_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_getScene")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxPhysicsSDK_getScene_INVOKE(HandleRef classPointer, bool call_explicit, uint i);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_createTriangleMesh")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxPhysicsSDK_createTriangleMesh_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef stream);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_releaseTriangleMesh")][SuppressUnmanagedCodeSecurity]
		private static extern void NxPhysicsSDK_releaseTriangleMesh_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef mesh);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_getNbTriangleMeshes")][SuppressUnmanagedCodeSecurity]
		private static extern uint NxPhysicsSDK_getNbTriangleMeshes_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_createHeightField")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxPhysicsSDK_createHeightField_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_releaseHeightField")][SuppressUnmanagedCodeSecurity]
		private static extern void NxPhysicsSDK_releaseHeightField_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef heightField);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_getNbHeightFields")][SuppressUnmanagedCodeSecurity]
		private static extern uint NxPhysicsSDK_getNbHeightFields_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_createCCDSkeleton")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxPhysicsSDK_createCCDSkeleton_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef mesh);
		/// <summary>
		/// Separate entry point for the overload that builds a skeleton from a raw buffer; the
		/// pointer and bufferSize are passed through unchanged.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_createCCDSkeleton_1")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxPhysicsSDK_createCCDSkeleton_1_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr memoryBuffer, uint bufferSize);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_releaseCCDSkeleton")][SuppressUnmanagedCodeSecurity]
		private static extern void NxPhysicsSDK_releaseCCDSkeleton_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef skel);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_getNbCCDSkeletons")][SuppressUnmanagedCodeSecurity]
		private static extern uint NxPhysicsSDK_getNbCCDSkeletons_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_createConvexMesh")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxPhysicsSDK_createConvexMesh_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef mesh);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_releaseConvexMesh")][SuppressUnmanagedCodeSecurity]
		private static extern void NxPhysicsSDK_releaseConvexMesh_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef mesh);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_getNbConvexMeshes")][SuppressUnmanagedCodeSecurity]
		private static extern uint NxPhysicsSDK_getNbConvexMeshes_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_createClothMesh")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxPhysicsSDK_createClothMesh_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef stream);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_releaseClothMesh")][SuppressUnmanagedCodeSecurity]
		private static extern void NxPhysicsSDK_releaseClothMesh_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef cloth);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_getNbClothMeshes")][SuppressUnmanagedCodeSecurity]
		private static extern uint NxPhysicsSDK_getNbClothMeshes_INVOKE(HandleRef classPointer, bool call_explicit);
		/// <summary>
		/// Declared to return an IntPtr array; the public method converts it to a DoxyBindArray
		/// with an explicit cast.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_getClothMeshes")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr[] NxPhysicsSDK_getClothMeshes_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_createSoftBodyMesh")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxPhysicsSDK_createSoftBodyMesh_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef stream);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_releaseSoftBodyMesh")][SuppressUnmanagedCodeSecurity]
		private static extern void NxPhysicsSDK_releaseSoftBodyMesh_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef softBodyMesh);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_getNbSoftBodyMeshes")][SuppressUnmanagedCodeSecurity]
		private static extern uint NxPhysicsSDK_getNbSoftBodyMeshes_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_getSoftBodyMeshes")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr[] NxPhysicsSDK_getSoftBodyMeshes_INVOKE(HandleRef classPointer, bool call_explicit);
		/// <summary>
		/// [In, Out] ref marshals each uint in both directions, so native code sees the caller's
		/// current values and can write new ones into the same variables.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_getInternalVersion")][SuppressUnmanagedCodeSecurity]
		private static extern uint NxPhysicsSDK_getInternalVersion_INVOKE(HandleRef classPointer, bool call_explicit, [In, Out] ref uint apiRev, [In, Out] ref uint descRev, [In, Out] ref uint branchId);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_getInterface")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxPhysicsSDK_getInterface_INVOKE(HandleRef classPointer, bool call_explicit, NxInterfaceType type, int versionNumber);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_getHWVersion")][SuppressUnmanagedCodeSecurity]
		private static extern NxHWVersion NxPhysicsSDK_getHWVersion_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_getNbPPUs")][SuppressUnmanagedCodeSecurity]
		private static extern uint NxPhysicsSDK_getNbPPUs_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint = "NxPhysicsSDK_getFoundationSDK")][SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxPhysicsSDK_getFoundationSDK_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Maps each pointer registered through SetPointer to a weak reference on its wrapper.
		/// GetClass can therefore reuse a wrapper without the map keeping it alive. The map is
		/// static and shared by all instances.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

		/// <summary>
		/// Binds to an existing native pointer without creating a native object or sending a
		/// function pointer table; GetClass uses this when it finds no live wrapper.
		/// </summary>
		internal NxPhysicsSDK(IntPtr ptr) : base(ptr) {}

		/// <summary>
		/// Creates a new native SDK object, and for a subclass also registers the callbacks that
		/// route native virtual calls into the subclass overrides.
		/// </summary>
		protected NxPhysicsSDK() : base(IntPtr.Zero) {
// Only a subclass instance takes the override path; a plain NxPhysicsSDK just creates the native
// object.
if (GetType() != typeof(NxPhysicsSDK)) {
doSetFunctionPointers = true;
// The native object must exist before the table is sent, because set_pointers_INVOKE receives
// ClassPointer. SetPointer also records the new pointer in database.
SetPointer(new_NxPhysicsSDK_INVOKE(doSetFunctionPointers));
// CreateFunctionPointers is virtual and runs here, inside the base constructor. A subclass
// override of it therefore runs before the subclass constructor body and cannot rely on fields
// that body sets.
var pointers = CreateFunctionPointers().ToArray();
// Sends the table and its length. The delegates behind these pointers stay referenced by the
// instance fields, which keeps them from being collected while native code holds the pointers.
set_pointers_INVOKE(ClassPointer, pointers, pointers.Length); } else {
// With no subclass, the flag is passed with the value it already holds and no function pointers
// are sent.
SetPointer(new_NxPhysicsSDK_INVOKE(doSetFunctionPointers)); }
			// Requests that the finalizer run for this instance, even if finalization was
			// suppressed earlier during base construction.
			System.GC.ReRegisterForFinalize(this);
		}

		/// <summary>
		/// Forwards to the native release. In override mode it throws NotSupportedException
		/// instead, so a subclass must supply release itself if native code may call it.
		/// </summary>
		public virtual void release() {
			// The same guard opens every public method: with the flag true the base body refuses
			// to call into native code.
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			// Because the guard throws when the flag is true, the call_explicit value reaching
			// native code here is always false.
			NxPhysicsSDK_release_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		/// <summary>
		/// Each _virtual method is a target of the function pointer table. Calling the public
		/// virtual method dispatches to a subclass override when one exists.
		/// </summary>
		private void release_virtual() {
			release();
		}
		/// <summary>
		/// Delegate type for this method's table entry; the number in its name is its position
		/// among this class's entries in CreateFunctionPointers.
		/// </summary>
		private delegate void release_0_delegate();
		/// <summary>
		/// Keeps the delegate referenced as long as the wrapper lives. If only the function pointer
		/// were kept, the delegate could be collected while native code still holds the pointer.
		/// </summary>
		private release_0_delegate release_0_delegatefield;

		/// <summary>
		/// Passes paramEnum and paramValue straight through and returns the native bool as is; the
		/// wrapper does no range checking of its own.
		/// </summary>
		public virtual bool setParameter(NxParameter paramEnum, float paramValue) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxPhysicsSDK_setParameter_INVOKE(ClassPointer, doSetFunctionPointers, paramEnum, paramValue);
		}
		private bool setParameter_virtual(NxParameter paramEnum, float paramValue) {
			return setParameter(paramEnum, paramValue);
		}
		private delegate bool setParameter_1_delegate(NxParameter paramEnum, float paramValue);
		private setParameter_1_delegate setParameter_1_delegatefield;

		public virtual float getParameter(NxParameter paramEnum) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxPhysicsSDK_getParameter_INVOKE(ClassPointer, doSetFunctionPointers, paramEnum);
		}
		private float getParameter_virtual(NxParameter paramEnum) {
			return getParameter(paramEnum);
		}
		private delegate float getParameter_2_delegate(NxParameter paramEnum);
		private getParameter_2_delegate getParameter_2_delegatefield;

		/// <summary>
		/// A null sceneDesc is sent as NullRef rather than read for its ClassPointer. The returned
		/// native pointer is wrapped by NxScene.GetClass.
		/// </summary>
		public virtual NxScene createScene(NxSceneDesc sceneDesc) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxScene.GetClass(NxPhysicsSDK_createScene_INVOKE(ClassPointer, doSetFunctionPointers, sceneDesc == null ? NullRef : sceneDesc.ClassPointer));
		}
		/// <summary>
		/// Called from native code with a raw descriptor pointer. It wraps the pointer, runs
		/// createScene or its override, and returns the result's raw handle. The override must
		/// return a non-null scene, because ClassPointer is read from it.
		/// </summary>
		private IntPtr createScene_virtual(IntPtr sceneDesc) {
			return createScene(NxSceneDesc.GetClass(sceneDesc)).ClassPointer.Handle;
		}
		private delegate IntPtr createScene_3_delegate(IntPtr sceneDesc);
		private createScene_3_delegate createScene_3_delegatefield;

		public virtual void releaseScene(NxScene scene) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			NxPhysicsSDK_releaseScene_INVOKE(ClassPointer, doSetFunctionPointers, scene == null ? NullRef : scene.ClassPointer);
		}
		/// <summary>
		/// Release callbacks return nothing, so only the incoming pointer needs wrapping before the
		/// override runs.
		/// </summary>
		private void releaseScene_virtual(IntPtr scene) {
			releaseScene(NxScene.GetClass(scene));
		}
		private delegate void releaseScene_4_delegate(IntPtr scene);
		private releaseScene_4_delegate releaseScene_4_delegatefield;

		/// <summary>
		/// Returns the native count unchanged; it is the bound callers would use for getScene.
		/// </summary>
		public virtual uint getNbScenes() {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxPhysicsSDK_getNbScenes_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private uint getNbScenes_virtual() {
			return getNbScenes();
		}
		private delegate uint getNbScenes_5_delegate();
		private getNbScenes_5_delegate getNbScenes_5_delegatefield;

		/// <summary>
		/// Passes the index i to native code unchanged; no check against getNbScenes is made here.
		/// </summary>
		public virtual NxScene getScene(uint i) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxScene.GetClass(NxPhysicsSDK_getScene_INVOKE(ClassPointer, doSetFunctionPointers, i));
		}
		/// <summary>
		/// As with createScene, the override's result must not be null, since its handle is read
		/// and returned to native code.
		/// </summary>
		private IntPtr getScene_virtual(uint i) {
			return getScene(i).ClassPointer.Handle;
		}
		private delegate IntPtr getScene_6_delegate(uint i);
		private getScene_6_delegate getScene_6_delegatefield;

		/// <summary>
		/// The stream wrapper is passed by handle, with NullRef for null, and the returned mesh
		/// pointer is wrapped by NxTriangleMesh.GetClass.
		/// </summary>
		public virtual NxTriangleMesh createTriangleMesh(NxStream stream) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxTriangleMesh.GetClass(NxPhysicsSDK_createTriangleMesh_INVOKE(ClassPointer, doSetFunctionPointers, stream == null ? NullRef : stream.ClassPointer));
		}
		private IntPtr createTriangleMesh_virtual(IntPtr stream) {
			return createTriangleMesh(NxStream.GetClass(stream)).ClassPointer.Handle;
		}
		private delegate IntPtr createTriangleMesh_7_delegate(IntPtr stream);
		private createTriangleMesh_7_delegate createTriangleMesh_7_delegatefield;

		public virtual void releaseTriangleMesh(NxTriangleMesh mesh) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			NxPhysicsSDK_releaseTriangleMesh_INVOKE(ClassPointer, doSetFunctionPointers, mesh == null ? NullRef : mesh.ClassPointer);
		}
		private void releaseTriangleMesh_virtual(IntPtr mesh) {
			releaseTriangleMesh(NxTriangleMesh.GetClass(mesh));
		}
		private delegate void releaseTriangleMesh_8_delegate(IntPtr mesh);
		private releaseTriangleMesh_8_delegate releaseTriangleMesh_8_delegatefield;

		public virtual uint getNbTriangleMeshes() {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxPhysicsSDK_getNbTriangleMeshes_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private uint getNbTriangleMeshes_virtual() {
			return getNbTriangleMeshes();
		}
		private delegate uint getNbTriangleMeshes_9_delegate();
		private getNbTriangleMeshes_9_delegate getNbTriangleMeshes_9_delegatefield;

		/// <summary>
		/// Same create pattern as the meshes, but from a height field descriptor instead of a
		/// stream.
		/// </summary>
		public virtual NxHeightField createHeightField(NxHeightFieldDesc desc) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxHeightField.GetClass(NxPhysicsSDK_createHeightField_INVOKE(ClassPointer, doSetFunctionPointers, desc == null ? NullRef : desc.ClassPointer));
		}
		private IntPtr createHeightField_virtual(IntPtr desc) {
			return createHeightField(NxHeightFieldDesc.GetClass(desc)).ClassPointer.Handle;
		}
		private delegate IntPtr createHeightField_10_delegate(IntPtr desc);
		private createHeightField_10_delegate createHeightField_10_delegatefield;

		public virtual void releaseHeightField(NxHeightField heightField) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			NxPhysicsSDK_releaseHeightField_INVOKE(ClassPointer, doSetFunctionPointers, heightField == null ? NullRef : heightField.ClassPointer);
		}
		private void releaseHeightField_virtual(IntPtr heightField) {
			releaseHeightField(NxHeightField.GetClass(heightField));
		}
		private delegate void releaseHeightField_11_delegate(IntPtr heightField);
		private releaseHeightField_11_delegate releaseHeightField_11_delegatefield;

		public virtual uint getNbHeightFields() {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxPhysicsSDK_getNbHeightFields_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private uint getNbHeightFields_virtual() {
			return getNbHeightFields();
		}
		private delegate uint getNbHeightFields_12_delegate();
		private getNbHeightFields_12_delegate getNbHeightFields_12_delegatefield;

		/// <summary>
		/// First overload: builds a skeleton from a simple triangle mesh wrapper, sending NullRef
		/// for a null mesh.
		/// </summary>
		public virtual NxCCDSkeleton createCCDSkeleton(NxSimpleTriangleMesh mesh) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxCCDSkeleton.GetClass(NxPhysicsSDK_createCCDSkeleton_INVOKE(ClassPointer, doSetFunctionPointers, mesh == null ? NullRef : mesh.ClassPointer));
		}
		private IntPtr createCCDSkeleton_virtual(IntPtr mesh) {
			return createCCDSkeleton(NxSimpleTriangleMesh.GetClass(mesh)).ClassPointer.Handle;
		}
		private delegate IntPtr createCCDSkeleton_13_delegate(IntPtr mesh);
		private createCCDSkeleton_13_delegate createCCDSkeleton_13_delegatefield;

		/// <summary>
		/// Second overload: the IntPtr and bufferSize go to the import as is, with no copy or
		/// validation by the wrapper.
		/// </summary>
		public virtual NxCCDSkeleton createCCDSkeleton(IntPtr memoryBuffer, uint bufferSize) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxCCDSkeleton.GetClass(NxPhysicsSDK_createCCDSkeleton_1_INVOKE(ClassPointer, doSetFunctionPointers, memoryBuffer, bufferSize));
		}
		/// <summary>
		/// Overloaded like the public method. The compiler picks this overload for delegate 14 by
		/// its (IntPtr, uint) signature, and the one-argument version for delegate 13.
		/// </summary>
		private IntPtr createCCDSkeleton_virtual(IntPtr memoryBuffer, uint bufferSize) {
			return createCCDSkeleton(memoryBuffer, bufferSize).ClassPointer.Handle;
		}
		private delegate IntPtr createCCDSkeleton_14_delegate(IntPtr memoryBuffer, uint bufferSize);
		private createCCDSkeleton_14_delegate createCCDSkeleton_14_delegatefield;

		public virtual void releaseCCDSkeleton(NxCCDSkeleton skel) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			NxPhysicsSDK_releaseCCDSkeleton_INVOKE(ClassPointer, doSetFunctionPointers, skel == null ? NullRef : skel.ClassPointer);
		}
		private void releaseCCDSkeleton_virtual(IntPtr skel) {
			releaseCCDSkeleton(NxCCDSkeleton.GetClass(skel));
		}
		private delegate void releaseCCDSkeleton_15_delegate(IntPtr skel);
		private releaseCCDSkeleton_15_delegate releaseCCDSkeleton_15_delegatefield;

		public virtual uint getNbCCDSkeletons() {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxPhysicsSDK_getNbCCDSkeletons_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private uint getNbCCDSkeletons_virtual() {
			return getNbCCDSkeletons();
		}
		private delegate uint getNbCCDSkeletons_16_delegate();
		private getNbCCDSkeletons_16_delegate getNbCCDSkeletons_16_delegatefield;

		/// <summary>
		/// Takes an NxStream under the parameter name mesh; the callback also wraps its incoming
		/// pointer with NxStream.GetClass.
		/// </summary>
		public virtual NxConvexMesh createConvexMesh(NxStream mesh) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxConvexMesh.GetClass(NxPhysicsSDK_createConvexMesh_INVOKE(ClassPointer, doSetFunctionPointers, mesh == null ? NullRef : mesh.ClassPointer));
		}
		private IntPtr createConvexMesh_virtual(IntPtr mesh) {
			return createConvexMesh(NxStream.GetClass(mesh)).ClassPointer.Handle;
		}
		private delegate IntPtr createConvexMesh_17_delegate(IntPtr mesh);
		private createConvexMesh_17_delegate createConvexMesh_17_delegatefield;

		public virtual void releaseConvexMesh(NxConvexMesh mesh) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			NxPhysicsSDK_releaseConvexMesh_INVOKE(ClassPointer, doSetFunctionPointers, mesh == null ? NullRef : mesh.ClassPointer);
		}
		private void releaseConvexMesh_virtual(IntPtr mesh) {
			releaseConvexMesh(NxConvexMesh.GetClass(mesh));
		}
		private delegate void releaseConvexMesh_18_delegate(IntPtr mesh);
		private releaseConvexMesh_18_delegate releaseConvexMesh_18_delegatefield;

		public virtual uint getNbConvexMeshes() {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxPhysicsSDK_getNbConvexMeshes_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private uint getNbConvexMeshes_virtual() {
			return getNbConvexMeshes();
		}
		private delegate uint getNbConvexMeshes_19_delegate();
		private getNbConvexMeshes_19_delegate getNbConvexMeshes_19_delegatefield;

		public virtual NxClothMesh createClothMesh(NxStream stream) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxClothMesh.GetClass(NxPhysicsSDK_createClothMesh_INVOKE(ClassPointer, doSetFunctionPointers, stream == null ? NullRef : stream.ClassPointer));
		}
		private IntPtr createClothMesh_virtual(IntPtr stream) {
			return createClothMesh(NxStream.GetClass(stream)).ClassPointer.Handle;
		}
		private delegate IntPtr createClothMesh_20_delegate(IntPtr stream);
		private createClothMesh_20_delegate createClothMesh_20_delegatefield;

		public virtual void releaseClothMesh(NxClothMesh cloth) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			NxPhysicsSDK_releaseClothMesh_INVOKE(ClassPointer, doSetFunctionPointers, cloth == null ? NullRef : cloth.ClassPointer);
		}
		private void releaseClothMesh_virtual(IntPtr cloth) {
			releaseClothMesh(NxClothMesh.GetClass(cloth));
		}
		private delegate void releaseClothMesh_21_delegate(IntPtr cloth);
		private releaseClothMesh_21_delegate releaseClothMesh_21_delegatefield;

		public virtual uint getNbClothMeshes() {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxPhysicsSDK_getNbClothMeshes_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private uint getNbClothMeshes_virtual() {
			return getNbClothMeshes();
		}
		private delegate uint getNbClothMeshes_22_delegate();
		private getNbClothMeshes_22_delegate getNbClothMeshes_22_delegatefield;

		/// <summary>
		/// Converts the returned IntPtr array through DoxyBindArray's explicit conversion; the
		/// element count is available separately from getNbClothMeshes.
		/// </summary>
		public virtual DoxyBindArray<NxClothMesh> getClothMeshes() {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return (DoxyBindArray<NxClothMesh>)NxPhysicsSDK_getClothMeshes_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		/// <summary>
		/// Turns the array back into IntPtr[] with the reverse explicit cast before it is handed to
		/// native code.
		/// </summary>
		private IntPtr[] getClothMeshes_virtual() {
			return (IntPtr[])getClothMeshes();
		}
		private delegate IntPtr[] getClothMeshes_23_delegate();
		private getClothMeshes_23_delegate getClothMeshes_23_delegatefield;

		public virtual NxSoftBodyMesh createSoftBodyMesh(NxStream stream) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxSoftBodyMesh.GetClass(NxPhysicsSDK_createSoftBodyMesh_INVOKE(ClassPointer, doSetFunctionPointers, stream == null ? NullRef : stream.ClassPointer));
		}
		private IntPtr createSoftBodyMesh_virtual(IntPtr stream) {
			return createSoftBodyMesh(NxStream.GetClass(stream)).ClassPointer.Handle;
		}
		private delegate IntPtr createSoftBodyMesh_24_delegate(IntPtr stream);
		private createSoftBodyMesh_24_delegate createSoftBodyMesh_24_delegatefield;

		public virtual void releaseSoftBodyMesh(NxSoftBodyMesh softBodyMesh) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			NxPhysicsSDK_releaseSoftBodyMesh_INVOKE(ClassPointer, doSetFunctionPointers, softBodyMesh == null ? NullRef : softBodyMesh.ClassPointer);
		}
		private void releaseSoftBodyMesh_virtual(IntPtr softBodyMesh) {
			releaseSoftBodyMesh(NxSoftBodyMesh.GetClass(softBodyMesh));
		}
		private delegate void releaseSoftBodyMesh_25_delegate(IntPtr softBodyMesh);
		private releaseSoftBodyMesh_25_delegate releaseSoftBodyMesh_25_delegatefield;

		public virtual uint getNbSoftBodyMeshes() {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxPhysicsSDK_getNbSoftBodyMeshes_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private uint getNbSoftBodyMeshes_virtual() {
			return getNbSoftBodyMeshes();
		}
		private delegate uint getNbSoftBodyMeshes_26_delegate();
		private getNbSoftBodyMeshes_26_delegate getNbSoftBodyMeshes_26_delegatefield;

		/// <summary>
		/// Same array conversion as getClothMeshes, typed for soft body meshes.
		/// </summary>
		public virtual DoxyBindArray<NxSoftBodyMesh> getSoftBodyMeshes() {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return (DoxyBindArray<NxSoftBodyMesh>)NxPhysicsSDK_getSoftBodyMeshes_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private IntPtr[] getSoftBodyMeshes_virtual() {
			return (IntPtr[])getSoftBodyMeshes();
		}
		private delegate IntPtr[] getSoftBodyMeshes_27_delegate();
		private getSoftBodyMeshes_27_delegate getSoftBodyMeshes_27_delegatefield;

		/// <summary>
		/// Returns a uint and hands apiRev, descRev and branchId to native code by reference, so
		/// the caller's variables carry whatever the native side leaves in them.
		/// </summary>
		public virtual uint getInternalVersion(ref uint apiRev, ref uint descRev, ref uint branchId) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxPhysicsSDK_getInternalVersion_INVOKE(ClassPointer, doSetFunctionPointers, ref apiRev, ref descRev, ref branchId);
		}
		/// <summary>
		/// The callback repeats [In, Out] on each ref parameter, so native code calling through the
		/// table also passes the three values by reference.
		/// </summary>
		private uint getInternalVersion_virtual([In, Out] ref uint apiRev, [In, Out] ref uint descRev, [In, Out] ref uint branchId) {
			return getInternalVersion(ref apiRev, ref descRev, ref branchId);
		}
		private delegate uint getInternalVersion_28_delegate([In, Out] ref uint apiRev, [In, Out] ref uint descRev, [In, Out] ref uint branchId);
		private getInternalVersion_28_delegate getInternalVersion_28_delegatefield;

		/// <summary>
		/// type and versionNumber pass through unchanged; the returned pointer is wrapped by
		/// NxInterface.GetClass.
		/// </summary>
		public virtual NxInterface getInterface(NxInterfaceType type, int versionNumber) {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxInterface.GetClass(NxPhysicsSDK_getInterface_INVOKE(ClassPointer, doSetFunctionPointers, type, versionNumber));
		}
		private IntPtr getInterface_virtual(NxInterfaceType type, int versionNumber) {
			return getInterface(type, versionNumber).ClassPointer.Handle;
		}
		private delegate IntPtr getInterface_29_delegate(NxInterfaceType type, int versionNumber);
		private getInterface_29_delegate getInterface_29_delegatefield;

		/// <summary>
		/// NxHWVersion comes back by value straight from the import, with no wrapper lookup.
		/// </summary>
		public virtual NxHWVersion getHWVersion() {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxPhysicsSDK_getHWVersion_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private NxHWVersion getHWVersion_virtual() {
			return getHWVersion();
		}
		private delegate NxHWVersion getHWVersion_30_delegate();
		private getHWVersion_30_delegate getHWVersion_30_delegatefield;

		public virtual uint getNbPPUs() {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxPhysicsSDK_getNbPPUs_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private uint getNbPPUs_virtual() {
			return getNbPPUs();
		}
		private delegate uint getNbPPUs_31_delegate();
		private getNbPPUs_31_delegate getNbPPUs_31_delegatefield;

		/// <summary>
		/// The returned foundation pointer is wrapped by NxFoundationSDK.GetClass, which has its
		/// own lookup separate from this class's database.
		/// </summary>
		public virtual NxFoundationSDK getFoundationSDK() {
			if (doSetFunctionPointers) { throw new NotSupportedException("Cannot call abstract base member"); }
			return NxFoundationSDK.GetClass(NxPhysicsSDK_getFoundationSDK_INVOKE(ClassPointer, doSetFunctionPointers));
		}
		private IntPtr getFoundationSDK_virtual() {
			return getFoundationSDK().ClassPointer.Handle;
		}
		private delegate IntPtr getFoundationSDK_32_delegate();
		private getFoundationSDK_32_delegate getFoundationSDK_32_delegatefield;

		/// <summary>
		/// Every pointer set on this wrapper, including the one from the protected constructor, is
		/// recorded. Setting a pointer already present replaces the earlier weak reference, so
		/// GetClass then returns the newest wrapper.
		/// </summary>
		protected override void SetPointer(IntPtr ptr) {
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}

		public override void Dispose() {
			// Reads ClassPointer.Handle before base disposal runs, so the key removed is the
			// pointer the wrapper was registered under.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// Returns the wrapper bound to a native pointer, reusing a live one when the map has it.
		/// </summary>
		public static NxPhysicsSDK GetClass(IntPtr ptr) {
			// A zero pointer maps to null, so a native call that returns no object yields null
			// instead of a wrapper.
			if (ptr == IntPtr.Zero) { return null; }
			WeakReference wr;
			// Example: a wrapper made by the protected constructor and still reachable is returned
			// as the same object. Once it has been collected, IsAlive is false and a new wrapper
			// is built over the same pointer through the internal constructor.
			if (database.TryGetValue(ptr, out wr) && wr.IsAlive) { return (NxPhysicsSDK)wr.Target; } else { return new NxPhysicsSDK(ptr); }
		}

		/// <summary>
		/// Appends one function pointer per native-callable method after the base class's entries,
		/// numbered 0 to 32, 33 in all. Native code receives them in list order, so reordering
		/// these pairs changes which callback each slot calls.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers() {
			var list = base.CreateFunctionPointers();
// Each pair stores the delegate in its field before taking its function pointer; the field is what
// keeps the delegate alive afterwards.
release_0_delegatefield = new release_0_delegate(release_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(release_0_delegatefield));
setParameter_1_delegatefield = new setParameter_1_delegate(setParameter_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(setParameter_1_delegatefield));
getParameter_2_delegatefield = new getParameter_2_delegate(getParameter_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(getParameter_2_delegatefield));
createScene_3_delegatefield = new createScene_3_delegate(createScene_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(createScene_3_delegatefield));
releaseScene_4_delegatefield = new releaseScene_4_delegate(releaseScene_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(releaseScene_4_delegatefield));
getNbScenes_5_delegatefield = new getNbScenes_5_delegate(getNbScenes_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(getNbScenes_5_delegatefield));
getScene_6_delegatefield = new getScene_6_delegate(getScene_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(getScene_6_delegatefield));
createTriangleMesh_7_delegatefield = new createTriangleMesh_7_delegate(createTriangleMesh_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(createTriangleMesh_7_delegatefield));
releaseTriangleMesh_8_delegatefield = new releaseTriangleMesh_8_delegate(releaseTriangleMesh_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(releaseTriangleMesh_8_delegatefield));
getNbTriangleMeshes_9_delegatefield = new getNbTriangleMeshes_9_delegate(getNbTriangleMeshes_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(getNbTriangleMeshes_9_delegatefield));
createHeightField_10_delegatefield = new createHeightField_10_delegate(createHeightField_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(createHeightField_10_delegatefield));
releaseHeightField_11_delegatefield = new releaseHeightField_11_delegate(releaseHeightField_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(releaseHeightField_11_delegatefield));
getNbHeightFields_12_delegatefield = new getNbHeightFields_12_delegate(getNbHeightFields_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(getNbHeightFields_12_delegatefield));
// Entries 13 and 14 both name createCCDSkeleton_virtual; each delegate type's signature selects
// the matching overload.
createCCDSkeleton_13_delegatefield = new createCCDSkeleton_13_delegate(createCCDSkeleton_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(createCCDSkeleton_13_delegatefield));
createCCDSkeleton_14_delegatefield = new createCCDSkeleton_14_delegate(createCCDSkeleton_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(createCCDSkeleton_14_delegatefield));
releaseCCDSkeleton_15_delegatefield = new releaseCCDSkeleton_15_delegate(releaseCCDSkeleton_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(releaseCCDSkeleton_15_delegatefield));
getNbCCDSkeletons_16_delegatefield = new getNbCCDSkeletons_16_delegate(getNbCCDSkeletons_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(getNbCCDSkeletons_16_delegatefield));
createConvexMesh_17_delegatefield = new createConvexMesh_17_delegate(createConvexMesh_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(createConvexMesh_17_delegatefield));
releaseConvexMesh_18_delegatefield = new releaseConvexMesh_18_delegate(releaseConvexMesh_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(releaseConvexMesh_18_delegatefield));
getNbConvexMeshes_19_delegatefield = new getNbConvexMeshes_19_delegate(getNbConvexMeshes_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(getNbConvexMeshes_19_delegatefield));
createClothMesh_20_delegatefield = new createClothMesh_20_delegate(createClothMesh_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(createClothMesh_20_delegatefield));
releaseClothMesh_21_delegatefield = new releaseClothMesh_21_delegate(releaseClothMesh_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(releaseClothMesh_21_delegatefield));
getNbClothMeshes_22_delegatefield = new getNbClothMeshes_22_delegate(getNbClothMeshes_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(getNbClothMeshes_22_delegatefield));
getClothMeshes_23_delegatefield = new getClothMeshes_23_delegate(getClothMeshes_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(getClothMeshes_23_delegatefield));
createSoftBodyMesh_24_delegatefield = new createSoftBodyMesh_24_delegate(createSoftBodyMesh_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(createSoftBodyMesh_24_delegatefield));
releaseSoftBodyMesh_25_delegatefield = new releaseSoftBodyMesh_25_delegate(releaseSoftBodyMesh_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(releaseSoftBodyMesh_25_delegatefield));
getNbSoftBodyMeshes_26_delegatefield = new getNbSoftBodyMeshes_26_delegate(getNbSoftBodyMeshes_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(getNbSoftBodyMeshes_26_delegatefield));
getSoftBodyMeshes_27_delegatefield = new getSoftBodyMeshes_27_delegate(getSoftBodyMeshes_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(getSoftBodyMeshes_27_delegatefield));
getInternalVersion_28_delegatefield = new getInternalVersion_28_delegate(getInternalVersion_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(getInternalVersion_28_delegatefield));
getInterface_29_delegatefield = new getInterface_29_delegate(getInterface_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(getInterface_29_delegatefield));
getHWVersion_30_delegatefield = new getHWVersion_30_delegate(getHWVersion_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(getHWVersion_30_delegatefield));
getNbPPUs_31_delegatefield = new getNbPPUs_31_delegate(getNbPPUs_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(getNbPPUs_31_delegatefield));
// Last entry, 32, closes the table that the protected constructor sends with set_pointers_INVOKE.
getFoundationSDK_32_delegatefield = new getFoundationSDK_32_delegate(getFoundationSDK_virtual);
list.Add(Marshal.GetFunctionPointerForDelegate(getFoundationSDK_32_delegatefield));
// Returns the combined list, which the protected constructor turns into an array and passes with
// its length.
return list; }
	}
}
