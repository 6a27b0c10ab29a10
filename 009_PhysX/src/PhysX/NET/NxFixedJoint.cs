# pragma warning disable 1591

namespace PhysX.NET {
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	/// <summary>
	/// A fixed constraint which forces two actors to move as one.  
	/// </summary>
	public class NxFixedJoint : NxJoint {

		private delegate void loadFromDesc_0_delegate(System.IntPtr desc);

		private loadFromDesc_0_delegate loadFromDesc_0_delegatefield;

		/// <summary>
		/// The joint remarks say loading must happen before the joint is added to a scene.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxFixedJoint_loadFromDesc"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void NxFixedJoint_loadFromDesc_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, System.Runtime.InteropServices.HandleRef desc);

		/// <summary>
		/// Initializes the state of the object using the given descriptor. Illegal if any bodies are symmetric, return false and raise NXE_INVALID_PARAMETER if so. 
		/// <br>Query methods.</br>
		/// </summary>
		/// <remarks>Must be called before adding the joint to the scene, and cannot be used when the object is already in a scene.</remarks>
		public virtual void loadFromDesc(NxFixedJointDesc desc) {
			// Blocks the direct call on overriding instances; the subclass's override handles it
			// instead.
			if(doSetFunctionPointers) {
				// An abstract, fully virtual or otherwise pure virtual function is not supposed to be called directly
				throw new NotSupportedException("Cannot call abstract base member");
			}
			// A null descriptor becomes a null native reference; any validation is left to native
			// code.
			NxFixedJoint_loadFromDesc_INVOKE(ClassPointer, doSetFunctionPointers, desc == null ? NullRef : desc.ClassPointer);
		}

		private void loadFromDesc_virtual(System.IntPtr desc) {
			// The descriptor is rewrapped from its native address so the override receives a
			// managed object.
			loadFromDesc(NxFixedJointDesc.GetClass(desc));
		}

		private delegate void saveToDesc_1_delegate(System.IntPtr desc);

		private saveToDesc_1_delegate saveToDesc_1_delegatefield;

		[DllImport("PhysX.dll", EntryPoint = "NxFixedJoint_saveToDesc"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void NxFixedJoint_saveToDesc_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, System.Runtime.InteropServices.HandleRef desc);

		/// <summary>
		/// Saves the state of the joint object to the descriptor.
		/// <br>Creation/saving methods.</br> 
		/// </summary>
		/// <remarks>The actors will not be saved. To support streaming, these must be serialized as well.</remarks>
		public virtual void saveToDesc(NxFixedJointDesc desc) {
			if(doSetFunctionPointers) {
				// An abstract, fully virtual or otherwise pure virtual function is not supposed to be called directly
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxFixedJoint_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, desc == null ? NullRef : desc.ClassPointer);
		}

		private void saveToDesc_virtual(System.IntPtr desc) {
			saveToDesc(NxFixedJointDesc.GetClass(desc));
		}

		[DllImport("PhysX.dll", EntryPoint = "new_NxFixedJoint"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr new_NxFixedJoint_INVOKE(bool do_override);

		internal NxFixedJoint(System.IntPtr ptr)
			: base(ptr) {
		}

		/// <summary>
		/// Protected, so new fixed joints come from subclasses; existing ones are wrapped through
		/// GetClass.
		/// </summary>
		protected NxFixedJoint()
			: base(System.IntPtr.Zero) {
			GC.ReRegisterForFinalize(this);
			if(this.GetType() != typeof(NxFixedJoint)) {
				doSetFunctionPointers = true;
				SetPointer(new_NxFixedJoint_INVOKE(doSetFunctionPointers));
				// Two slots follow the base ones: loadFromDesc, then saveToDesc.
				IntPtr[] pointers = CreateFunctionPointers().ToArray();
				set_pointers_INVOKE(ClassPointer, pointers, pointers.Length);
			}
			else {
				SetPointer(new_NxFixedJoint_INVOKE(doSetFunctionPointers));
			}

		}

		protected override void SetPointer(System.IntPtr ptr) {
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}

		public override void Dispose() {
			// The mapping is removed before the base disposes, while ClassPointer still holds the
			// address.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		public static NxFixedJoint GetClass(IntPtr ptr) {
			if(ptr == IntPtr.Zero) {
				return null;
			}
			WeakReference cachedValue;
			if(database.TryGetValue(ptr, out cachedValue) && cachedValue.IsAlive) {
				return (NxFixedJoint)cachedValue.Target;
			}
			return new NxFixedJoint(ptr);
		}

		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

		protected override List<IntPtr> CreateFunctionPointers() {
			List<IntPtr> ret = base.CreateFunctionPointers();
			loadFromDesc_0_delegatefield = loadFromDesc_virtual;
			ret.Add(Marshal.GetFunctionPointerForDelegate(loadFromDesc_0_delegatefield));
			saveToDesc_1_delegatefield = saveToDesc_virtual;
			ret.Add(Marshal.GetFunctionPointerForDelegate(saveToDesc_1_delegatefield));
			return ret;
		}
	}

}
