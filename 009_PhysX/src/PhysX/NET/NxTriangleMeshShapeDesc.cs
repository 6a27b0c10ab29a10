/*
 * Wraps a native triangle mesh shape descriptor, exposing its mesh, flag mask and paging mode as
 * properties that read and write the native fields directly. A managed subclass creates the native
 * object in override mode and registers callbacks, so native calls to setToDefault or isValid
 * reach the subclass's C# overrides. Each wrapper is recorded in a static
 * pointer-to-weak-reference map, which lets GetClass return the same managed object for a native
 * pointer. SetPointer adds entries to the map and Dispose removes them.
 */
# pragma warning disable 1591

namespace PhysX.NET {
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	/// <summary>
	/// This class defines a triangle mesh shape.
	/// </summary>
	public class NxTriangleMeshShapeDesc : NxShapeDesc {

		/// <summary>
		/// These delegate types match the native callback signatures for setToDefault and isValid.
		/// </summary>
		private delegate void setToDefault_0_delegate();

		/// <summary>
		/// The delegate is kept in a field so it stays reachable as long as native code holds the
		/// function pointer made from it.
		/// </summary>
		private setToDefault_0_delegate setToDefault_0_delegatefield;

		private delegate bool isValid_1_delegate();

		private isValid_1_delegate isValid_1_delegatefield;

		[DllImport("PhysX.dll", EntryPoint = "set_NxTriangleMeshShapeDesc_meshData"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void set_NxTriangleMeshShapeDesc_meshData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxTriangleMeshShapeDesc_meshData"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr get_NxTriangleMeshShapeDesc_meshData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// The triangle mesh to be used. See NxTriangleMesh.
		/// <br>Creation/saving methods.</br>
		/// </summary>
		public NxTriangleMesh meshData {
			get {
				// The native pointer is mapped back to a managed mesh wrapper through
				// NxTriangleMesh.GetClass.
				return NxTriangleMesh.GetClass(get_NxTriangleMeshShapeDesc_meshData_INVOKE(ClassPointer));
			}
			set {
				// A null value throws NullReferenceException when ClassPointer is read, so the
				// native setter is not reached.
				set_NxTriangleMeshShapeDesc_meshData_INVOKE(ClassPointer, value.ClassPointer);
			}
		}

		[DllImport("PhysX.dll", EntryPoint = "set_NxTriangleMeshShapeDesc_meshFlags"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void set_NxTriangleMeshShapeDesc_meshFlags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxTriangleMeshShapeDesc_meshFlags"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern uint get_NxTriangleMeshShapeDesc_meshFlags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// Valid combination of: NX_MESH_DOUBLE_SIDED, NX_MESH_SMOOTH_SPHERE_COLLISIONS, NX_MESH_USE_DEFORMED_VOLUME. 
		/// </summary>
		public uint meshFlags {
			get {
				// The raw uint bit mask is passed through unchanged; no flag combination is
				// checked here.
				uint ret = get_NxTriangleMeshShapeDesc_meshFlags_INVOKE(ClassPointer);
				return ret;
			}
			set {
				set_NxTriangleMeshShapeDesc_meshFlags_INVOKE(ClassPointer, value);
			}
		}

		[DllImport("PhysX.dll", EntryPoint = "set_NxTriangleMeshShapeDesc_meshPagingMode"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void set_NxTriangleMeshShapeDesc_meshPagingMode_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, NxMeshPagingMode newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxTriangleMeshShapeDesc_meshPagingMode"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern NxMeshPagingMode get_NxTriangleMeshShapeDesc_meshPagingMode_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// Override scene hints for mesh paging. 
		/// </summary>
		public NxMeshPagingMode meshPagingMode {
			get {
				NxMeshPagingMode ret = get_NxTriangleMeshShapeDesc_meshPagingMode_INVOKE(ClassPointer);
				return ret;
			}
			set {
				set_NxTriangleMeshShapeDesc_meshPagingMode_INVOKE(ClassPointer, value);
			}
		}

		[DllImport("PhysX.dll", EntryPoint = "new_NxTriangleMeshShapeDesc"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr new_NxTriangleMeshShapeDesc_INVOKE(bool do_override);

		internal NxTriangleMeshShapeDesc(System.IntPtr ptr)
			: base(ptr) {
		}

		/// <summary>
		/// Default constructor
		/// </summary>
		public NxTriangleMeshShapeDesc()
			: base(System.IntPtr.Zero) {
			// The check is true only for a managed subclass. SetPointer has to run first because
			// CreateFunctionPointers and set_pointers_INVOKE both use ClassPointer.
			if(this.GetType() != typeof(NxTriangleMeshShapeDesc)) {
				doSetFunctionPointers = true;
				SetPointer(new_NxTriangleMeshShapeDesc_INVOKE(doSetFunctionPointers));
				IntPtr[] pointers = CreateFunctionPointers().ToArray();
				set_pointers_INVOKE(ClassPointer, pointers, pointers.Length);
			}
			else {
				SetPointer(new_NxTriangleMeshShapeDesc_INVOKE(doSetFunctionPointers));
			}
			// The wrapper is registered for finalization again once the native object is attached.
			GC.ReRegisterForFinalize(this);

		}

		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMeshShapeDesc_setToDefault"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void NxTriangleMeshShapeDesc_setToDefault_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// (Re)sets the structure to the default.  
		/// </summary>
		public override void setToDefault() {
			// doSetFunctionPointers is passed as call_explicit, so it is true for subclass
			// instances and false for a plain descriptor.
			NxTriangleMeshShapeDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);

		}

		/// <summary>
		/// Native code calls this through a registered function pointer, and the virtual call lets
		/// a subclass override run.
		/// </summary>
		private void setToDefault_virtual() {
			setToDefault();
		}

		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMeshShapeDesc_isValid"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern bool NxTriangleMeshShapeDesc_isValid_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Returns true if the current settings are valid (does not check the shape local pose, as all settings in it are legal).  
		/// </summary>
		public override bool isValid() {
			bool ret = NxTriangleMeshShapeDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
			return ret;
		}

		private bool isValid_virtual() {
			return isValid();
		}

		/// <summary>
		/// The weak reference lets the map find the wrapper without keeping it alive.
		/// </summary>
		protected override void SetPointer(System.IntPtr ptr) {
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}

		public override void Dispose() {
			// The entry is removed before base.Dispose, while ClassPointer.Handle still holds the
			// native pointer.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		public static NxTriangleMeshShapeDesc GetClass(IntPtr ptr) {
			if(ptr == IntPtr.Zero) {
				return null;
			}
			WeakReference cachedValue;
			// A live cached entry returns the same instance, so reference equality holds between
			// calls for one pointer.
			if(database.TryGetValue(ptr, out cachedValue) && cachedValue.IsAlive) {
				return (NxTriangleMeshShapeDesc)cachedValue.Target;
			}
			return new NxTriangleMeshShapeDesc(ptr);
		}

		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

		/// <summary>
		/// The list order is the order handed to set_pointers_INVOKE: the base class's pointers
		/// first, then setToDefault, then isValid.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers() {
			List<IntPtr> ret = base.CreateFunctionPointers();
			setToDefault_0_delegatefield = setToDefault_virtual;
			ret.Add(Marshal.GetFunctionPointerForDelegate(setToDefault_0_delegatefield));
			isValid_1_delegatefield = isValid_virtual;
			ret.Add(Marshal.GetFunctionPointerForDelegate(isValid_1_delegatefield));
			return ret;
		}
	}

}
