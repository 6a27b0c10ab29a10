/*
 * Wraps a native convex shape and lets managed subclasses override its virtual members. When a
 * subclass is built, the constructor creates the native object in override mode. It then installs
 * function pointers made from delegates, so native calls to saveToDesc or getConvexMesh come back
 * through the *_virtual methods into the managed overrides. When doSetFunctionPointers is false,
 * the public methods call native code directly.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Security;
namespace PhysX.NET {

	public class NxConvexShape : NxShape {

		private static Dictionary<nint, WeakReference> database = new Dictionary<nint, WeakReference>();

		[DllImport("PhysX.dll", EntryPoint = "NxConvexShape_saveToDesc"), SuppressUnmanagedCodeSecurity]
			extern static void NxConvexShape_saveToDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);

		public virtual void saveToDesc(NxConvexShapeDesc desc) {
			// In override mode this base version acts as abstract and throws, so a subclass must
			// override it. Otherwise a null desc is passed as DoxyBindObject.NullRef.
			if (doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			} else {
				NxConvexShape_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, (desc != null) ? desc.ClassPointer : DoxyBindObject.NullRef);
			}
		}

		private delegate void saveToDesc_0_delegate(nint desc);

		private saveToDesc_0_delegate saveToDesc_0_delegatefield;

		private void saveToDesc_virtual(nint desc) {
			// This is the native callback entry. NxConvexShapeDesc.GetClass wraps the raw desc
			// address, and the call then dispatches virtually to the override.
			saveToDesc(NxConvexShapeDesc.GetClass(desc));
		}
		[DllImport("PhysX.dll", EntryPoint = "NxConvexShape_getConvexMesh"), SuppressUnmanagedCodeSecurity]
			extern static nint NxConvexShape_getConvexMesh_INVOKE(HandleRef classPointer, bool call_explicit);

		public virtual NxConvexMesh getConvexMesh() {
			if (doSetFunctionPointers) {
				throw new NotSupportedException("Cannot call abstract base member");
			} else {
				return NxConvexMesh.GetClass(NxConvexShape_getConvexMesh_INVOKE(ClassPointer, doSetFunctionPointers));
			}
		}
		private delegate nint getConvexMesh_1_delegate();

		private getConvexMesh_1_delegate getConvexMesh_1_delegatefield;

		private nint getConvexMesh_virtual() {
			// Returns the override's mesh to native code as a raw handle. A null mesh throws
			// NullReferenceException here.
			return getConvexMesh().ClassPointer.Handle;
		}
		[DllImport("PhysX.dll", EntryPoint = "NxConvexShape_getConvexMesh_1"), SuppressUnmanagedCodeSecurity]
			extern static nint NxConvexShape_getConvexMesh_1_INVOKE(HandleRef classPointer, bool call_explicit);
		internal NxConvexShape(nint ptr) : base(ptr) { }

		[DllImport("PhysX.dll", EntryPoint = "new_NxConvexShape"), SuppressUnmanagedCodeSecurity]
			extern static nint new_NxConvexShape_INVOKE(bool do_override);

		protected NxConvexShape() : base(IntPtr.Zero) {
			System.GC.ReRegisterForFinalize(this);
			// Only an instance of a subclass enters override mode, because only a subclass can
			// supply managed overrides.
			if (this.GetType() != typeof(NxConvexShape)) {
				doSetFunctionPointers = true;
				// The native object must exist before CreateFunctionPointers runs, because the
				// pointer list is installed on this ClassPointer.
				SetPointer(new_NxConvexShape_INVOKE(doSetFunctionPointers));
				nint[] ptrArray = CreateFunctionPointers().ToArray();
				DoxyBindObject.set_pointers_INVOKE(this.ClassPointer, ptrArray, ptrArray.Length);
			} else {
				SetPointer(new_NxConvexShape_INVOKE(doSetFunctionPointers));
			}
		}

		protected override void SetPointer(nint ptr) {
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}

		public override void Dispose() {
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		public static NxConvexShape GetClass(nint ptr) {
			if (ptr == IntPtr.Zero) {
				return null;
			}
			WeakReference w;
			if (database.TryGetValue(ptr, out w))
				if (w.IsAlive)
					return (NxConvexShape)w.Target;
			return new NxConvexShape(ptr);
		}

		protected override List<nint> CreateFunctionPointers() {
			List<nint> list = base.CreateFunctionPointers();
			// Each delegate is stored in a field so it stays reachable as long as this object. A
			// pointer from Marshal.GetFunctionPointerForDelegate does not by itself keep its
			// delegate alive.
			saveToDesc_0_delegatefield = new saveToDesc_0_delegate(saveToDesc_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(saveToDesc_0_delegatefield));
			getConvexMesh_1_delegatefield = new getConvexMesh_1_delegate(getConvexMesh_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getConvexMesh_1_delegatefield));
			// Entries are added after the base class's entries, first saveToDesc and then
			// getConvexMesh. The getConvexMesh delegate fills two slots in a row.
			list.Add(Marshal.GetFunctionPointerForDelegate(getConvexMesh_1_delegatefield));
			return @list;
		}
	}
}
