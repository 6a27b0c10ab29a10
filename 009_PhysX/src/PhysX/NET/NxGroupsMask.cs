/*
 * Wraps a native groups-mask object from PhysX.dll in a managed class that exposes four 32-bit
 * words, bits0 to bits3, each read or written straight through an exported getter or setter on
 * every access. A per-class static table maps each native pointer to a weak reference to its
 * wrapper. SetPointer adds the entry, Dispose removes it, and GetClass looks it up, so repeated
 * lookups of a live pointer yield the same managed instance. The public constructor allocates the
 * native object itself, while the internal constructor only wraps a pointer obtained elsewhere.
 */
#pragma warning disable 1591

namespace PhysX.NET
{
	
	
	public class NxGroupsMask : DoxyBindObject
	{
		
		/// <summary>
		/// Declared with new, so it hides the base table and holds only NxGroupsMask wrappers; weak
		/// references let a wrapper be collected while its entry remains, which GetClass detects
		/// through IsAlive.
		/// </summary>
		static new System.Collections.Generic.Dictionary<System.IntPtr,System.WeakReference> database = new System.Collections.Generic.Dictionary<System.IntPtr,System.WeakReference>();
		
		/// <summary>
		/// Initializes the object from an existing pointer.
		/// This generally should not be called by user code, however in certain situations
		/// it may be useful. (Such as sub-classing internal classes).
		/// </summary>
		/// <param name='ptr'>Existing pointer.</param>
		internal NxGroupsMask(System.IntPtr ptr) : base(ptr)
		{
		}

		#region Marshalling

        /// <summary>
        /// Each field has a set/get export pair taking the wrapper's HandleRef; nothing is cached
        /// on the managed side, so every property access is a native call.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("PhysX.dll", EntryPoint = "set_NxGroupsMask_bits0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static void set_NxGroupsMask_bits0(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);
        [System.Runtime.InteropServices.DllImportAttribute("PhysX.dll", EntryPoint = "get_NxGroupsMask_bits0")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static uint get_NxGroupsMask_bits0(System.Runtime.InteropServices.HandleRef classPointer);
        [System.Runtime.InteropServices.DllImportAttribute("PhysX.dll", EntryPoint = "set_NxGroupsMask_bits1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static void set_NxGroupsMask_bits1(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);
        [System.Runtime.InteropServices.DllImportAttribute("PhysX.dll", EntryPoint = "get_NxGroupsMask_bits1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static uint get_NxGroupsMask_bits1(System.Runtime.InteropServices.HandleRef classPointer);
        [System.Runtime.InteropServices.DllImportAttribute("PhysX.dll", EntryPoint = "set_NxGroupsMask_bits2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static void set_NxGroupsMask_bits2(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);
        [System.Runtime.InteropServices.DllImportAttribute("PhysX.dll", EntryPoint = "get_NxGroupsMask_bits2")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static uint get_NxGroupsMask_bits2(System.Runtime.InteropServices.HandleRef classPointer);
        [System.Runtime.InteropServices.DllImportAttribute("PhysX.dll", EntryPoint = "set_NxGroupsMask_bits3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static void set_NxGroupsMask_bits3(System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);
        [System.Runtime.InteropServices.DllImportAttribute("PhysX.dll", EntryPoint = "get_NxGroupsMask_bits3")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static uint get_NxGroupsMask_bits3(System.Runtime.InteropServices.HandleRef classPointer);
        /// <summary>
        /// Allocates the native object and returns its address; this class passes false for
        /// do_override because it creates no callback pointers.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("PhysX.dll", EntryPoint = "new_NxGroupsMask")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static System.IntPtr new_NxGroupsMask(bool do_override);
		#endregion
		/// <summary>
		/// bits0
		/// </summary>
		public uint @bits0
		{
			set
			{
				set_NxGroupsMask_bits0(ClassPointer, value);
			}
			get
			{
				// The uint returned by the export is passed through unchanged, with no range check
				// or conversion.
				uint __ret = get_NxGroupsMask_bits0(ClassPointer);
				return __ret;
			}
		}
		
		/// <summary>
		/// bits1
		/// </summary>
		public uint @bits1
		{
			set
			{
				set_NxGroupsMask_bits1(ClassPointer, value);
			}
			get
			{
				uint __ret = get_NxGroupsMask_bits1(ClassPointer);
				return __ret;
			}
		}
		
		/// <summary>
		/// bits2
		/// </summary>
		public uint @bits2
		{
			set
			{
				set_NxGroupsMask_bits2(ClassPointer, value);
			}
			get
			{
				uint __ret = get_NxGroupsMask_bits2(ClassPointer);
				return __ret;
			}
		}
		
		/// <summary>
		/// bits3
		/// </summary>
		public uint @bits3
		{
			set
			{
				set_NxGroupsMask_bits3(ClassPointer, value);
			}
			get
			{
				uint __ret = get_NxGroupsMask_bits3(ClassPointer);
				return __ret;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of NxGroupsMask.
		/// </summary>
		public NxGroupsMask() : base(new_NxGroupsMask(false))
		{
			// Re-requests finalization for this wrapper, which only has an effect if a
			// SuppressFinalize call earlier in construction switched it off.
			System.GC.ReRegisterForFinalize(this);
		}

        protected override void SetPointer(System.IntPtr ptr)
        {
            base.SetPointer(ptr);
            // Uses the indexer rather than Add, so registering a pointer that already has an entry
            // replaces it instead of throwing; the most recent wrapper wins.
            database[ptr] = new System.WeakReference(this);
        }

        public override void Dispose()
        {
            // Drops the table entry before base.Dispose runs, reading the key from ClassPointer
            // while the wrapper still holds it; a later GetClass for that pointer then builds a
            // fresh wrapper.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }
		
		/// <summary>
		/// Used internally to return a class that wraps the pointer.
		/// </summary>
		public static new NxGroupsMask GetClass(System.IntPtr ptr)
		{
			// A zero native pointer maps to a null wrapper rather than one around address zero.
			if (ptr == System.IntPtr.Zero) 
				return null;
			System.WeakReference r;
			// Reuses the registered wrapper only if it has not been collected; for example, two
			// calls with the same pointer while the first result is still referenced return the
			// same object.
			if (database.TryGetValue(ptr, out r) && r.IsAlive)
				return ((NxGroupsMask)r.Target);
			// A missing or dead entry falls through to wrapping the pointer anew with the internal
			// constructor, without allocating a native object.
			return new NxGroupsMask(ptr);
		}
		
		/// <summary>
		/// Adds no entries of its own, so the list is exactly what the base produces; this type has
		/// no overridable native methods.
		/// </summary>
		protected override System.Collections.Generic.List<System.IntPtr> CreateFunctionPointers()
		{
			System.Collections.Generic.List<System.IntPtr> value = base.CreateFunctionPointers();
			return value;
		}
		
	}
}
#pragma warning restore 1591
