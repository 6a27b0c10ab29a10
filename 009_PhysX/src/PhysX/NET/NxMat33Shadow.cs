#pragma warning disable 1591

namespace PhysX.NET
{
	
	
	/// <summary>
	/// Wraps a native object with a single float field and no overridable members.
	/// </summary>
	public class NxMat33Shadow : DoxyBindObject
	{
		
		/// <summary>
		/// This type's own weak cache, keyed by native pointer.
		/// </summary>
		static new System.Collections.Generic.Dictionary<System.IntPtr,System.WeakReference> database = new System.Collections.Generic.Dictionary<System.IntPtr,System.WeakReference>();
		
		/// <summary>
		/// Initializes the object from an existing pointer.
		/// This generally should not be called by user code, however in certain situations
		/// it may be useful. (Such as sub-classing internal classes).
		/// </summary>
		/// <param name='ptr'>Existing pointer.</param>
		internal NxMat33Shadow(System.IntPtr ptr) : base(ptr)
		{
		}

		#region Marshalling

        [System.Runtime.InteropServices.DllImportAttribute("PhysX.dll", EntryPoint = "set_NxMat33Shadow_data")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static void set_NxMat33Shadow_data(System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
        [System.Runtime.InteropServices.DllImportAttribute("PhysX.dll", EntryPoint = "get_NxMat33Shadow_data")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static float get_NxMat33Shadow_data(System.Runtime.InteropServices.HandleRef classPointer);
        [System.Runtime.InteropServices.DllImportAttribute("PhysX.dll", EntryPoint = "new_NxMat33Shadow")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        extern static System.IntPtr new_NxMat33Shadow(bool do_override);
		#endregion
		/// <summary>
		/// data
		/// </summary>
		public float @data
		{
			set
			{
				// The value goes straight to native memory, and the wrapper keeps no copy.
				set_NxMat33Shadow_data(ClassPointer, value);
			}
			get
			{
				float __ret = get_NxMat33Shadow_data(ClassPointer);
				return __ret;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of NxMat33Shadow.
		/// </summary>
		public NxMat33Shadow() : base(new_NxMat33Shadow(false))
		{
			// Asks for the finalizer to run even if it was suppressed during construction. The
			// false argument creates the native object without overrides.
			System.GC.ReRegisterForFinalize(this);
		}

        protected override void SetPointer(System.IntPtr ptr)
        {
            base.SetPointer(ptr);
            database[ptr] = new System.WeakReference(this);
        }

        public override void Dispose()
        {
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }
		
		/// <summary>
		/// Used internally to return a class that wraps the pointer.
		/// </summary>
		public static new NxMat33Shadow GetClass(System.IntPtr ptr)
		{
			if (ptr == System.IntPtr.Zero) 
				return null;
			System.WeakReference r;
			// A dead weak reference falls through to a new wrapper for the same pointer.
			if (database.TryGetValue(ptr, out r) && r.IsAlive)
				return ((NxMat33Shadow)r.Target);
			return new NxMat33Shadow(ptr);
		}
		
		protected override System.Collections.Generic.List<System.IntPtr> CreateFunctionPointers()
		{
			// Adds no entries because this type has nothing virtual to route back.
			System.Collections.Generic.List<System.IntPtr> value = base.CreateFunctionPointers();
			return value;
		}
		
	}
}
#pragma warning restore 1591
