/*
 * Wraps a native sphere shape descriptor and lets managed subclasses override setToDefault and
 * isValid. The constructor checks the runtime type. For a subclass, it sets doSetFunctionPointers,
 * creates the native object in override mode, and then hands the native side the function pointers
 * from CreateFunctionPointers. For an exact NxSphereShapeDesc, it only creates the native object.
 * radius forwards straight to the native getter and setter, and GetClass uses a static
 * weak-reference table to map pointers to wrappers.
 */
namespace PhysX.NET
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	
	public class NxSphereShapeDesc : NxShapeDesc
	{
		[DllImport("PhysX.dll", EntryPoint = "NxSphereShapeDesc_setToDefault")][System.Security.SuppressUnmanagedCodeSecurity]private static extern void NxSphereShapeDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);
		public override void setToDefault()
		{
			NxSphereShapeDesc_setToDefault_INVOKE(this.ClassPointer, doSetFunctionPointers);
		}
		private delegate void setToDefault_0_delegate();
		/// <summary>
		/// Kept in a field so the garbage collector cannot collect the delegate while native code
		/// still holds the function pointer made from it.
		/// </summary>
		private setToDefault_0_delegate setToDefault_0_delegatefield = null;
		/// <summary>
		/// Native entry point; it dispatches through the virtual setToDefault so a subclass
		/// override runs.
		/// </summary>
		private void setToDefault_virtual()
		{
			setToDefault();
		}
		[DllImport("PhysX.dll", EntryPoint = "NxSphereShapeDesc_isValid")][System.Security.SuppressUnmanagedCodeSecurity]private static extern bool NxSphereShapeDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);
		public override bool isValid()
		{
			bool __dobjresult = NxSphereShapeDesc_isValid_INVOKE(this.ClassPointer, doSetFunctionPointers);			
			return __dobjresult;
		}
		private delegate bool isValid_1_delegate();
		private isValid_1_delegate isValid_1_delegatefield = null;
		/// <summary>
		/// Native entry point for isValid, dispatched virtually in the same way.
		/// </summary>
		private bool isValid_virtual()
		{
			return isValid();
		}

		[DllImport("PhysX.dll", EntryPoint = "set_NxSphereShapeDesc_radius")][System.Security.SuppressUnmanagedCodeSecurity]private static extern void set_NxSphereShapeDesc_radius_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxSphereShapeDesc_radius")][System.Security.SuppressUnmanagedCodeSecurity]private static extern float get_NxSphereShapeDesc_radius_INVOKE(HandleRef classPointer);
		public float radius
		{
			get {
				float __dobjresult = get_NxSphereShapeDesc_radius_INVOKE(this.ClassPointer);			
				return __dobjresult;
			}
			set {set_NxSphereShapeDesc_radius_INVOKE(this.ClassPointer, value);}
		}
		[DllImport("PhysX.dll", EntryPoint = "new_NxSphereShapeDesc")][System.Security.SuppressUnmanagedCodeSecurity]private static extern IntPtr new_NxSphereShapeDesc_INVOKE(bool do_override);

		internal NxSphereShapeDesc(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// The base gets a zero pointer, and the real one is set afterwards, because the choice
		/// depends on this.GetType(), which cannot be used in a base constructor argument.
		/// </summary>
		public NxSphereShapeDesc() : base(IntPtr.Zero)
		{
			if(this.GetType()!=typeof(NxSphereShapeDesc))
			{
				doSetFunctionPointers=true;
				SetPointer(new_NxSphereShapeDesc_INVOKE(doSetFunctionPointers));
				// The pointer must be set first because set_pointers_INVOKE takes ClassPointer.
				// The array holds the base entries, then setToDefault, then isValid.
				IntPtr[] funcs = CreateFunctionPointers().ToArray();
				PhysX.NET.DoxyBindObject.set_pointers_INVOKE(this.ClassPointer, funcs, funcs.Length);
			}
			else 
			{
				SetPointer(new_NxSphereShapeDesc_INVOKE(doSetFunctionPointers));
			}
			GC.ReRegisterForFinalize(this);
		}

		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}
		public override void Dispose()
		{
			database.Remove(this.ClassPointer.Handle);
			base.Dispose();
		}
		/// <summary>
		/// Returns null for a zero pointer, the live cached wrapper if there is one, and otherwise
		/// a new wrapper.
		/// </summary>
		public static NxSphereShapeDesc GetClass(IntPtr ptr) {WeakReference wr;if(ptr==IntPtr.Zero){return null;}; if(database.TryGetValue(ptr, out wr) && wr.IsAlive) {return (NxSphereShapeDesc)wr.Target;}	
			return new NxSphereShapeDesc(ptr);
		}

		protected override List<IntPtr> CreateFunctionPointers()
		{
			// Appends in a fixed order after the base entries: setToDefault, then isValid.
			List<IntPtr> funcList = base.CreateFunctionPointers();
			setToDefault_0_delegatefield = new setToDefault_0_delegate(setToDefault_virtual);
			funcList.Add(Marshal.GetFunctionPointerForDelegate(setToDefault_0_delegatefield));
			isValid_1_delegatefield = new isValid_1_delegate(isValid_virtual);
			funcList.Add(Marshal.GetFunctionPointerForDelegate(isValid_1_delegatefield));
			return funcList;
		}
	}
}
