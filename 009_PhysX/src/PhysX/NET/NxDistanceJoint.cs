/*
 * Wraps a native distance joint in PhysX.dll and forwards loading from and saving to an
 * NxDistanceJointDesc through P/Invoke. When a subclass is constructed, the native object is
 * created in override mode and receives an array of callback pointers, so native calls reach the
 * subclass's overrides through the *_virtual methods. A static table of weak references lets
 * GetClass return the wrapper already bound to a pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Collections.Generic;

namespace PhysX.NET {
	public class NxDistanceJoint : NxJoint {
		private delegate void loadFromDesc_0_delegate(IntPtr desc);
		/// <summary>
		/// Kept in a field so the delegate stays reachable while this object lives, because a
		/// pointer from Marshal.GetFunctionPointerForDelegate does not keep its delegate from being
		/// collected.
		/// </summary>
		private loadFromDesc_0_delegate loadFromDesc_0_delegatefield;
		private delegate void saveToDesc_1_delegate(IntPtr desc);
		private saveToDesc_1_delegate saveToDesc_1_delegatefield;
		[DllImport("PhysX.dll", EntryPoint="NxDistanceJoint_loadFromDesc")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxDistanceJoint_loadFromDesc_INVOKE(HandleRef classPointer, bool call_explicit, System.Runtime.InteropServices.HandleRef desc) ;

		[DllImport("PhysX.dll", EntryPoint="NxDistanceJoint_saveToDesc")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxDistanceJoint_saveToDesc_INVOKE(HandleRef classPointer, bool call_explicit, System.Runtime.InteropServices.HandleRef desc) ;

		[DllImport("PhysX.dll", EntryPoint="new_NxDistanceJoint")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxDistanceJoint_INVOKE(bool do_override) ;

		internal NxDistanceJoint(IntPtr ptr) : base(ptr) { }
		/// <summary>
		/// A null desc is sent as DoxyBindObject.NullRef. Throws for instances built as subclasses
		/// (doSetFunctionPointers set), so an override cannot fall through to this base call.
		/// </summary>
		public virtual void loadFromDesc(NxDistanceJointDesc desc) {
			if(doSetFunctionPointers){
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxDistanceJoint_loadFromDesc_INVOKE(ClassPointer, doSetFunctionPointers, (desc) != (null) ? desc.ClassPointer : DoxyBindObject.NullRef);
		}
		/// <summary>
		/// Native callback target that wraps the raw pointer with NxDistanceJointDesc.GetClass and
		/// dispatches through the virtual method, so any override runs.
		/// </summary>
		private void loadFromDesc_virtual(IntPtr desc) {
			this.loadFromDesc(NxDistanceJointDesc.GetClass(desc));
		}
		public virtual void saveToDesc(NxDistanceJointDesc desc) {
			if(doSetFunctionPointers){
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxDistanceJoint_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, (desc) != (null) ? desc.ClassPointer : DoxyBindObject.NullRef);
		}
		private void saveToDesc_virtual(IntPtr desc) {
			this.saveToDesc(NxDistanceJointDesc.GetClass(desc));
		}
		protected NxDistanceJoint() : base(IntPtr.Zero) {
			GC.ReRegisterForFinalize(this);
			if(GetType() != typeof(NxDistanceJoint)){
				doSetFunctionPointers = true;
				SetPointer(new_NxDistanceJoint_INVOKE(doSetFunctionPointers));
				IntPtr[] pointerlist = CreateFunctionPointers().ToArray();
				DoxyBindObject.set_pointers_INVOKE(ClassPointer, pointerlist, pointerlist.Length);
			}else{
				SetPointer(new_NxDistanceJoint_INVOKE(doSetFunctionPointers));
			}
		}
		protected override void SetPointer(IntPtr ptr){
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}
		public override void Dispose(){
			database.Remove(ClassPointer.Handle);
			base.Dispose ();
		}
		/// <summary>
		/// A zero pointer returns null, and a live entry returns its cached wrapper. A missing or
		/// collected entry yields a new wrapper.
		/// </summary>
		public static new NxDistanceJoint GetClass(IntPtr ptr){
			if(ptr == IntPtr.Zero){
				return null;
			}
			WeakReference weakref;
			if(database.TryGetValue(ptr, out weakref)){
				if(weakref.IsAlive){
					return (NxDistanceJoint)weakref.Target;
				}
			}
			return new NxDistanceJoint(ptr);
		}
		/// <summary>
		/// Appends two callbacks after the base list, loadFromDesc then saveToDesc, and this is
		/// their order in the array the constructor passes to set_pointers_INVOKE.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers(){
			var funcptrs = base.CreateFunctionPointers();
			loadFromDesc_0_delegatefield = new loadFromDesc_0_delegate(this.loadFromDesc_virtual);
			funcptrs.Add(Marshal.GetFunctionPointerForDelegate (loadFromDesc_0_delegatefield));
			saveToDesc_1_delegatefield = new saveToDesc_1_delegate(this.saveToDesc_virtual);
			funcptrs.Add(Marshal.GetFunctionPointerForDelegate (saveToDesc_1_delegatefield));
			return(funcptrs);
		}
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
	}
}
