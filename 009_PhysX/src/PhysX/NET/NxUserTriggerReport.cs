/*
 * Bridges native trigger callbacks to managed code. A subclass overrides onTrigger, and its
 * constructor registers onTrigger_virtual with the native object as a function pointer. When
 * native code calls back, onTrigger_virtual turns the raw shape pointers into NxShape wrappers
 * through NxShape.GetClass and calls the virtual onTrigger. A static weak-reference table backs
 * GetClass for this type.
 */
namespace PhysX.NET
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	
	public class NxUserTriggerReport : DoxyBindObject
	{
		[DllImport("PhysX.dll", EntryPoint = "NxUserTriggerReport_onTrigger")][System.Security.SuppressUnmanagedCodeSecurity]private static extern void NxUserTriggerReport_onTrigger_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef triggerShape, HandleRef otherShape, NxShapeFlag status);
		public virtual void onTrigger(NxShape triggerShape, NxShape otherShape, NxShapeFlag status)
		{
			// In override mode this body acts as abstract, so a subclass calling base.onTrigger
			// throws instead of reaching native code.
			if (doSetFunctionPointers) {
				throw new NotSupportedException( "Cannot call abstract base member" );
			}
			// A null shape is passed as DoxyBindObject.NullRef.
			NxUserTriggerReport_onTrigger_INVOKE(this.ClassPointer, doSetFunctionPointers, (triggerShape != null) ? triggerShape.ClassPointer : DoxyBindObject.NullRef, (otherShape != null) ? otherShape.ClassPointer : DoxyBindObject.NullRef, status);
		}
		private delegate void onTrigger_0_delegate(IntPtr triggerShape, IntPtr otherShape, NxShapeFlag status);
		private onTrigger_0_delegate onTrigger_0_delegatefield = null;
		private void onTrigger_virtual(IntPtr triggerShape, IntPtr otherShape, NxShapeFlag status)
		{
			// A zero shape pointer reaches onTrigger as null.
			onTrigger(NxShape.GetClass(triggerShape), NxShape.GetClass(otherShape), status);
		}

		[DllImport("PhysX.dll", EntryPoint = "new_NxUserTriggerReport")][System.Security.SuppressUnmanagedCodeSecurity]private static extern IntPtr new_NxUserTriggerReport_INVOKE(bool do_override);

		internal NxUserTriggerReport(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Protected, so only subclasses construct it. Here finalization is re-registered before
		/// the native object is created, unlike NxSphereShapeDesc.
		/// </summary>
		protected NxUserTriggerReport() : base(IntPtr.Zero)
		{
			GC.ReRegisterForFinalize(this);
			
			if(this.GetType()!=typeof(NxUserTriggerReport))
			{
				doSetFunctionPointers=true;
				SetPointer(new_NxUserTriggerReport_INVOKE(doSetFunctionPointers));
				IntPtr[] funcs = CreateFunctionPointers().ToArray();
				PhysX.NET.DoxyBindObject.set_pointers_INVOKE(this.ClassPointer, funcs, funcs.Length);
			}
			else 
			{
				SetPointer(new_NxUserTriggerReport_INVOKE(doSetFunctionPointers));
			}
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
		public static NxUserTriggerReport GetClass(IntPtr ptr) {WeakReference wr;if(ptr==IntPtr.Zero){return null;}; if(database.TryGetValue(ptr, out wr) && wr.IsAlive) {return (NxUserTriggerReport)wr.Target;}	
			return new NxUserTriggerReport(ptr);
		}

		protected override List<IntPtr> CreateFunctionPointers()
		{
			List<IntPtr> funcList = base.CreateFunctionPointers();
			// The field holds the delegate so it stays reachable while native code can call
			// through its pointer.
			onTrigger_0_delegatefield = new onTrigger_0_delegate(onTrigger_virtual);
			funcList.Add(Marshal.GetFunctionPointerForDelegate(onTrigger_0_delegatefield));
			return funcList;
		}
	}
}
