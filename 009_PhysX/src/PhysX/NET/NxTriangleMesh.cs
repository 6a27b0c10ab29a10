/*
 * Wraps a native triangle mesh so managed code can call its accessors, and so a managed subclass
 * can override them and be called back from native code. Each public virtual method forwards to a
 * native entry point with the wrapper's handle. The matching private _virtual method is the target
 * of a callback: it wraps raw pointers via GetClass and re-dispatches virtually, so a subclass
 * override runs. The protected constructor creates the native object and, for subclasses only,
 * hands native code an ordered array of callback pointers built by CreateFunctionPointers. A
 * static weak-reference table lets GetClass map a native pointer back to its live wrapper.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Collections.Generic;

namespace PhysX.NET {
	using NxU16 = System.UInt16;
	using NxU32 = System.UInt32;
	using NxU8 = System.Byte;
	/// <summary>
	/// The native library reports results through return values, out-pointers and ref arguments. No
	/// managed state is cached apart from the wrapper registry and the callback delegates.
	/// </summary>
	public class NxTriangleMesh : DoxyBindObject {
		#region DLLImports
		/// <summary>
		/// Every import takes the wrapper's handle plus a call_explicit flag. The public methods
		/// pass doSetFunctionPointers there, which is always false once their guard has passed.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMesh_saveToDesc")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Boolean NxTriangleMesh_saveToDesc_INVOKE(HandleRef classPointer, Boolean call_explicit, HandleRef desc);

		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMesh_getSubmeshCount")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxU32 NxTriangleMesh_getSubmeshCount_INVOKE(HandleRef classPointer, Boolean call_explicit);

		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMesh_getCount")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxU32 NxTriangleMesh_getCount_INVOKE(HandleRef classPointer, Boolean call_explicit, NxU32 submeshIndex, NxInternalArray intArray);

		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMesh_getFormat")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxInternalFormat NxTriangleMesh_getFormat_INVOKE(HandleRef classPointer, Boolean call_explicit, NxU32 submeshIndex, NxInternalArray intArray);

		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMesh_getBase")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxTriangleMesh_getBase_INVOKE(HandleRef classPointer, Boolean call_explicit, NxU32 submeshIndex, NxInternalArray intArray);

		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMesh_getStride")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxU32 NxTriangleMesh_getStride_INVOKE(HandleRef classPointer, Boolean call_explicit, NxU32 submeshIndex, NxInternalArray intArray);

		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMesh_getPageCount")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxU32 NxTriangleMesh_getPageCount_INVOKE(HandleRef classPointer, Boolean call_explicit);

		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMesh_getPageBBox")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxTriangleMesh_getPageBBox_INVOKE(HandleRef classPointer, Boolean call_explicit, NxU32 pageIndex);

		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMesh_loadPMap")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Boolean NxTriangleMesh_loadPMap_INVOKE(HandleRef classPointer, Boolean call_explicit, HandleRef pmap);

		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMesh_hasPMap")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Boolean NxTriangleMesh_hasPMap_INVOKE(HandleRef classPointer, Boolean call_explicit);

		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMesh_getPMapSize")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxU32 NxTriangleMesh_getPMapSize_INVOKE(HandleRef classPointer, Boolean call_explicit);

		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMesh_getPMapData")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Boolean NxTriangleMesh_getPMapData_INVOKE(HandleRef classPointer, Boolean call_explicit, HandleRef pmap);

		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMesh_getPMapDensity")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxU32 NxTriangleMesh_getPMapDensity_INVOKE(HandleRef classPointer, Boolean call_explicit);

		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMesh_load")]
		[SuppressUnmanagedCodeSecurity]
		private static extern Boolean NxTriangleMesh_load_INVOKE(HandleRef classPointer, Boolean call_explicit, HandleRef stream);

		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMesh_getTriangleMaterial")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxU16 NxTriangleMesh_getTriangleMaterial_INVOKE(HandleRef classPointer, Boolean call_explicit, NxU32 triangleIndex);

		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMesh_getReferenceCount")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxU32 NxTriangleMesh_getReferenceCount_INVOKE(HandleRef classPointer, Boolean call_explicit);

		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMesh_getMassInformation")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxTriangleMesh_getMassInformation_INVOKE(HandleRef classPointer, Boolean call_explicit, [In, Out]ref Single mass, [In, Out]ref NxMat33 localInertia, [In, Out]ref NxVec3 localCenterOfMass);

		/// <summary>
		/// do_override is true only when the runtime type is a subclass, as chosen in the protected
		/// constructor.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "new_NxTriangleMesh")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxTriangleMesh_INVOKE(Boolean do_override);
		#endregion
		#region virtual functions
		/// <summary>
		/// The guard means that on a subclass instance (doSetFunctionPointers true) this base body
		/// always throws. An override must supply its own result rather than calling base. A null
		/// desc is sent as NullRef instead of throwing.
		/// </summary>
		public virtual Boolean saveToDesc(NxTriangleMeshDesc desc) {
			if(doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			}
			return NxTriangleMesh_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, (desc != null) ? desc.ClassPointer : NullRef);
		}

		/// <summary>
		/// Called from native code through the saveToDesc delegate. It wraps the raw pointer and
		/// calls the virtual method, so a subclass override receives a managed NxTriangleMeshDesc.
		/// </summary>
		private Boolean saveToDesc_virtual(IntPtr desc) {
			return saveToDesc(NxTriangleMeshDesc.GetClass(desc));
		}

		public virtual NxU32 getSubmeshCount() {
			if(doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			}
			return NxTriangleMesh_getSubmeshCount_INVOKE(ClassPointer, doSetFunctionPointers);
		}

		private NxU32 getSubmeshCount_virtual() {
			return getSubmeshCount();
		}

		/// <summary>
		/// submeshIndex and intArray together select which internal array is queried. The same pair
		/// is passed unchanged to getFormat, getBase and getStride.
		/// </summary>
		public virtual NxU32 getCount(NxU32 submeshIndex, NxInternalArray intArray) {
			if(doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			}
			return NxTriangleMesh_getCount_INVOKE(ClassPointer, doSetFunctionPointers, submeshIndex, intArray);
		}

		private NxU32 getCount_virtual(NxU32 submeshIndex, NxInternalArray intArray) {
			return getCount(submeshIndex, intArray);
		}

		public virtual NxInternalFormat getFormat(NxU32 submeshIndex, NxInternalArray intArray) {
			if(doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			}
			return NxTriangleMesh_getFormat_INVOKE(ClassPointer, doSetFunctionPointers, submeshIndex, intArray);
		}

		private NxInternalFormat getFormat_virtual(NxU32 submeshIndex, NxInternalArray intArray) {
			return getFormat(submeshIndex, intArray);
		}

		/// <summary>
		/// Returns the raw native address of the selected array. Reading it needs the stride and
		/// format from the sibling calls, for example element i at base + i * stride.
		/// </summary>
		public virtual IntPtr getBase(NxU32 submeshIndex, NxInternalArray intArray) {
			if(doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			}
			return NxTriangleMesh_getBase_INVOKE(ClassPointer, doSetFunctionPointers, submeshIndex, intArray);
		}

		private IntPtr getBase_virtual(NxU32 submeshIndex, NxInternalArray intArray) {
			return getBase(submeshIndex, intArray);
		}

		public virtual NxU32 getStride(NxU32 submeshIndex, NxInternalArray intArray) {
			if(doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			}
			return NxTriangleMesh_getStride_INVOKE(ClassPointer, doSetFunctionPointers, submeshIndex, intArray);
		}

		private NxU32 getStride_virtual(NxU32 submeshIndex, NxInternalArray intArray) {
			return getStride(submeshIndex, intArray);
		}

		public virtual NxU32 getPageCount() {
			if(doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			}
			return NxTriangleMesh_getPageCount_INVOKE(ClassPointer, doSetFunctionPointers);
		}

		private NxU32 getPageCount_virtual() {
			return getPageCount();
		}

		/// <summary>
		/// The native call returns a pointer, which is turned into a managed NxBounds3 through that
		/// class's own GetClass lookup.
		/// </summary>
		public virtual NxBounds3 getPageBBox(NxU32 pageIndex) {
			if(doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			}
			return NxBounds3.GetClass(NxTriangleMesh_getPageBBox_INVOKE(ClassPointer, doSetFunctionPointers, pageIndex));
		}

		/// <summary>
		/// The callback must hand native code a raw pointer, so the override's returned NxBounds3
		/// is unwrapped to its handle.
		/// </summary>
		private IntPtr getPageBBox_virtual(NxU32 pageIndex) {
			return getPageBBox(pageIndex).ClassPointer.Handle;
		}

		/// <summary>
		/// Like the other pointer-taking methods, a null pmap is passed as NullRef.
		/// </summary>
		public virtual Boolean loadPMap(NxPMap pmap) {
			if(doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			}
			return NxTriangleMesh_loadPMap_INVOKE(ClassPointer, doSetFunctionPointers, (pmap != null) ? pmap.ClassPointer : NullRef);
		}

		private Boolean loadPMap_virtual(IntPtr pmap) {
			return loadPMap(NxPMap.GetClass(pmap));
		}

		public virtual Boolean hasPMap() {
			if(doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			}
			return NxTriangleMesh_hasPMap_INVOKE(ClassPointer, doSetFunctionPointers);
		}

		private Boolean hasPMap_virtual() {
			return hasPMap();
		}

		public virtual NxU32 getPMapSize() {
			if(doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			}
			return NxTriangleMesh_getPMapSize_INVOKE(ClassPointer, doSetFunctionPointers);
		}

		private NxU32 getPMapSize_virtual() {
			return getPMapSize();
		}

		/// <summary>
		/// The native side fills the supplied pmap object. The Boolean reports whether it
		/// succeeded.
		/// </summary>
		public virtual Boolean getPMapData(NxPMap pmap) {
			if(doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			}
			return NxTriangleMesh_getPMapData_INVOKE(ClassPointer, doSetFunctionPointers, (pmap != null) ? pmap.ClassPointer : NullRef);
		}

		private Boolean getPMapData_virtual(IntPtr pmap) {
			return getPMapData(NxPMap.GetClass(pmap));
		}

		public virtual NxU32 getPMapDensity() {
			if(doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			}
			return NxTriangleMesh_getPMapDensity_INVOKE(ClassPointer, doSetFunctionPointers);
		}

		private NxU32 getPMapDensity_virtual() {
			return getPMapDensity();
		}

		/// <summary>
		/// Reads mesh data from the wrapped NxStream. A null stream is passed to native code as
		/// NullRef.
		/// </summary>
		public virtual Boolean load(NxStream stream) {
			if(doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			}
			return NxTriangleMesh_load_INVOKE(ClassPointer, doSetFunctionPointers, (stream != null) ? stream.ClassPointer : NullRef);
		}

		private Boolean load_virtual(IntPtr stream) {
			return load(NxStream.GetClass(stream));
		}

		public virtual NxU16 getTriangleMaterial(NxU32 triangleIndex) {
			if(doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			}
			return NxTriangleMesh_getTriangleMaterial_INVOKE(ClassPointer, doSetFunctionPointers, triangleIndex);
		}

		private NxU16 getTriangleMaterial_virtual(NxU32 triangleIndex) {
			return getTriangleMaterial(triangleIndex);
		}

		public virtual NxU32 getReferenceCount() {
			if(doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			}
			return NxTriangleMesh_getReferenceCount_INVOKE(ClassPointer, doSetFunctionPointers);
		}

		private NxU32 getReferenceCount_virtual() {
			return getReferenceCount();
		}

		/// <summary>
		/// All three outputs come back through the ref arguments. Callers must pass initialized
		/// variables because C# ref requires definite assignment.
		/// </summary>
		public virtual void getMassInformation(ref Single mass, ref NxMat33 localInertia, ref NxVec3 localCenterOfMass) {
			if(doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxTriangleMesh_getMassInformation_INVOKE(ClassPointer, doSetFunctionPointers, ref mass, ref localInertia, ref localCenterOfMass);
		}

		/// <summary>
		/// Forwarding by ref lets values written by a subclass override reach the native caller's
		/// memory.
		/// </summary>
		private void getMassInformation_virtual([In, Out]ref Single mass, [In, Out]ref NxMat33 localInertia, [In, Out]ref NxVec3 localCenterOfMass) {
			getMassInformation(ref mass, ref localInertia, ref localCenterOfMass);
		}

		#endregion
		#region Constructors

		/// <summary>
		/// Wraps an existing native object; used by GetClass. doSetFunctionPointers is never set
		/// here, so it keeps its default, and no callbacks are installed by this path.
		/// </summary>
		internal NxTriangleMesh(IntPtr ptr) : base(ptr) {
		}

		/// <summary>
		/// The base class gets a zero pointer first. The real native object is created below, once
		/// the runtime type is known. Finalization is re-enabled so this wrapper's finalizer still
		/// runs.
		/// </summary>
		protected NxTriangleMesh() : base((IntPtr) 0) {
			GC.ReRegisterForFinalize(this);
			// For example, class MyMesh : NxTriangleMesh makes GetType() differ from
			// typeof(NxTriangleMesh). That takes this branch, and native calls on MyMesh are
			// routed to the managed overrides.
			if(this.GetType() != typeof(NxTriangleMesh)) {
				doSetFunctionPointers = true;
				// SetPointer must run before set_pointers_INVOKE, because that call uses
				// ClassPointer to identify the native object. CreateFunctionPointers also runs
				// after the flag is set, so the callbacks see a subclass instance.
				SetPointer(new_NxTriangleMesh_INVOKE(doSetFunctionPointers));
				IntPtr[] funcptrs = CreateFunctionPointers().ToArray();
				// The array order must match the order in which the native side expects the
				// entries: the base class's pointers first, then this class's.
				DoxyBindObject.set_pointers_INVOKE(ClassPointer, funcptrs, funcptrs.Length);
			}
			else {
				// The plain-class path passes false, so the native object runs its own
				// implementations and no callback array is sent.
				SetPointer(new_NxTriangleMesh_INVOKE(doSetFunctionPointers));
			}
		}

		#endregion
		#region from base class `DoxyBindObject'
		/// <summary>
		/// Registers the wrapper under its native pointer. An existing entry for the same pointer
		/// is overwritten, so the latest wrapper wins.
		/// </summary>
		protected override void SetPointer(IntPtr ptr) {
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}

		/// <summary>
		/// The table entry is removed before base disposal, while ClassPointer.Handle still holds
		/// the pointer that was used as the key.
		/// </summary>
		public override void Dispose() {
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// Each wrapper class keeps its own table. A pointer registered here is not visible to
		/// NxAllocateable.GetClass or other classes' lookups.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		/// <summary>
		/// Returns null for a zero pointer. Otherwise it returns the live wrapper registered for
		/// ptr, or a new wrapper made through the internal constructor when there is no entry or
		/// its target was collected.
		/// </summary>
		public static new NxTriangleMesh GetClass(IntPtr ptr) {
			if(ptr == IntPtr.Zero) { return null; }

			WeakReference wr;
			if(database.TryGetValue(ptr, out wr) && wr.IsAlive) {
				return (NxTriangleMesh) wr.Target;
			}
			else {
				return new NxTriangleMesh(ptr);
			}
		}

		/// <summary>
		/// Each delegate is kept in an instance field so it stays reachable while native code holds
		/// the function pointer made from it. A collected delegate would leave native code calling
		/// an invalid pointer.
		/// </summary>
		private delegate bool saveToDesc_0_delegate(IntPtr desc);
		private saveToDesc_0_delegate saveToDesc_0_delegatefield;
		private delegate uint getSubmeshCount_1_delegate();
		private getSubmeshCount_1_delegate getSubmeshCount_1_delegatefield;
		private delegate uint getCount_2_delegate(uint submeshIndex, NxInternalArray intArray);
		private getCount_2_delegate getCount_2_delegatefield;
		private delegate NxInternalFormat getFormat_3_delegate(uint submeshIndex, NxInternalArray intArray);
		private getFormat_3_delegate getFormat_3_delegatefield;
		private delegate IntPtr getBase_4_delegate(uint submeshIndex, NxInternalArray intArray);
		private getBase_4_delegate getBase_4_delegatefield;
		private delegate uint getStride_5_delegate(uint submeshIndex, NxInternalArray intArray);
		private getStride_5_delegate getStride_5_delegatefield;
		private delegate uint getPageCount_6_delegate();
		private getPageCount_6_delegate getPageCount_6_delegatefield;
		private delegate IntPtr getPageBBox_7_delegate(uint pageIndex);
		private getPageBBox_7_delegate getPageBBox_7_delegatefield;
		private delegate bool loadPMap_8_delegate(IntPtr pmap);
		private loadPMap_8_delegate loadPMap_8_delegatefield;
		private delegate bool hasPMap_9_delegate();
		private hasPMap_9_delegate hasPMap_9_delegatefield;
		private delegate uint getPMapSize_10_delegate();
		private getPMapSize_10_delegate getPMapSize_10_delegatefield;
		private delegate bool getPMapData_11_delegate(IntPtr pmap);
		private getPMapData_11_delegate getPMapData_11_delegatefield;
		private delegate uint getPMapDensity_12_delegate();
		private getPMapDensity_12_delegate getPMapDensity_12_delegatefield;
		private delegate bool load_13_delegate(IntPtr stream);
		private load_13_delegate load_13_delegatefield;
		private delegate ushort getTriangleMaterial_14_delegate(uint triangleIndex);
		private getTriangleMaterial_14_delegate getTriangleMaterial_14_delegatefield;
		private delegate uint getReferenceCount_15_delegate();
		private getReferenceCount_15_delegate getReferenceCount_15_delegatefield;
		/// <summary>
		/// The signature must match getMassInformation_virtual, including the In/Out ref
		/// marshaling, for the callback to pass values both ways.
		/// </summary>
		private delegate void getMassInformation_16_delegate([In, Out]ref Single mass, [In, Out]ref NxMat33 localInertia, [In, Out]ref NxVec3 localCenterOfMass);
		private getMassInformation_16_delegate getMassInformation_16_delegatefield;


		/// <summary>
		/// Builds on the base list, then appends one pointer per overridable method in a fixed
		/// order, index 0 through 16. Reordering or skipping an entry would make native code call
		/// the wrong managed method.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers() {
			List<IntPtr> fnptrs = base.CreateFunctionPointers();
			// Creating the delegate, storing it in its field, then taking its pointer ensures the
			// stored object is exactly the one the pointer refers to.
			saveToDesc_0_delegatefield = new saveToDesc_0_delegate(saveToDesc_virtual);
			fnptrs.Add(Marshal.GetFunctionPointerForDelegate(saveToDesc_0_delegatefield));
			getSubmeshCount_1_delegatefield = new getSubmeshCount_1_delegate(getSubmeshCount_virtual);
			fnptrs.Add(Marshal.GetFunctionPointerForDelegate(getSubmeshCount_1_delegatefield));
			getCount_2_delegatefield = new getCount_2_delegate(getCount_virtual);
			fnptrs.Add(Marshal.GetFunctionPointerForDelegate(getCount_2_delegatefield));
			getFormat_3_delegatefield = new getFormat_3_delegate(getFormat_virtual);
			fnptrs.Add(Marshal.GetFunctionPointerForDelegate(getFormat_3_delegatefield));
			getBase_4_delegatefield = new getBase_4_delegate(getBase_virtual);
			fnptrs.Add(Marshal.GetFunctionPointerForDelegate(getBase_4_delegatefield));
			getStride_5_delegatefield = new getStride_5_delegate(getStride_virtual);
			fnptrs.Add(Marshal.GetFunctionPointerForDelegate(getStride_5_delegatefield));
			getPageCount_6_delegatefield = new getPageCount_6_delegate(getPageCount_virtual);
			fnptrs.Add(Marshal.GetFunctionPointerForDelegate(getPageCount_6_delegatefield));
			getPageBBox_7_delegatefield = new getPageBBox_7_delegate(getPageBBox_virtual);
			fnptrs.Add(Marshal.GetFunctionPointerForDelegate(getPageBBox_7_delegatefield));
			loadPMap_8_delegatefield = new loadPMap_8_delegate(loadPMap_virtual);
			fnptrs.Add(Marshal.GetFunctionPointerForDelegate(loadPMap_8_delegatefield));
			hasPMap_9_delegatefield = new hasPMap_9_delegate(hasPMap_virtual);
			fnptrs.Add(Marshal.GetFunctionPointerForDelegate(hasPMap_9_delegatefield));
			getPMapSize_10_delegatefield = new getPMapSize_10_delegate(getPMapSize_virtual);
			fnptrs.Add(Marshal.GetFunctionPointerForDelegate(getPMapSize_10_delegatefield));
			getPMapData_11_delegatefield = new getPMapData_11_delegate(getPMapData_virtual);
			fnptrs.Add(Marshal.GetFunctionPointerForDelegate(getPMapData_11_delegatefield));
			getPMapDensity_12_delegatefield = new getPMapDensity_12_delegate(getPMapDensity_virtual);
			fnptrs.Add(Marshal.GetFunctionPointerForDelegate(getPMapDensity_12_delegatefield));
			load_13_delegatefield = new load_13_delegate(load_virtual);
			fnptrs.Add(Marshal.GetFunctionPointerForDelegate(load_13_delegatefield));
			getTriangleMaterial_14_delegatefield = new getTriangleMaterial_14_delegate(getTriangleMaterial_virtual);
			fnptrs.Add(Marshal.GetFunctionPointerForDelegate(getTriangleMaterial_14_delegatefield));
			getReferenceCount_15_delegatefield = new getReferenceCount_15_delegate(getReferenceCount_virtual);
			fnptrs.Add(Marshal.GetFunctionPointerForDelegate(getReferenceCount_15_delegatefield));
			getMassInformation_16_delegatefield = new getMassInformation_16_delegate(getMassInformation_virtual);
			fnptrs.Add(Marshal.GetFunctionPointerForDelegate(getMassInformation_16_delegatefield));
			// For example, if the base list held n pointers, the returned list holds n + 17, and
			// the constructor passes that length with the array.
			return fnptrs;
		}
		#endregion
	}
}
