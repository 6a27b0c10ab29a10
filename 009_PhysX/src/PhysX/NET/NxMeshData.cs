/*
 * Wraps a native mesh data description: each property reads or writes one native field through a
 * get_ or set_ export, and setToDefault and isValid forward whole-object operations. Nothing is
 * cached in managed code, so every read goes to the native object and shows the last value stored
 * there, whoever stored it. The public constructor creates the native object with override mode
 * off, and CreateFunctionPointers adds no callbacks, so this type sets up no native-to-managed
 * calls. A static map from native address to weak reference is updated whenever SetPointer or
 * Dispose runs, which lets GetClass reuse the wrapper already attached to an address.
 */
namespace PhysX.NET {
	public class NxMeshData : DoxyBindObject {
		/// <summary>
		/// Wraps an existing native pointer without creating a native object; GetClass uses it for
		/// addresses it has no live wrapper for.
		/// </summary>
		internal NxMeshData(System.IntPtr ptr) : base(ptr) {}

		/// <summary>
		/// Every accessor passes ClassPointer as a HandleRef, which keeps this wrapper reachable
		/// until the native call returns; SuppressUnmanagedCodeSecurity skips the per-call
		/// unmanaged-code permission check.
		/// </summary>
		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxMeshData_verticesPosBegin")]
		private static extern void set_NxMeshData_verticesPosBegin_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.IntPtr newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxMeshData_verticesPosBegin")]
		private static extern System.IntPtr get_NxMeshData_verticesPosBegin_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// Raw address passed through as it is; the wrapper neither allocates, pins nor frees the
		/// memory behind it, so that memory's lifetime stays with whoever supplied the address.
		/// </summary>
		public System.IntPtr verticesPosBegin {
			set { set_NxMeshData_verticesPosBegin_INVOKE(ClassPointer, value); }
			get {
				System.IntPtr retvalue = get_NxMeshData_verticesPosBegin_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxMeshData_verticesNormalBegin")]
		private static extern void set_NxMeshData_verticesNormalBegin_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.IntPtr newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxMeshData_verticesNormalBegin")]
		private static extern System.IntPtr get_NxMeshData_verticesNormalBegin_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// Same pass-through as verticesPosBegin, but for its own native field; setting one leaves
		/// the other untouched.
		/// </summary>
		public System.IntPtr verticesNormalBegin {
			set { set_NxMeshData_verticesNormalBegin_INVOKE(ClassPointer, value); }
			get {
				System.IntPtr retvalue = get_NxMeshData_verticesNormalBegin_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxMeshData_verticesPosByteStride")]
		private static extern void set_NxMeshData_verticesPosByteStride_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, int newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxMeshData_verticesPosByteStride")]
		private static extern int get_NxMeshData_verticesPosByteStride_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// Signed int passed through with no range check; for example, -12 set here reaches the
		/// native field as -12.
		/// </summary>
		public int verticesPosByteStride {
			set { set_NxMeshData_verticesPosByteStride_INVOKE(ClassPointer, value); }
			get {
				int retvalue = get_NxMeshData_verticesPosByteStride_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxMeshData_verticesNormalByteStride")]
		private static extern void set_NxMeshData_verticesNormalByteStride_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, int newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxMeshData_verticesNormalByteStride")]
		private static extern int get_NxMeshData_verticesNormalByteStride_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// Same unchecked int pass-through as verticesPosByteStride.
		/// </summary>
		public int verticesNormalByteStride {
			set { set_NxMeshData_verticesNormalByteStride_INVOKE(ClassPointer, value); }
			get {
				int retvalue = get_NxMeshData_verticesNormalByteStride_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxMeshData_maxVertices")]
		private static extern void set_NxMeshData_maxVertices_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxMeshData_maxVertices")]
		private static extern uint get_NxMeshData_maxVertices_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// Unsigned, so a C# int must be cast; an int of -1 cast unchecked arrives as 4294967295,
		/// and the wrapper does not compare it with any other field.
		/// </summary>
		public uint maxVertices {
			set { set_NxMeshData_maxVertices_INVOKE(ClassPointer, value); }
			get {
				uint retvalue = get_NxMeshData_maxVertices_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxMeshData_numVerticesPtr")]
		private static extern void set_NxMeshData_numVerticesPtr_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint[] newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxMeshData_numVerticesPtr")]
		private static extern uint[] get_NxMeshData_numVerticesPtr_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// The setter hands the managed uint array to native code for that one call; since uint
		/// arrays are blittable, the marshaler pins them rather than copying.
		/// </summary>
		public uint[] numVerticesPtr {
			set { set_NxMeshData_numVerticesPtr_INVOKE(ClassPointer, value); }
			get {
				uint[] retvalue = get_NxMeshData_numVerticesPtr_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxMeshData_indicesBegin")]
		private static extern void set_NxMeshData_indicesBegin_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.IntPtr newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxMeshData_indicesBegin")]
		private static extern System.IntPtr get_NxMeshData_indicesBegin_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// Raw address of index storage, passed through unchanged like the vertex pointers.
		/// </summary>
		public System.IntPtr indicesBegin {
			set { set_NxMeshData_indicesBegin_INVOKE(ClassPointer, value); }
			get {
				System.IntPtr retvalue = get_NxMeshData_indicesBegin_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxMeshData_indicesByteStride")]
		private static extern void set_NxMeshData_indicesByteStride_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, int newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxMeshData_indicesByteStride")]
		private static extern int get_NxMeshData_indicesByteStride_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// Unchecked int pass-through like the vertex strides.
		/// </summary>
		public int indicesByteStride {
			set { set_NxMeshData_indicesByteStride_INVOKE(ClassPointer, value); }
			get {
				int retvalue = get_NxMeshData_indicesByteStride_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxMeshData_maxIndices")]
		private static extern void set_NxMeshData_maxIndices_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxMeshData_maxIndices")]
		private static extern uint get_NxMeshData_maxIndices_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// Unsigned capacity passed through without being compared to any array length.
		/// </summary>
		public uint maxIndices {
			set { set_NxMeshData_maxIndices_INVOKE(ClassPointer, value); }
			get {
				uint retvalue = get_NxMeshData_maxIndices_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxMeshData_numIndicesPtr")]
		private static extern void set_NxMeshData_numIndicesPtr_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint[] newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxMeshData_numIndicesPtr")]
		private static extern uint[] get_NxMeshData_numIndicesPtr_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// Same array marshaling as numVerticesPtr.
		/// </summary>
		public uint[] numIndicesPtr {
			set { set_NxMeshData_numIndicesPtr_INVOKE(ClassPointer, value); }
			get {
				uint[] retvalue = get_NxMeshData_numIndicesPtr_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxMeshData_parentIndicesBegin")]
		private static extern void set_NxMeshData_parentIndicesBegin_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, System.IntPtr newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxMeshData_parentIndicesBegin")]
		private static extern System.IntPtr get_NxMeshData_parentIndicesBegin_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// The parent index pointer follows the same pass-through pattern as indicesBegin, with its
		/// own native field.
		/// </summary>
		public System.IntPtr parentIndicesBegin {
			set { set_NxMeshData_parentIndicesBegin_INVOKE(ClassPointer, value); }
			get {
				System.IntPtr retvalue = get_NxMeshData_parentIndicesBegin_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxMeshData_parentIndicesByteStride")]
		private static extern void set_NxMeshData_parentIndicesByteStride_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, int newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxMeshData_parentIndicesByteStride")]
		private static extern int get_NxMeshData_parentIndicesByteStride_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// Unchecked int pass-through like indicesByteStride.
		/// </summary>
		public int parentIndicesByteStride {
			set { set_NxMeshData_parentIndicesByteStride_INVOKE(ClassPointer, value); }
			get {
				int retvalue = get_NxMeshData_parentIndicesByteStride_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxMeshData_maxParentIndices")]
		private static extern void set_NxMeshData_maxParentIndices_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxMeshData_maxParentIndices")]
		private static extern uint get_NxMeshData_maxParentIndices_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// Unsigned, so the same casting rule as maxVertices applies.
		/// </summary>
		public uint maxParentIndices {
			set { set_NxMeshData_maxParentIndices_INVOKE(ClassPointer, value); }
			get {
				uint retvalue = get_NxMeshData_maxParentIndices_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxMeshData_numParentIndicesPtr")]
		private static extern void set_NxMeshData_numParentIndicesPtr_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint[] newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxMeshData_numParentIndicesPtr")]
		private static extern uint[] get_NxMeshData_numParentIndicesPtr_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// Same array marshaling as the other count fields.
		/// </summary>
		public uint[] numParentIndicesPtr {
			set { set_NxMeshData_numParentIndicesPtr_INVOKE(ClassPointer, value); }
			get {
				uint[] retvalue = get_NxMeshData_numParentIndicesPtr_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxMeshData_dirtyBufferFlagsPtr")]
		private static extern void set_NxMeshData_dirtyBufferFlagsPtr_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint[] newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxMeshData_dirtyBufferFlagsPtr")]
		private static extern uint[] get_NxMeshData_dirtyBufferFlagsPtr_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// Same uint array marshaling as the count fields; the wrapper does not read or change the
		/// array contents.
		/// </summary>
		public uint[] dirtyBufferFlagsPtr {
			set { set_NxMeshData_dirtyBufferFlagsPtr_INVOKE(ClassPointer, value); }
			get {
				uint[] retvalue = get_NxMeshData_dirtyBufferFlagsPtr_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxMeshData_flags")]
		private static extern void set_NxMeshData_flags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxMeshData_flags")]
		private static extern uint get_NxMeshData_flags_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// The whole flag word is carried as one uint and the wrapper does not interpret its bits,
		/// so any combining or masking of values is done by the caller before setting.
		/// </summary>
		public uint flags {
			set { set_NxMeshData_flags_INVOKE(ClassPointer, value); }
			get {
				uint retvalue = get_NxMeshData_flags_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="set_NxMeshData_name")]
		private static extern void set_NxMeshData_name_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, string newvalue);

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="get_NxMeshData_name")]
		private static extern string get_NxMeshData_name_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);

		/// <summary>
		/// The setter marshals the managed string to native characters for the call, and each get
		/// builds a new managed string from what the native field holds.
		/// </summary>
		public string name {
			set { set_NxMeshData_name_INVOKE(ClassPointer, value); }
			get {
				string retvalue = get_NxMeshData_name_INVOKE(ClassPointer);
				return retvalue;
			}
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxMeshData_setToDefault")]
		private static extern void NxMeshData_setToDefault_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Forwards the reset to native code with the override flag as call_explicit; because
		/// nothing is cached here, later property reads show whatever values the native reset left.
		/// </summary>
		public void setToDefault() {
			NxMeshData_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="NxMeshData_isValid")]
		private static extern bool NxMeshData_isValid_INVOKE(System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// The validity check runs entirely on the native side against the current field values;
		/// the wrapper adds no checks of its own.
		/// </summary>
		public bool isValid() {
			bool retvalue = NxMeshData_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
			return retvalue;
		}

		[System.Security.SuppressUnmanagedCodeSecurity, System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint="new_NxMeshData")]
		private static extern System.IntPtr new_NxMeshData_INVOKE(bool do_override);

		/// <summary>
		/// Always creates the native object with override off (false), unlike NxEffector's
		/// protected constructor, then asks the runtime to run this instance's finalizer in case
		/// base construction suppressed it.
		/// </summary>
		public NxMeshData() : base(new_NxMeshData_INVOKE(false)) {
			System.GC.ReRegisterForFinalize(this);
		}

		/// <summary>
		/// Separate from NxEffector's map, because static fields belong to their own class, so one
		/// address can appear in both without clashing; the values are weak references, so the map
		/// does not keep wrappers alive.
		/// </summary>
		static System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference> database = new System.Collections.Generic.Dictionary<System.IntPtr, System.WeakReference>();

		protected override void SetPointer(System.IntPtr ptr) {
			// Records each pointer this wrapper is given, replacing any earlier entry for the same
			// address.
			base.SetPointer(ptr);
			database[ptr] = new System.WeakReference(this);
		}

		public override void Dispose() {
			// Removes the entry before base.Dispose runs, using the handle as it stands at that
			// point.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		public static NxMeshData GetClass(System.IntPtr ptr) {
			// A zero address means no native object, so the result is null rather than an empty
			// wrapper.
			if(ptr == System.IntPtr.Zero) {
				return null;
			}

			System.WeakReference weakRef;
			bool success = database.TryGetValue(ptr, out weakRef);
			// Reuses the live wrapper for this address, so repeated lookups return the same
			// object; a missing entry, or one whose wrapper was collected, gets a new wrapper from
			// the internal constructor.
			if(success && weakRef.IsAlive) {
				return weakRef.Target as NxMeshData;
			} else {
				return new NxMeshData(ptr);
			}
		}

		protected override System.Collections.Generic.List<System.IntPtr> CreateFunctionPointers() {
			// Adds nothing to the base list, so this type supplies no native-to-managed callbacks
			// of its own.
			System.Collections.Generic.List<System.IntPtr> return_pointers = base.CreateFunctionPointers();
			return return_pointers;
		}

	}
}
