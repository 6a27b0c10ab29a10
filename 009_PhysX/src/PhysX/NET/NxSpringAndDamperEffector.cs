# pragma warning disable 1591

namespace PhysX.NET {
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;

	/// <summary>
	/// An effector which models an angular or linear spring and/or damper. 
	/// </summary>
	public class NxSpringAndDamperEffector : NxEffector {

		private delegate void saveToDesc_0_delegate(System.IntPtr desc);

		private saveToDesc_0_delegate saveToDesc_0_delegatefield;

		[DllImport("PhysX.dll", EntryPoint = "NxSpringAndDamperEffector_saveToDesc"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void NxSpringAndDamperEffector_saveToDesc_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, System.Runtime.InteropServices.HandleRef desc);

		/// <summary>
		/// Saves the state of the joint object to the descriptor.
		/// <br>Creation/saving methods.</br> 
		/// </summary>
		/// <remarks>The actors will not be saved. To support streaming, these must be serialized as well.</remarks>
		public virtual void saveToDesc(NxSpringAndDamperEffectorDesc desc) {
			// An overriding subclass must supply its own implementation; if the call lands here it
			// throws instead of calling the native method.
			if(doSetFunctionPointers) {
				// An abstract, fully virtual or otherwise pure virtual function is not supposed to be called directly
				throw new NotSupportedException("Cannot call abstract base member");
			}
			// A null descriptor is passed to native code as a null reference.
			NxSpringAndDamperEffector_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, desc == null ? NullRef : desc.ClassPointer);
		}

		private void saveToDesc_virtual(System.IntPtr desc) {
			// Native code passes a raw descriptor address, which is rewrapped or looked up in the
			// cache before dispatch.
			saveToDesc(NxSpringAndDamperEffectorDesc.GetClass(desc));
		}

		/// <summary>
		/// Vectors are passed by reference with [In], so changes made by the callee are not copied
		/// back to native memory.
		/// </summary>
		private delegate void setBodies_1_delegate(System.IntPtr body1, [In] ref NxVec3 global1, System.IntPtr body2, [In] ref NxVec3 global2);

		private setBodies_1_delegate setBodies_1_delegatefield;

		[DllImport("PhysX.dll", EntryPoint = "NxSpringAndDamperEffector_setBodies"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void NxSpringAndDamperEffector_setBodies_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, System.Runtime.InteropServices.HandleRef body1, [In] ref NxVec3 global1, System.Runtime.InteropServices.HandleRef body2, [In] ref NxVec3 global2);

		/// <summary>
		/// Bind the effector to 2 bodies and connect a specific global point of the two bodies.
		/// <br>Query methods.</br>
		/// </summary>
		public virtual void setBodies(NxActor body1, ref NxVec3 global1, NxActor body2, ref NxVec3 global2) {
			if(doSetFunctionPointers) {
				// An abstract, fully virtual or otherwise pure virtual function is not supposed to be called directly
				throw new NotSupportedException("Cannot call abstract base member");
			}
			// Either body may be null; it is passed as a null reference.
			NxSpringAndDamperEffector_setBodies_INVOKE(ClassPointer, doSetFunctionPointers, body1 == null ? NullRef : body1.ClassPointer, ref global1, body2 == null ? NullRef : body2.ClassPointer, ref global2);
		}

		private void setBodies_virtual(System.IntPtr body1, [In] ref NxVec3 global1, System.IntPtr body2, [In] ref NxVec3 global2) {
			setBodies(NxActor.GetClass(body1), ref global1, NxActor.GetClass(body2), ref global2);
		}

		private delegate void setLinearSpring_2_delegate(float distCompressSaturate, float distRelaxed, float distStretchSaturate, float maxCompressForce, float maxStretchForce);

		private setLinearSpring_2_delegate setLinearSpring_2_delegatefield;

		[DllImport("PhysX.dll", EntryPoint = "NxSpringAndDamperEffector_setLinearSpring"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void NxSpringAndDamperEffector_setLinearSpring_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, float distCompressSaturate, float distRelaxed, float distStretchSaturate, float maxCompressForce, float maxStretchForce);

		/// <summary>
		/// Sets the configuration of the simulated linear (directed) spring. All arguments are optional.
		/// <br>Set methods.</br>
		/// </summary>
		public virtual void setLinearSpring(float distCompressSaturate, float distRelaxed, float distStretchSaturate, float maxCompressForce, float maxStretchForce) {
			if(doSetFunctionPointers) {
				// An abstract, fully virtual or otherwise pure virtual function is not supposed to be called directly
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxSpringAndDamperEffector_setLinearSpring_INVOKE(ClassPointer, doSetFunctionPointers, distCompressSaturate, distRelaxed, distStretchSaturate, maxCompressForce, maxStretchForce);
		}

		private void setLinearSpring_virtual(float distCompressSaturate, float distRelaxed, float distStretchSaturate, float maxCompressForce, float maxStretchForce) {
			setLinearSpring(distCompressSaturate, distRelaxed, distStretchSaturate, maxCompressForce, maxStretchForce);
		}

		/// <summary>
		/// [In][Out] marshals each float both ways, so an override can write the values back to its
		/// native caller.
		/// </summary>
		private delegate void getLinearSpring_3_delegate([In][Out] ref float distCompressSaturate, [In][Out] ref float distRelaxed, [In][Out] ref float distStretchSaturate, [In][Out] ref float maxCompressForce, [In][Out] ref float maxStretchForce);

		private getLinearSpring_3_delegate getLinearSpring_3_delegatefield;

		[DllImport("PhysX.dll", EntryPoint = "NxSpringAndDamperEffector_getLinearSpring"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void NxSpringAndDamperEffector_getLinearSpring_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, [In][Out] ref float distCompressSaturate, [In][Out] ref float distRelaxed, [In][Out] ref float distStretchSaturate, [In][Out] ref float maxCompressForce, [In][Out] ref float maxStretchForce);

		/// <summary>
		/// Gets the configuration of the simulated linear (directed) spring. All arguments are optional.
		/// <br>Set methods.</br> 
		/// </summary>
		public virtual void getLinearSpring(ref float distCompressSaturate, ref float distRelaxed, ref float distStretchSaturate, ref float maxCompressForce, ref float maxStretchForce) {
			if(doSetFunctionPointers) {
				// An abstract, fully virtual or otherwise pure virtual function is not supposed to be called directly
				throw new NotSupportedException("Cannot call abstract base member");
			}
			// The ref arguments are filled in by the native call; their incoming values are passed
			// in as well.
			NxSpringAndDamperEffector_getLinearSpring_INVOKE(ClassPointer, doSetFunctionPointers, ref distCompressSaturate, ref distRelaxed, ref distStretchSaturate, ref maxCompressForce, ref maxStretchForce);
		}

		private void getLinearSpring_virtual([In][Out] ref float distCompressSaturate, [In][Out] ref float distRelaxed, [In][Out] ref float distStretchSaturate, [In][Out] ref float maxCompressForce, [In][Out] ref float maxStretchForce) {
			getLinearSpring(ref distCompressSaturate, ref distRelaxed, ref distStretchSaturate, ref maxCompressForce, ref maxStretchForce);
		}

		private delegate void setLinearDamper_4_delegate(float velCompressSaturate, float velStretchSaturate, float maxCompressForce, float maxStretchForce);

		private setLinearDamper_4_delegate setLinearDamper_4_delegatefield;

		[DllImport("PhysX.dll", EntryPoint = "NxSpringAndDamperEffector_setLinearDamper"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void NxSpringAndDamperEffector_setLinearDamper_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, float velCompressSaturate, float velStretchSaturate, float maxCompressForce, float maxStretchForce);

		/// <summary>
		/// Sets the configuration of the simulated linear (directed) damper. All arguments are optional.
		/// <br>Set methods.</br> 
		/// </summary>
		public virtual void setLinearDamper(float velCompressSaturate, float velStretchSaturate, float maxCompressForce, float maxStretchForce) {
			if(doSetFunctionPointers) {
				// An abstract, fully virtual or otherwise pure virtual function is not supposed to be called directly
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxSpringAndDamperEffector_setLinearDamper_INVOKE(ClassPointer, doSetFunctionPointers, velCompressSaturate, velStretchSaturate, maxCompressForce, maxStretchForce);
		}

		private void setLinearDamper_virtual(float velCompressSaturate, float velStretchSaturate, float maxCompressForce, float maxStretchForce) {
			setLinearDamper(velCompressSaturate, velStretchSaturate, maxCompressForce, maxStretchForce);
		}

		private delegate void getLinearDamper_5_delegate([In][Out] ref float velCompressSaturate, [In][Out] ref float velStretchSaturate, [In][Out] ref float maxCompressForce, [In][Out] ref float maxStretchForce);

		private getLinearDamper_5_delegate getLinearDamper_5_delegatefield;

		[DllImport("PhysX.dll", EntryPoint = "NxSpringAndDamperEffector_getLinearDamper"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void NxSpringAndDamperEffector_getLinearDamper_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, [In][Out] ref float velCompressSaturate, [In][Out] ref float velStretchSaturate, [In][Out] ref float maxCompressForce, [In][Out] ref float maxStretchForce);

		/// <summary>
		/// Gets the configuration of the simulated linear (directed) damper. All arguments are optional.
		/// <br>Set methods.</br> 
		/// </summary>
		public virtual void getLinearDamper(ref float velCompressSaturate, ref float velStretchSaturate, ref float maxCompressForce, ref float maxStretchForce) {
			if(doSetFunctionPointers) {
				// An abstract, fully virtual or otherwise pure virtual function is not supposed to be called directly
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxSpringAndDamperEffector_getLinearDamper_INVOKE(ClassPointer, doSetFunctionPointers, ref velCompressSaturate, ref velStretchSaturate, ref maxCompressForce, ref maxStretchForce);
		}

		private void getLinearDamper_virtual([In][Out] ref float velCompressSaturate, [In][Out] ref float velStretchSaturate, [In][Out] ref float maxCompressForce, [In][Out] ref float maxStretchForce) {
			getLinearDamper(ref velCompressSaturate, ref velStretchSaturate, ref maxCompressForce, ref maxStretchForce);
		}

		[DllImport("PhysX.dll", EntryPoint = "new_NxSpringAndDamperEffector"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern System.IntPtr new_NxSpringAndDamperEffector_INVOKE(bool do_override);

		internal NxSpringAndDamperEffector(System.IntPtr ptr)
			: base(ptr) {
		}

		/// <summary>
		/// Protected, so only subclasses can create a new native effector; plain instances come
		/// only from GetClass.
		/// </summary>
		protected NxSpringAndDamperEffector()
			: base(System.IntPtr.Zero) {
			// Finalization is re-registered first here, before the native object is made.
			GC.ReRegisterForFinalize(this);
			if(this.GetType() != typeof(NxSpringAndDamperEffector)) {
				// Set before SetPointer so that creation and every later call see the override
				// mode.
				doSetFunctionPointers = true;
				SetPointer(new_NxSpringAndDamperEffector_INVOKE(doSetFunctionPointers));
				// Six slots are added after the base ones, in the order saveToDesc, setBodies,
				// setLinearSpring, getLinearSpring, setLinearDamper, getLinearDamper.
				IntPtr[] pointers = CreateFunctionPointers().ToArray();
				set_pointers_INVOKE(ClassPointer, pointers, pointers.Length);
			}
			else {
				// Only reached when GetType() equals this class exactly, which the protected
				// constructor allows just through reflection or a nested type.
				SetPointer(new_NxSpringAndDamperEffector_INVOKE(doSetFunctionPointers));
			}

		}

		protected override void SetPointer(System.IntPtr ptr) {
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}

		public override void Dispose() {
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		public static NxSpringAndDamperEffector GetClass(IntPtr ptr) {
			if(ptr == IntPtr.Zero) {
				return null;
			}
			WeakReference cachedValue;
			if(database.TryGetValue(ptr, out cachedValue) && cachedValue.IsAlive) {
				return (NxSpringAndDamperEffector)cachedValue.Target;
			}
			return new NxSpringAndDamperEffector(ptr);
		}

		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

		/// <summary>
		/// Each delegate is stored in its field before its pointer is taken, keeping it alive for
		/// as long as this wrapper lives.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers() {
			List<IntPtr> ret = base.CreateFunctionPointers();
			saveToDesc_0_delegatefield = saveToDesc_virtual;
			ret.Add(Marshal.GetFunctionPointerForDelegate(saveToDesc_0_delegatefield));
			setBodies_1_delegatefield = setBodies_virtual;
			ret.Add(Marshal.GetFunctionPointerForDelegate(setBodies_1_delegatefield));
			setLinearSpring_2_delegatefield = setLinearSpring_virtual;
			ret.Add(Marshal.GetFunctionPointerForDelegate(setLinearSpring_2_delegatefield));
			getLinearSpring_3_delegatefield = getLinearSpring_virtual;
			ret.Add(Marshal.GetFunctionPointerForDelegate(getLinearSpring_3_delegatefield));
			setLinearDamper_4_delegatefield = setLinearDamper_virtual;
			ret.Add(Marshal.GetFunctionPointerForDelegate(setLinearDamper_4_delegatefield));
			getLinearDamper_5_delegatefield = getLinearDamper_virtual;
			ret.Add(Marshal.GetFunctionPointerForDelegate(getLinearDamper_5_delegatefield));
			return ret;
		}
	}

}
