/*
 * Wraps a native effector object for managed code: every property and method forwards to an export
 * in PhysX.dll, passing the wrapper's native pointer, and returns the native result. A static map
 * from native address to weak reference lets GetClass return the wrapper already attached to an
 * address, and SetPointer and Dispose keep that map current. When a subclass is built through the
 * protected constructor, the native object is created in override mode and receives function
 * pointers for getType, setName, getName and getScene. Native calls to those four then reach the
 * subclass overrides through the private *_virtual relays.
 */
namespace PhysX.NET {
	public class NxEffector : DoxyBindObject {
		internal NxEffector(System.IntPtr ptr) : base(ptr) {}

		/// <summary>
		/// Each import takes ClassPointer as a HandleRef, which keeps this wrapper reachable until
		/// the native call returns; SuppressUnmanagedCodeSecurity skips the per-call unmanaged-code
		/// permission check.
		/// </summary>
		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxEffector_userData")]
		private static extern void set_NxEffector_userData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.IntPtr newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxEffector_userData")]
		private static extern System.IntPtr get_NxEffector_userData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// Raw pointer-sized slot on the native object; the wrapper neither allocates nor frees
		/// what it points to, and nothing is cached, so each get reads the native value anew.
		/// </summary>
		public System.IntPtr userData {
			set { set_NxEffector_userData_INVOKE(ClassPointer, value); }
			get {
				System.IntPtr retvalue = get_NxEffector_userData_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxEffector_appData")]
		private static extern void set_NxEffector_appData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.IntPtr newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxEffector_appData")]
		private static extern System.IntPtr get_NxEffector_appData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		public System.IntPtr appData {
			set { set_NxEffector_appData_INVOKE(ClassPointer, value); }
			get {
				System.IntPtr retvalue = get_NxEffector_appData_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxEffector_getType")]
		private static extern PhysX.NET.NxEffectorType NxEffector_getType_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// The delegate field keeps the delegate referenced for as long as this wrapper lives;
		/// native code holds only the function pointer made from it in CreateFunctionPointers, and
		/// that pointer is valid only while the delegate is not collected.
		/// </summary>
		private delegate PhysX.NET.NxEffectorType getType_0_delegate();
		getType_0_delegate getType_0_delegatefield;

		/// <summary>NxEffectorType <see cref="PhysX.NET.NxEffectorType" />getType()</summary>
		public virtual NxEffectorType getType() {
			// In override mode native code reaches the subclass through getType_virtual, so
			// arriving at this base body means the subclass did not override it and the call
			// throws instead of forwarding; when it does forward, call_explicit is therefore
			// always false.
			if(doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			PhysX.NET.NxEffectorType retvalue = NxEffector_getType_INVOKE(ClassPointer, doSetFunctionPointers);
			return retvalue;
		}

		/// <summary>
		/// Target of the native callback; the call is virtual, so the subclass override produces
		/// the answer.
		/// </summary>
		private PhysX.NET.NxEffectorType getType_virtual() {
			return getType();
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxEffector_is")]
		private static extern System.IntPtr NxEffector_is_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, PhysX.NET.NxEffectorType type);

		/// <summary>NxEffector* <see cref="PhysX.NET.NxEffector"  />is(<see cref="PhysX.NET.NxEffectorType" /> type)</summary>
		public System.IntPtr @is(NxEffectorType type) {
			// Passes the override flag as call_explicit and returns the native result as a raw
			// pointer, without wrapping it; a zero result comes back as IntPtr.Zero.
			System.IntPtr retvalue = NxEffector_is_INVOKE(ClassPointer, doSetFunctionPointers, type);
			return retvalue;
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxEffector_is_1")]
		private static extern System.IntPtr NxEffector_is_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, PhysX.NET.NxEffectorType type);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxEffector_isSpringAndDamperEffector")]
		private static extern System.IntPtr NxEffector_isSpringAndDamperEffector_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

		/// <summary>NxSpringAndDamperEffector* <see cref="PhysX.NET.NxSpringAndDamperEffector"  />isSpringAndDamperEffector()</summary>
		public PhysX.NET.NxSpringAndDamperEffector isSpringAndDamperEffector() {
			// Unlike @is, the native pointer is handed to NxSpringAndDamperEffector.GetClass and
			// returned as a wrapper.
			PhysX.NET.NxSpringAndDamperEffector retvalue = PhysX.NET.NxSpringAndDamperEffector.GetClass(NxEffector_isSpringAndDamperEffector_INVOKE(ClassPointer, doSetFunctionPointers));
			return retvalue;
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxEffector_isSpringAndDamperEffector_1")]
		private static extern System.IntPtr NxEffector_isSpringAndDamperEffector_1_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxEffector_setName")]
		private static extern void NxEffector_setName_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit, string name);

		private delegate void setName_1_delegate(string name);
		setName_1_delegate setName_1_delegatefield;

		/// <summary>void <see />setName(string name)</summary>
		public virtual void setName(string name) {
			if(doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxEffector_setName_INVOKE(ClassPointer, doSetFunctionPointers, name);
		}

		private void setName_virtual(string name) {
			setName(name);
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxEffector_getName")]
		private static extern string NxEffector_getName_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

		private delegate string getName_2_delegate();
		getName_2_delegate getName_2_delegatefield;

		/// <summary>const char* <see />getName()</summary>
		public virtual string getName() {
			if(doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// Each call builds a new managed string from the native characters.
			string retvalue = NxEffector_getName_INVOKE(ClassPointer, doSetFunctionPointers);
			return retvalue;
		}

		private string getName_virtual() {
			return getName();
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxEffector_getScene")]
		private static extern System.IntPtr NxEffector_getScene_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

		private delegate System.IntPtr getScene_3_delegate();
		getScene_3_delegate getScene_3_delegatefield;

		/// <summary>NxScene&amp; <see />getScene()</summary>
		public virtual NxScene getScene() {
			if(doSetFunctionPointers) {
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			PhysX.NET.NxScene retvalue = NxScene.GetClass(NxEffector_getScene_INVOKE(ClassPointer, doSetFunctionPointers));
			return retvalue;
		}

		private System.IntPtr getScene_virtual() {
			// Gives native code the raw pointer of the scene the override returns; a null scene
			// throws here, because its ClassPointer is read.
			return getScene().ClassPointer.Handle;
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="new_NxEffector")]
		private static extern System.IntPtr new_NxEffector_INVOKE(bool do_override);

		/// <summary>
		/// Starts from a zero pointer so the native object can be created here and registered
		/// through SetPointer.
		/// </summary>
		protected NxEffector() : base(System.IntPtr.Zero) {
			// Any subclass takes the override path, and an exact NxEffector takes the else branch;
			// the native object must exist before set_pointers_INVOKE can attach the callback
			// table to ClassPointer.
			if(this.GetType() != typeof(NxEffector)) {
				doSetFunctionPointers = true;
				SetPointer(new_NxEffector_INVOKE(doSetFunctionPointers));
				System.IntPtr[] pointerArray = CreateFunctionPointers().ToArray();
				set_pointers_INVOKE(ClassPointer, pointerArray, pointerArray.Length);
			}
			else {
				SetPointer(new_NxEffector_INVOKE(doSetFunctionPointers));
			}
			// Asks the runtime to run this instance's finalizer, so any suppression made during
			// base construction no longer applies.
			System.GC.ReRegisterForFinalize(this);
		}

		/// <summary>
		/// Shared by all NxEffector wrappers and keyed by native address; the values are weak
		/// references, so the map does not keep wrappers alive, and registering the same address
		/// again overwrites its entry.
		/// </summary>
		static System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference> database = new System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference>();

		protected override void SetPointer(System.IntPtr ptr) {
			base.SetPointer(ptr);
			database[ptr] = new System.WeakReference(this);
		}

		public override void Dispose() {
			// Removes the entry first, using the handle as it stands before base.Dispose runs.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		public static NxEffector GetClass(System.IntPtr ptr) {
			if(ptr == System.IntPtr.Zero) {
				return null;
			}

			System.WeakReference weakRef;
			bool success = database.TryGetValue(ptr, out weakRef);
			// A live entry returns the existing wrapper, so one managed object serves each native
			// address; a missing or collected entry gets a new plain NxEffector, even if a
			// subclass wrapped that address before.
			if(success && weakRef.IsAlive) {
				return weakRef.Target as NxEffector;
			} else {
				return new NxEffector(ptr);
			}
		}

		protected override System.Collections.Generic.List<System.IntPtr> CreateFunctionPointers() {
			// Base entries come first and the four NxEffector callbacks follow in fixed order; the
			// array is positional, so reordering or inserting entries shifts which slot each
			// pointer fills in set_pointers_INVOKE.
			System.Collections.Generic.List<System.IntPtr> return_pointers = base.CreateFunctionPointers();
			getType_0_delegatefield = getType_virtual;
			return_pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getType_0_delegatefield));
			setName_1_delegatefield = setName_virtual;
			return_pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(setName_1_delegatefield));
			getName_2_delegatefield = getName_virtual;
			return_pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getName_2_delegatefield));
			getScene_3_delegatefield = getScene_virtual;
			return_pointers.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(getScene_3_delegatefield));
			return return_pointers;
		}

	}
}
