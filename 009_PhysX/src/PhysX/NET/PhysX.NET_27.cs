/*
 * Wraps two native PhysX objects, a tire function descriptor and a point-on-line joint, as managed
 * classes whose members forward through P/Invoke to PhysX.dll using the native pointer held in
 * ClassPointer. Each class keeps a static map from native pointer to a weak reference of its
 * wrapper. SetPointer fills the map, Dispose removes entries and GetClass reads it, so a native
 * pointer maps back to a live wrapper when one exists. When a subclass is constructed, the native
 * object is created in override mode and given function pointers to managed delegates, so native
 * calls to the virtual methods reach managed overrides.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

#pragma warning disable 1591

namespace PhysX.NET

{
    // Class NxTireFunctionDesc
    public  class NxTireFunctionDesc : DoxyBindObject {
		#region INTERNAL
		/// <summary>
		/// Wraps an existing native pointer without creating a native object; GetClass falls back
		/// to this when no live wrapper is registered for the pointer.
		/// </summary>
		internal NxTireFunctionDesc (IntPtr ptr) : base(ptr) {}
		#endregion
		
		#region PROPERTIES
		/// <summary>
		/// Each property reads or writes the native descriptor directly, so nothing is cached on
		/// the managed side and every access is a native call.
		/// </summary>
		public float extremumSlip {	
			get { float __ret = get_NxTireFunctionDesc_extremumSlip_INVOKE(ClassPointer); 
			return __ret; }
			set { set_NxTireFunctionDesc_extremumSlip_INVOKE(ClassPointer, value); }
		}
		public float extremumValue {	
			get { float __ret = get_NxTireFunctionDesc_extremumValue_INVOKE(ClassPointer); 
			return __ret; }
			set { set_NxTireFunctionDesc_extremumValue_INVOKE(ClassPointer, value); }
		}
		public float asymptoteSlip {	
			get { float __ret = get_NxTireFunctionDesc_asymptoteSlip_INVOKE(ClassPointer); 
			return __ret; }
			set { set_NxTireFunctionDesc_asymptoteSlip_INVOKE(ClassPointer, value); }
		}
		public float asymptoteValue {	
			get { float __ret = get_NxTireFunctionDesc_asymptoteValue_INVOKE(ClassPointer); 
			return __ret; }
			set { set_NxTireFunctionDesc_asymptoteValue_INVOKE(ClassPointer, value); }
		}
		public float stiffnessFactor {	
			get { float __ret = get_NxTireFunctionDesc_stiffnessFactor_INVOKE(ClassPointer); 
			return __ret; }
			set { set_NxTireFunctionDesc_stiffnessFactor_INVOKE(ClassPointer, value); }
		}
		#endregion
		
		#region CONSTRUCTORS
		/// <summary>
		/// The exact runtime type decides the mode: a subclass gets a native object created with
		/// do_override true and then receives the delegate pointers, while a plain instance keeps
		/// doSetFunctionPointers false and registers no callbacks.
		/// </summary>
		public NxTireFunctionDesc()
			: base(IntPtr.Zero)
		{
			if (GetType() != typeof(NxTireFunctionDesc))
			{
				doSetFunctionPointers = true;
				// The native object must exist before set_pointers_INVOKE, which needs
				// ClassPointer; SetPointer also records this wrapper in database.
				this.SetPointer(new_NxTireFunctionDesc_INVOKE(doSetFunctionPointers));
				// The array holds the base class's entries followed by this class's two delegates,
				// in the order CreateFunctionPointers appends them.
				IntPtr[] ptrs = CreateFunctionPointers().ToArray();
				set_pointers_INVOKE(ClassPointer, ptrs, ptrs.Length);
			}
			else
			{
				this.SetPointer(new_NxTireFunctionDesc_INVOKE(doSetFunctionPointers));
			}
			// Re-enables finalization for this object once its native pointer has been set.
			GC.ReRegisterForFinalize(this);
		}
        #endregion
	
		#region PINVOKE
		[DllImport("PhysX.dll", EntryPoint = "set_NxTireFunctionDesc_extremumSlip")] [SuppressUnmanagedCodeSecurity] static extern void set_NxTireFunctionDesc_extremumSlip_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxTireFunctionDesc_extremumSlip")] [SuppressUnmanagedCodeSecurity] static extern float get_NxTireFunctionDesc_extremumSlip_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxTireFunctionDesc_extremumValue")] [SuppressUnmanagedCodeSecurity] static extern void set_NxTireFunctionDesc_extremumValue_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxTireFunctionDesc_extremumValue")] [SuppressUnmanagedCodeSecurity] static extern float get_NxTireFunctionDesc_extremumValue_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxTireFunctionDesc_asymptoteSlip")] [SuppressUnmanagedCodeSecurity] static extern void set_NxTireFunctionDesc_asymptoteSlip_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxTireFunctionDesc_asymptoteSlip")] [SuppressUnmanagedCodeSecurity] static extern float get_NxTireFunctionDesc_asymptoteSlip_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxTireFunctionDesc_asymptoteValue")] [SuppressUnmanagedCodeSecurity] static extern void set_NxTireFunctionDesc_asymptoteValue_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxTireFunctionDesc_asymptoteValue")] [SuppressUnmanagedCodeSecurity] static extern float get_NxTireFunctionDesc_asymptoteValue_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxTireFunctionDesc_stiffnessFactor")] [SuppressUnmanagedCodeSecurity] static extern void set_NxTireFunctionDesc_stiffnessFactor_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxTireFunctionDesc_stiffnessFactor")] [SuppressUnmanagedCodeSecurity] static extern float get_NxTireFunctionDesc_stiffnessFactor_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "new_NxTireFunctionDesc")] [SuppressUnmanagedCodeSecurity] static extern IntPtr new_NxTireFunctionDesc_INVOKE(bool do_override);
		[DllImport("PhysX.dll", EntryPoint = "NxTireFunctionDesc_setToDefault")] [SuppressUnmanagedCodeSecurity] static extern void NxTireFunctionDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint = "NxTireFunctionDesc_isValid")] [SuppressUnmanagedCodeSecurity] static extern bool NxTireFunctionDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint = "NxTireFunctionDesc_hermiteEval")] [SuppressUnmanagedCodeSecurity] static extern float NxTireFunctionDesc_hermiteEval_INVOKE(HandleRef classPointer,  bool call_explicit, float t);
		#endregion
		
		
		/// <summary>
		/// Passes doSetFunctionPointers as call_explicit, which is true only for subclass instances
		/// whose native object was created in override mode.
		/// </summary>
		public virtual void setToDefault()
		{
			NxTireFunctionDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		/// <summary>
		/// Target of the delegate handed to native code; it dispatches through the virtual method,
		/// so a native call reaches a subclass override if one exists.
		/// </summary>
		private void setToDefault_virtual() { setToDefault(); }
		private delegate void setToDefault_0_delegate();
		/// <summary>
		/// Holding the delegate in a field keeps it from being garbage collected while native code
		/// still holds the function pointer made from it.
		/// </summary>
		private setToDefault_0_delegate setToDefault_0_delegatefield;
		public virtual bool isValid()
		{
			return NxTireFunctionDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private bool isValid_virtual() { return isValid(); }
		private delegate bool isValid_1_delegate();
		private isValid_1_delegate isValid_1_delegatefield;
		/// <summary>
		/// Not virtual and given no delegate slot, so native code cannot route it to a managed
		/// override; it only forwards t to the native evaluation.
		/// </summary>
		public float hermiteEval(float t)
		{
			return NxTireFunctionDesc_hermiteEval_INVOKE(ClassPointer, doSetFunctionPointers, t);
		}
		#region OWNERSHIP
		
		#endregion
		
		#region VIRTUAL METHODS
		/// <summary>
		/// Each pointer set on a wrapper is recorded, so a later GetClass for the same pointer
		/// returns this object while it is still alive.
		/// </summary>
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			// A weak reference is stored so the map by itself does not keep the wrapper alive.
			database[ptr] = new WeakReference(this);
		}
		
		/// <summary>
		/// The entry is removed first, while ClassPointer still holds the handle that was used as
		/// its key.
		/// </summary>
		public override void Dispose()
		{
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		#endregion
		/// <summary>
		/// Shared by all instances of this class and keyed by native pointer; entries whose targets
		/// have been collected stay until overwritten or removed by Dispose.
		/// </summary>
		static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		
		/// <summary>
		/// IntPtr.Zero maps to null. An entry whose target is alive returns that same wrapper; a
		/// missing or dead entry yields a new wrapper around the same pointer.
		/// </summary>
		public static NxTireFunctionDesc GetClass(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
				return null;
			WeakReference weakRef;
			if (database.TryGetValue(ptr, out weakRef) && weakRef.IsAlive)
				return (NxTireFunctionDesc)weakRef.Target;
			else
				return new NxTireFunctionDesc(ptr);
		}
		
		/// <summary>
		/// Called from the constructor only for subclasses; the base list comes first, then
		/// setToDefault and isValid are appended in that order after the base entries.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers()
		{
			List<IntPtr> ptrs = base.CreateFunctionPointers();
			setToDefault_0_delegatefield = new setToDefault_0_delegate(setToDefault_virtual);
			ptrs.Add(Marshal.GetFunctionPointerForDelegate(setToDefault_0_delegatefield));
			isValid_1_delegatefield = new isValid_1_delegate(isValid_virtual);
			ptrs.Add(Marshal.GetFunctionPointerForDelegate(isValid_1_delegatefield));
			return ptrs;
		}
	}

    // Class NxPointOnLineJoint
    public  class NxPointOnLineJoint : NxJoint {
		#region INTERNAL
		/// <summary>
		/// Wraps an existing native joint pointer without creating one; GetClass falls back to this
		/// when no live wrapper is registered.
		/// </summary>
		internal NxPointOnLineJoint (IntPtr ptr) : base(ptr) {}
		#endregion
		
		#region PINVOKE
		[DllImport("PhysX.dll", EntryPoint = "NxPointOnLineJoint_loadFromDesc")] [SuppressUnmanagedCodeSecurity] static extern void NxPointOnLineJoint_loadFromDesc_INVOKE(HandleRef classPointer,  bool call_explicit, HandleRef desc);
		[DllImport("PhysX.dll", EntryPoint = "NxPointOnLineJoint_saveToDesc")] [SuppressUnmanagedCodeSecurity] static extern void NxPointOnLineJoint_saveToDesc_INVOKE(HandleRef classPointer,  bool call_explicit, HandleRef desc);
		[DllImport("PhysX.dll", EntryPoint = "new_NxPointOnLineJoint")] [SuppressUnmanagedCodeSecurity] static extern IntPtr new_NxPointOnLineJoint_INVOKE(bool do_override);
		#endregion
		
		
		/// <summary>
		/// On subclass instances doSetFunctionPointers is true, so calling this base member throws
		/// and a subclass must override it; otherwise a null desc is sent as NullRef.
		/// </summary>
		public virtual void loadFromDesc(NxPointOnLineJointDesc desc)
		{
			if (doSetFunctionPointers)
				throw new System.NotSupportedException("Cannot call abstract base member");
			NxPointOnLineJoint_loadFromDesc_INVOKE(ClassPointer, doSetFunctionPointers, desc != null ? desc.ClassPointer : NullRef);
		}
		/// <summary>
		/// Native code passes a raw descriptor pointer, which is turned back into a wrapper through
		/// the descriptor type's GetClass before the virtual method runs.
		/// </summary>
		private void loadFromDesc_virtual(IntPtr desc) { loadFromDesc(NxPointOnLineJointDesc.GetClass(desc)); }
		private delegate void loadFromDesc_0_delegate(IntPtr desc);
		private loadFromDesc_0_delegate loadFromDesc_0_delegatefield;
		/// <summary>
		/// Same rules as loadFromDesc: throws on subclass instances that reach the base member, and
		/// sends NullRef for a null desc.
		/// </summary>
		public virtual void saveToDesc(NxPointOnLineJointDesc desc)
		{
			if (doSetFunctionPointers)
				throw new System.NotSupportedException("Cannot call abstract base member");
			NxPointOnLineJoint_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, desc != null ? desc.ClassPointer : NullRef);
		}
		private void saveToDesc_virtual(IntPtr desc) { saveToDesc(NxPointOnLineJointDesc.GetClass(desc)); }
		private delegate void saveToDesc_1_delegate(IntPtr desc);
		private saveToDesc_1_delegate saveToDesc_1_delegatefield;
		#region CONSTRUCTORS
		/// <summary>
		/// Protected, so this path is used by subclasses or by this type's own members; the mode is
		/// chosen by runtime type exactly as in NxTireFunctionDesc's constructor.
		/// </summary>
		protected NxPointOnLineJoint()
			: base(IntPtr.Zero)
		{
			// Here finalization is re-enabled before the native object is created rather than
			// after.
			GC.ReRegisterForFinalize(this);
			if (GetType() != typeof(NxPointOnLineJoint))
			{
				doSetFunctionPointers = true;
				this.SetPointer(new_NxPointOnLineJoint_INVOKE(doSetFunctionPointers));
				IntPtr[] ptrs = CreateFunctionPointers().ToArray();
				set_pointers_INVOKE(ClassPointer, ptrs, ptrs.Length);
			}
			else
			{
				this.SetPointer(new_NxPointOnLineJoint_INVOKE(doSetFunctionPointers));
			}
		}
        #endregion
	
		#region OWNERSHIP
		
		#endregion
		
		#region VIRTUAL METHODS
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}
		
		public override void Dispose()
		{
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		#endregion
		/// <summary>
		/// Separate from NxTireFunctionDesc's map, so the same pointer value can be registered in
		/// both without one entry replacing the other.
		/// </summary>
		static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		
		public static NxPointOnLineJoint GetClass(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
				return null;
			WeakReference weakRef;
			if (database.TryGetValue(ptr, out weakRef) && weakRef.IsAlive)
				return (NxPointOnLineJoint)weakRef.Target;
			else
				return new NxPointOnLineJoint(ptr);
		}
		
		/// <summary>
		/// Appends loadFromDesc and then saveToDesc after the entries from NxJoint's list, keeping
		/// each delegate in a field for as long as this wrapper lives.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers()
		{
			List<IntPtr> ptrs = base.CreateFunctionPointers();
			loadFromDesc_0_delegatefield = new loadFromDesc_0_delegate(loadFromDesc_virtual);
			ptrs.Add(Marshal.GetFunctionPointerForDelegate(loadFromDesc_0_delegatefield));
			saveToDesc_1_delegatefield = new saveToDesc_1_delegate(saveToDesc_virtual);
			ptrs.Add(Marshal.GetFunctionPointerForDelegate(saveToDesc_1_delegatefield));
			return ptrs;
		}
	}
}
#pragma warning restore 1591
