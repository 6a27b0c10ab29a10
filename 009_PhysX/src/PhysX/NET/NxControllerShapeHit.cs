/*
 * Wraps a native record of a controller hitting a shape, so managed code can read and write its
 * fields. Each property calls a native getter or setter through the object's ClassPointer, so no
 * value is held on the managed side. A static table keyed by native address holds weak references
 * to wrappers. This lets GetClass return the existing managed object for an address instead of
 * building a second one. SetPointer adds entries to the table and Dispose removes them.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Security;
namespace PhysX.NET {

	/**
	\brief Describe a hit between a #NxController and a shape.
	*/
	public class NxControllerShapeHit : DoxyBindObject {

		/// <summary>
		/// Maps native addresses to wrappers of this class. Because the references are weak, a
		/// wrapper can be collected while its entry stays here, so an entry that is found may be
		/// dead.
		/// </summary>
		private static Dictionary<nint, WeakReference> database = new Dictionary<nint, WeakReference>();

		[DllImport("PhysX.dll", EntryPoint = "set_NxControllerShapeHit_controller"), SuppressUnmanagedCodeSecurity]
			extern static void set_NxControllerShapeHit_controller_INVOKE(HandleRef classPointer, HandleRef newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxControllerShapeHit_controller"), SuppressUnmanagedCodeSecurity]
			extern static nint get_NxControllerShapeHit_controller_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxControllerShapeHit_shape"), SuppressUnmanagedCodeSecurity]
			extern static void set_NxControllerShapeHit_shape_INVOKE(HandleRef classPointer, HandleRef newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxControllerShapeHit_shape"), SuppressUnmanagedCodeSecurity]
			extern static nint get_NxControllerShapeHit_shape_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxControllerShapeHit_worldPos"), SuppressUnmanagedCodeSecurity]
			extern static void set_NxControllerShapeHit_worldPos_INVOKE(HandleRef classPointer, NxExtendedVec3 newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxControllerShapeHit_worldPos"), SuppressUnmanagedCodeSecurity]
			extern static NxExtendedVec3 get_NxControllerShapeHit_worldPos_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxControllerShapeHit_worldNormal"), SuppressUnmanagedCodeSecurity]
			extern static void set_NxControllerShapeHit_worldNormal_INVOKE(HandleRef classPointer, NxVec3 newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxControllerShapeHit_worldNormal"), SuppressUnmanagedCodeSecurity]
			extern static NxVec3 get_NxControllerShapeHit_worldNormal_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxControllerShapeHit_id"), SuppressUnmanagedCodeSecurity]
			extern static void set_NxControllerShapeHit_id_INVOKE(HandleRef classPointer, uint newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxControllerShapeHit_id"), SuppressUnmanagedCodeSecurity]
			extern static uint get_NxControllerShapeHit_id_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxControllerShapeHit_dir"), SuppressUnmanagedCodeSecurity]
			extern static void set_NxControllerShapeHit_dir_INVOKE(HandleRef classPointer, NxVec3 newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxControllerShapeHit_dir"), SuppressUnmanagedCodeSecurity]
			extern static NxVec3 get_NxControllerShapeHit_dir_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxControllerShapeHit_length"), SuppressUnmanagedCodeSecurity]
			extern static void set_NxControllerShapeHit_length_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxControllerShapeHit_length"), SuppressUnmanagedCodeSecurity]
			extern static float get_NxControllerShapeHit_length_INVOKE(HandleRef classPointer);
		internal NxControllerShapeHit(nint ptr) : base(ptr) { }

		[DllImport("PhysX.dll", EntryPoint = "new_NxControllerShapeHit"), SuppressUnmanagedCodeSecurity]
			extern static nint new_NxControllerShapeHit_INVOKE(bool do_override);
		///<summary> The controller that the NxController::move() function is called on. </summary>
		public NxController controller {
			get {
				// The native call returns a raw address, and NxController.GetClass turns it into a
				// managed controller object.
				return NxController.GetClass(get_NxControllerShapeHit_controller_INVOKE(ClassPointer));
			} set {
				// Only the native address of the given controller is passed. A null value throws
				// NullReferenceException when ClassPointer is read, before any native call runs.
				set_NxControllerShapeHit_controller_INVOKE(ClassPointer, value.ClassPointer);
			}
		}
		///<summary> The shape that was hit. </summary>
		public NxShape shape {
			get {
				// As with controller, NxShape.GetClass turns the returned native address into a
				// managed shape.
				return NxShape.GetClass(get_NxControllerShapeHit_shape_INVOKE(ClassPointer));
			} set {
				// A null value throws NullReferenceException here, before the native setter runs.
				set_NxControllerShapeHit_shape_INVOKE(ClassPointer, value.ClassPointer);
			}
		}
		///<summary> World position of contact. </summary>
		public NxExtendedVec3 worldPos {
			get {
				return get_NxControllerShapeHit_worldPos_INVOKE(ClassPointer);
			} set {
				set_NxControllerShapeHit_worldPos_INVOKE(ClassPointer, value);
			}
		}
		///<summary> World normal of the shape at point of impact. </summary>
		public NxVec3 worldNormal {
			get {
				return get_NxControllerShapeHit_worldNormal_INVOKE(ClassPointer);
			} set {
				set_NxControllerShapeHit_worldNormal_INVOKE(ClassPointer, value);
			}
		}
		///<summary> Internal face id, only valid for meshes. </summary>
		public uint id {
			get {
				return get_NxControllerShapeHit_id_INVOKE(ClassPointer);
			} set {
				set_NxControllerShapeHit_id_INVOKE(ClassPointer, value);
			}
		}
		///<summary> Controller's input displacement vector. </summary>
		public NxVec3 dir {
			get {
				return get_NxControllerShapeHit_dir_INVOKE(ClassPointer);
			} set {
				set_NxControllerShapeHit_dir_INVOKE(ClassPointer, value);
			}
		}
		///<summary> Length of the input displacement vector. </summary>
		public float length {
			get {
				return get_NxControllerShapeHit_length_INVOKE(ClassPointer);
			} set {
				set_NxControllerShapeHit_length_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// Creates a new native hit record with overriding turned off. ReRegisterForFinalize puts
		/// this object back on the finalization queue, undoing any earlier GC.SuppressFinalize on
		/// it.
		/// </summary>
		public NxControllerShapeHit() : base(new_NxControllerShapeHit_INVOKE(false)) {
			System.GC.ReRegisterForFinalize(this);
		}

		protected override void SetPointer(nint ptr) {
			base.SetPointer(ptr);
			// The indexer overwrites any entry already held for the same address, so GetClass
			// returns the wrapper most recently set to that pointer.
			database[ptr] = new WeakReference(this);
		}

		public override void Dispose() {
			// The entry is removed while ClassPointer still holds the native address. After this,
			// GetClass for that address builds a new wrapper.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// A zero address gives null. An address whose cached wrapper is alive returns that same
		/// object, so two lookups of one live address give one object. A missing or collected entry
		/// gives a new wrapper on the address.
		/// </summary>
		public static NxControllerShapeHit GetClass(nint ptr) {
			if (ptr == IntPtr.Zero) {
				return null;
			}
			WeakReference w;
			if (database.TryGetValue(ptr, out w))
				if (w.IsAlive)
					return (NxControllerShapeHit)w.Target;
			return new NxControllerShapeHit(ptr);
		}

		/// <summary>
		/// Adds nothing to the base list, because this class has no virtual members for native code
		/// to call back into.
		/// </summary>
		protected override List<nint> CreateFunctionPointers() {
			List<nint> list = base.CreateFunctionPointers();
			return @list;
		}
	}
}
