/*
 * Managed wrappers over two native PhysX objects: a soft-body mesh descriptor and the soft-body
 * mesh itself. Each one holds a native pointer (ClassPointer) and forwards every property access
 * and method call through a P/Invoke entry point in PhysX.dll. Each class keeps a static table
 * from native pointer to a weak reference on its wrapper, so GetClass hands back the same managed
 * object while it is alive. NxSoftBodyMesh can also be subclassed from managed code: its protected
 * constructor registers callbacks with the native object, so the native side's calls to saveToDesc
 * and getReferenceCount come back into C# overrides.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Collections.Generic;
namespace PhysX.NET {
	/// <summary>
	/// Descriptor whose fields live in native memory; every property reads or writes the native
	/// field directly, so nothing is cached on the managed side.
	/// </summary>
	public class NxSoftBodyMeshDesc : DoxyBindObject {
		/// <summary>
		/// Each getter and setter pair below maps one descriptor field to a native accessor that
		/// takes the object through a HandleRef.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyMeshDesc_numVertices"),SuppressUnmanagedCodeSecurity]
		private extern static void set_NxSoftBodyMeshDesc_numVertices_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyMeshDesc_numVertices")]
		[SuppressUnmanagedCodeSecurity]
		private extern static uint get_NxSoftBodyMeshDesc_numVertices_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyMeshDesc_numTetrahedra")]
		[SuppressUnmanagedCodeSecurity]
		private extern static void set_NxSoftBodyMeshDesc_numTetrahedra_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyMeshDesc_numTetrahedra")]
		[SuppressUnmanagedCodeSecurity]
		private extern static uint get_NxSoftBodyMeshDesc_numTetrahedra_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyMeshDesc_vertexStrideBytes")]
		[SuppressUnmanagedCodeSecurity]
		private extern static void set_NxSoftBodyMeshDesc_vertexStrideBytes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyMeshDesc_vertexStrideBytes")]
		[SuppressUnmanagedCodeSecurity]
		private extern static uint get_NxSoftBodyMeshDesc_vertexStrideBytes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyMeshDesc_tetrahedronStrideBytes")]
		[SuppressUnmanagedCodeSecurity]
		private extern static void set_NxSoftBodyMeshDesc_tetrahedronStrideBytes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyMeshDesc_tetrahedronStrideBytes")]
		[SuppressUnmanagedCodeSecurity]
		private extern static uint get_NxSoftBodyMeshDesc_tetrahedronStrideBytes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// Pointer fields such as vertices and tetrahedra carry only an address; the managed side
		/// neither pins nor copies the memory behind it.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyMeshDesc_vertices")]
		[SuppressUnmanagedCodeSecurity]
		private extern static void set_NxSoftBodyMeshDesc_vertices_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, IntPtr newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyMeshDesc_vertices")]
		[SuppressUnmanagedCodeSecurity]
		private extern static IntPtr get_NxSoftBodyMeshDesc_vertices_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyMeshDesc_tetrahedra")]
		[SuppressUnmanagedCodeSecurity]
		private extern static void set_NxSoftBodyMeshDesc_tetrahedra_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, IntPtr newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyMeshDesc_tetrahedra")]
		[SuppressUnmanagedCodeSecurity]
		private extern static IntPtr get_NxSoftBodyMeshDesc_tetrahedra_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyMeshDesc_flags")]
		[SuppressUnmanagedCodeSecurity]
		private extern static void set_NxSoftBodyMeshDesc_flags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyMeshDesc_flags")]
		[SuppressUnmanagedCodeSecurity]
		private extern static uint get_NxSoftBodyMeshDesc_flags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyMeshDesc_vertexMassStrideBytes")]
		[SuppressUnmanagedCodeSecurity]
		private extern static void set_NxSoftBodyMeshDesc_vertexMassStrideBytes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyMeshDesc_vertexMassStrideBytes")]
		[SuppressUnmanagedCodeSecurity]
		private extern static uint get_NxSoftBodyMeshDesc_vertexMassStrideBytes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyMeshDesc_vertexFlagStrideBytes")]
		[SuppressUnmanagedCodeSecurity]
		private extern static void set_NxSoftBodyMeshDesc_vertexFlagStrideBytes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyMeshDesc_vertexFlagStrideBytes")]
		[SuppressUnmanagedCodeSecurity]
		private extern static uint get_NxSoftBodyMeshDesc_vertexFlagStrideBytes_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyMeshDesc_vertexMasses")]
		[SuppressUnmanagedCodeSecurity]
		private extern static void set_NxSoftBodyMeshDesc_vertexMasses_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, IntPtr newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyMeshDesc_vertexMasses")]
		[SuppressUnmanagedCodeSecurity]
		private extern static IntPtr get_NxSoftBodyMeshDesc_vertexMasses_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyMeshDesc_vertexFlags")]
		[SuppressUnmanagedCodeSecurity]
		private extern static void set_NxSoftBodyMeshDesc_vertexFlags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, IntPtr newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyMeshDesc_vertexFlags")]
		[SuppressUnmanagedCodeSecurity]
		private extern static IntPtr get_NxSoftBodyMeshDesc_vertexFlags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// The flag chooses whether the native object is built to call back into managed overrides;
		/// the descriptor's public constructor always passes false.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "new_NxSoftBodyMeshDesc")]
		[SuppressUnmanagedCodeSecurity]
		private extern static IntPtr new_NxSoftBodyMeshDesc_INVOKE(bool do_override);

		/// <summary>
		/// The call_explicit argument passes on the shared doSetFunctionPointers flag, as the mesh
		/// methods do.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxSoftBodyMeshDesc_setToDefault")]
		[SuppressUnmanagedCodeSecurity]
		private extern static void NxSoftBodyMeshDesc_setToDefault_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

		[DllImport("PhysX.dll", EntryPoint = "NxSoftBodyMeshDesc_isValid")]
		[SuppressUnmanagedCodeSecurity]
		private extern static bool NxSoftBodyMeshDesc_isValid_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Maps a native pointer to its live wrapper, so repeated lookups of one pointer give the
		/// same managed object; weak references let wrappers be collected even while an entry
		/// remains.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

		/// <summary>
		/// Wraps an existing native descriptor; used by GetClass when no live wrapper is found.
		/// </summary>
		internal NxSoftBodyMeshDesc(IntPtr ptr) : base(ptr) {
		}

		public uint numVertices {
			get {
				uint ret = get_NxSoftBodyMeshDesc_numVertices_INVOKE(ClassPointer);
				return ret;
			}
			set {
				set_NxSoftBodyMeshDesc_numVertices_INVOKE(ClassPointer, value);
			}
		}

		public uint numTetrahedra {
			get {
				uint ret = get_NxSoftBodyMeshDesc_numTetrahedra_INVOKE(ClassPointer);
				return ret;
			}
			set {
				set_NxSoftBodyMeshDesc_numTetrahedra_INVOKE(ClassPointer, value);
			}
		}

		public uint vertexStrideBytes {
			get {
				uint ret = get_NxSoftBodyMeshDesc_vertexStrideBytes_INVOKE(ClassPointer);
				return ret;
			}
			set {
				set_NxSoftBodyMeshDesc_vertexStrideBytes_INVOKE(ClassPointer, value);
			}
		}

		public uint tetrahedronStrideBytes {
			get {
				uint ret = get_NxSoftBodyMeshDesc_tetrahedronStrideBytes_INVOKE(ClassPointer);
				return ret;
			}
			set {
				set_NxSoftBodyMeshDesc_tetrahedronStrideBytes_INVOKE(ClassPointer, value);
			}
		}

		/// <summary>
		/// Setting this stores only the raw address in the native descriptor.
		/// </summary>
		public IntPtr vertices {
			get {
				IntPtr ret = get_NxSoftBodyMeshDesc_vertices_INVOKE(ClassPointer);
				return ret;
			}
			set {
				set_NxSoftBodyMeshDesc_vertices_INVOKE(ClassPointer, value);
			}
		}

		public IntPtr tetrahedra {
			get {
				IntPtr ret = get_NxSoftBodyMeshDesc_tetrahedra_INVOKE(ClassPointer);
				return ret;
			}
			set {
				set_NxSoftBodyMeshDesc_tetrahedra_INVOKE(ClassPointer, value);
			}
		}

		public uint flags {
			get {
				uint ret = get_NxSoftBodyMeshDesc_flags_INVOKE(ClassPointer);
				return ret;
			}
			set {
				set_NxSoftBodyMeshDesc_flags_INVOKE(ClassPointer, value);
			}
		}

		public uint vertexMassStrideBytes {
			get {
				uint ret = get_NxSoftBodyMeshDesc_vertexMassStrideBytes_INVOKE(ClassPointer);
				return ret;
			}
			set {
				set_NxSoftBodyMeshDesc_vertexMassStrideBytes_INVOKE(ClassPointer, value);
			}
		}

		public uint vertexFlagStrideBytes {
			get {
				uint ret = get_NxSoftBodyMeshDesc_vertexFlagStrideBytes_INVOKE(ClassPointer);
				return ret;
			}
			set {
				set_NxSoftBodyMeshDesc_vertexFlagStrideBytes_INVOKE(ClassPointer, value);
			}
		}

		public IntPtr vertexMasses {
			get {
				IntPtr ret = get_NxSoftBodyMeshDesc_vertexMasses_INVOKE(ClassPointer);
				return ret;
			}
			set {
				set_NxSoftBodyMeshDesc_vertexMasses_INVOKE(ClassPointer, value);
			}
		}

		public IntPtr vertexFlags {
			get {
				IntPtr ret = get_NxSoftBodyMeshDesc_vertexFlags_INVOKE(ClassPointer);
				return ret;
			}
			set {
				set_NxSoftBodyMeshDesc_vertexFlags_INVOKE(ClassPointer, value);
			}
		}

		/// <summary>
		/// Allocates a fresh native descriptor and re-enables finalization for this wrapper, so it
		/// is finalized even if finalization was suppressed earlier in construction.
		/// </summary>
		public NxSoftBodyMeshDesc() : base((IntPtr)new_NxSoftBodyMeshDesc_INVOKE(false)) {
			GC.ReRegisterForFinalize((object)this);
		}
		 
		public void setToDefault() {
			NxSoftBodyMeshDesc_setToDefault_INVOKE(ClassPointer, DoxyBindObject.doSetFunctionPointers);
		}

		/// <summary>
		/// Returns whatever the native validity check reports for the current field values.
		/// </summary>
		public bool isValid() {
			return NxSoftBodyMeshDesc_isValid_INVOKE(ClassPointer, DoxyBindObject.doSetFunctionPointers);
		}

		/// <summary>
		/// Every pointer set through here is recorded, overwriting any older entry for the same
		/// address.
		/// </summary>
		protected override void SetPointer(IntPtr ptr) {
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}

		/// <summary>
		/// The entry is removed before base.Dispose, while ClassPointer.Handle is still the key
		/// that SetPointer recorded.
		/// </summary>
		public override void Dispose() {
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// Zero maps to null. A pointer with a live wrapper returns that wrapper. An unknown
		/// pointer, or one whose wrapper has been collected, gets a new wrapper. For example, two
		/// calls with the same address return one object until the first wrapper is collected.
		/// </summary>
		public static NxSoftBodyMeshDesc GetClass(IntPtr ptr) {
			if (ptr == IntPtr.Zero) return null;
			WeakReference weakReference;
			if (database.TryGetValue(ptr, out weakReference)) {
					// An entry can outlive its wrapper, so IsAlive is checked before the cast.
					if (weakReference.IsAlive) {
							return (NxSoftBodyMeshDesc) weakReference.Target;
					}
			}
			return new NxSoftBodyMeshDesc(ptr);
		}

		/// <summary>
		/// The descriptor adds no callbacks of its own, so the list is the base one unchanged.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers() {
			var list = base.CreateFunctionPointers();
			return list;
		}
	}
	/// <summary>
	/// Mesh wrapper. Besides plain wrapping, a managed subclass can stand in for the native
	/// object's virtual methods.
	/// </summary>
	public class NxSoftBodyMesh : DoxyBindObject {
		[DllImport("PhysX.dll", EntryPoint = "new_NxSoftBodyMesh")]
		[SuppressUnmanagedCodeSecurity]
		private extern static IntPtr new_NxSoftBodyMesh_INVOKE(bool do_override);

		[DllImport("PhysX.dll", EntryPoint = "NxSoftBodyMesh_saveToDesc")]
		[SuppressUnmanagedCodeSecurity]
		private extern static bool NxSoftBodyMesh_saveToDesc_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, System.Runtime.InteropServices.HandleRef desc);

		[DllImport("PhysX.dll", EntryPoint = "NxSoftBodyMesh_getReferenceCount")]
		[SuppressUnmanagedCodeSecurity]
		private extern static uint NxSoftBodyMesh_getReferenceCount_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

		/// <summary>
		/// Delegate types match the native callback signatures: the descriptor arrives as a raw
		/// pointer, and the reference count as uint.
		/// </summary>
		private delegate bool saveToDesc_0_delegate(IntPtr desc);
		/// <summary>
		/// Held in fields so the garbage collector does not reclaim these delegates while native
		/// code still holds the function pointers made from them.
		/// </summary>
		private saveToDesc_0_delegate saveToDesc_0_delegatefield;
		private delegate uint getReferenceCount_1_delegate();
		private getReferenceCount_1_delegate getReferenceCount_1_delegatefield;

		/// <summary>
		/// Wraps an existing native mesh without registering callbacks.
		/// </summary>
		internal NxSoftBodyMesh(IntPtr ptr) : base(ptr) {
		}
		
		/// <summary>
		/// Native pointer is left unset here and assigned below through SetPointer.
		/// </summary>
		protected NxSoftBodyMesh() : base( IntPtr.Zero ) {
			// A derived type means managed overrides exist. The flag is set, the native object is
			// created in override mode, and the callback table is handed over, so native virtual
			// calls reach this object's overrides.
			if (this.GetType() != typeof (NxSoftBodyMesh)) {
				doSetFunctionPointers = true;
				SetPointer(new_NxSoftBodyMesh_INVOKE(doSetFunctionPointers));
				var list = CreateFunctionPointers();
				// Pointers are passed in the order CreateFunctionPointers appended them: the base
				// entries first, then saveToDesc, then getReferenceCount.
				var array = list.ToArray(); DoxyBindObject.set_pointers_INVOKE(this.ClassPointer, array, array.Length);
			}
			else {
				// Exact NxSoftBodyMesh: the native object is created with the current flag and no
				// callbacks are registered.
				SetPointer(new_NxSoftBodyMesh_INVOKE(doSetFunctionPointers));
			}
			// Re-enables finalization in case it was suppressed during base construction.
			GC.ReRegisterForFinalize(this);
		}

		/// <summary>
		/// When doSetFunctionPointers is set, this base version throws instead of calling native
		/// code. An override must supply the behaviour, or the native callback would loop back into
		/// itself.
		/// </summary>
		public virtual bool saveToDesc(NxSoftBodyMeshDesc desc) {
			if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
			// A null desc is passed as NullRef, so native code receives a null handle rather than
			// the call failing in managed code.
			var ret = NxSoftBodyMesh_saveToDesc_INVOKE(this.ClassPointer, doSetFunctionPointers, null==desc?NullRef:desc.ClassPointer);
			return ret;
		}

		/// <summary>
		/// Entry point for native code. It turns the raw descriptor pointer into a wrapper via
		/// GetClass, reusing a live one, then dispatches virtually to any override.
		/// </summary>
		private bool saveToDesc_virtual(IntPtr desc) {
			var ret = saveToDesc(NxSoftBodyMeshDesc.GetClass(desc));
			return ret;
		}

		/// <summary>
		/// Same rule as saveToDesc: in override mode the base implementation refuses and throws.
		/// </summary>
		public virtual uint getReferenceCount() {
			if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
			var ret = NxSoftBodyMesh_getReferenceCount_INVOKE(this.ClassPointer, doSetFunctionPointers);
			return ret;
		}

		/// <summary>
		/// Native callback target; the virtual call picks up a subclass override.
		/// </summary>
		private uint getReferenceCount_virtual() {
			var ret = getReferenceCount();
			return ret;
		}
		
		/// <summary>
		/// Registers the wrapper so GetClass and the saveToDesc callback path can find it by
		/// pointer.
		/// </summary>
		protected override void SetPointer(IntPtr ptr) {
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}

		/// <summary>
		/// Removal precedes base.Dispose so the key is read while ClassPointer still holds the
		/// registered address.
		/// </summary>
		public override void Dispose() {
			database.Remove( ClassPointer.Handle );
			base.Dispose();
		}

		/// <summary>
		/// Same lookup rules as the descriptor's GetClass: zero gives null, a live entry is reused,
		/// and anything else gets a new wrapper.
		/// </summary>
		public static NxSoftBodyMesh GetClass(IntPtr ptr) {
			if (ptr == IntPtr.Zero) return null;
			WeakReference weakReference;
			if (database.TryGetValue(ptr, out weakReference)) {
					if (weakReference.IsAlive) {
							return (NxSoftBodyMesh) weakReference.Target;
					}
			}
			return new NxSoftBodyMesh(ptr);
		}

		/// <summary>
		/// Extends the base callback list with this class's two virtual methods; the native side
		/// receives them in this order.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers() {
			var list = base.CreateFunctionPointers();
			// Assigning the field before taking the function pointer keeps the delegate reachable
			// for as long as this object is.
			saveToDesc_0_delegatefield = saveToDesc_virtual;
			list.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(saveToDesc_0_delegatefield));

			getReferenceCount_1_delegatefield = getReferenceCount_virtual;
			// getReferenceCount goes last, after saveToDesc.
			list.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getReferenceCount_1_delegatefield));

			return list;
		}
	}
}
