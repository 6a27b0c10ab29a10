/*
 * Wraps a native soft joint limit pair descriptor, and each member forwards to a PhysX.dll export
 * using the native pointer. The low and high properties return wrappers for native sub-objects
 * through NxJointLimitSoftDesc.GetClass, and assigning either one passes the given wrapper's
 * native pointer. A static table of weak references lets GetClass return the existing wrapper for
 * a pointer. SetPointer adds entries to that table and Dispose removes them.
 */
namespace PhysX.NET
{
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	
	public class NxJointLimitSoftPairDesc : DoxyBindObject
	{
		[DllImport("PhysX.dll", EntryPoint = "NxJointLimitSoftPairDesc_setToDefault")][System.Security.SuppressUnmanagedCodeSecurity]private static extern void NxJointLimitSoftPairDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);
		public void setToDefault()
		{
			// doSetFunctionPointers goes to the native call_explicit parameter, and no constructor
			// in this class sets it.
			NxJointLimitSoftPairDesc_setToDefault_INVOKE(this.ClassPointer, doSetFunctionPointers);
		}
		[DllImport("PhysX.dll", EntryPoint = "NxJointLimitSoftPairDesc_isValid")][System.Security.SuppressUnmanagedCodeSecurity]private static extern bool NxJointLimitSoftPairDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);
		public bool isValid()
		{
			return NxJointLimitSoftPairDesc_isValid_INVOKE(this.ClassPointer, doSetFunctionPointers);
		}

		[DllImport("PhysX.dll", EntryPoint = "set_NxJointLimitSoftPairDesc_low")][System.Security.SuppressUnmanagedCodeSecurity]private static extern void set_NxJointLimitSoftPairDesc_low_INVOKE(HandleRef classPointer, HandleRef newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxJointLimitSoftPairDesc_low")][System.Security.SuppressUnmanagedCodeSecurity]private static extern IntPtr get_NxJointLimitSoftPairDesc_low_INVOKE(HandleRef classPointer);
		public NxJointLimitSoftDesc low
		{
			get {
				IntPtr __dobjresult = get_NxJointLimitSoftPairDesc_low_INVOKE(this.ClassPointer);
				// Wraps whatever pointer the native getter returns, and a zero pointer yields null
				// from GetClass.
				return NxJointLimitSoftDesc.GetClass(__dobjresult);
			}
			// The setter reads value.ClassPointer, so assigning null throws NullReferenceException
			// before the native call is made.
			set {set_NxJointLimitSoftPairDesc_low_INVOKE(this.ClassPointer, value.ClassPointer);}
		}
		[DllImport("PhysX.dll", EntryPoint = "set_NxJointLimitSoftPairDesc_high")][System.Security.SuppressUnmanagedCodeSecurity]private static extern void set_NxJointLimitSoftPairDesc_high_INVOKE(HandleRef classPointer, HandleRef newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxJointLimitSoftPairDesc_high")][System.Security.SuppressUnmanagedCodeSecurity]private static extern IntPtr get_NxJointLimitSoftPairDesc_high_INVOKE(HandleRef classPointer);
		public NxJointLimitSoftDesc high
		{
			get {
				IntPtr __dobjresult = get_NxJointLimitSoftPairDesc_high_INVOKE(this.ClassPointer);
				return NxJointLimitSoftDesc.GetClass(__dobjresult);
			}
			set {set_NxJointLimitSoftPairDesc_high_INVOKE(this.ClassPointer, value.ClassPointer);}
		}
		[DllImport("PhysX.dll", EntryPoint = "new_NxJointLimitSoftPairDesc")][System.Security.SuppressUnmanagedCodeSecurity]private static extern IntPtr new_NxJointLimitSoftPairDesc_INVOKE(bool do_override);

		internal NxJointLimitSoftPairDesc(IntPtr ptr) : base(ptr) { }

		/// <summary>
		/// Allocates a new native object with override off and registers no managed function
		/// pointers.
		/// </summary>
		public NxJointLimitSoftPairDesc() : base(new_NxJointLimitSoftPairDesc_INVOKE(false))
		{
			// Only wrappers built by this constructor are re-registered for finalization; the
			// internal pointer constructor skips this.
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
			// Removes the entry keyed by the current handle before base.Dispose runs.
			database.Remove(this.ClassPointer.Handle);
			base.Dispose();
		}
		/// <summary>
		/// Returns null for a zero pointer and the cached wrapper if its weak reference is alive; a
		/// missing or dead entry gets a new wrapper on each call.
		/// </summary>
		public static NxJointLimitSoftPairDesc GetClass(IntPtr ptr) {WeakReference wr;if(ptr==IntPtr.Zero){return null;}; if(database.TryGetValue(ptr, out wr) && wr.IsAlive) {return (NxJointLimitSoftPairDesc)wr.Target;}	
			return new NxJointLimitSoftPairDesc(ptr);
		}

		/// <summary>
		/// Adds no callbacks and returns the base list unchanged.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers()
		{
			List<IntPtr> funcList = base.CreateFunctionPointers();
			return funcList;
		}
	}
}
