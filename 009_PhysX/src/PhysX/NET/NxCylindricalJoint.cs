/*
 * Wraps a native cylindrical joint in PhysX.dll so managed code can load its state from a
 * descriptor, save its state to one, and subclass it. Each call passes the joint's native handle.
 * When a managed subclass is constructed, the native object is given function pointers to
 * loadFromDesc_virtual and saveToDesc_virtual, so calls made from the native side reach the
 * subclass overrides. A static table of weak references maps native pointers back to live wrappers
 * for GetClass.
 */
using PhysX.NET.Math;
using System;

namespace PhysX.NET
{
	using System;
	using System.Security;
	using System.Runtime.InteropServices;
	using System.Collections.Generic;
	
	/// <summary>
	/// 	A cylindrical joint allows 1 relative translation and 1 relative
	/// rotation between two bodies, but no others.
	/// </summary>
	public class NxCylindricalJoint : NxJoint
	{
		/// <summary>
		/// These fields keep the callback delegates referenced for as long as the wrapper lives. A
		/// pointer from Marshal.GetFunctionPointerForDelegate stays valid only while its delegate
		/// has not been collected.
		/// </summary>
		private NxCylindricalJoint.loadFromDesc_0_delegate loadFromDesc_0_delegatefield;
		private NxCylindricalJoint.saveToDesc_1_delegate saveToDesc_1_delegatefield;
		
		#region Imports
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="NxCylindricalJoint_loadFromDesc")]
		private static extern void NxCylindricalJoint_loadFromDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="NxCylindricalJoint_saveToDesc")]
		private static extern void NxCylindricalJoint_saveToDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="new_NxCylindricalJoint")]
		private static extern IntPtr new_NxCylindricalJoint_INVOKE(bool do_override);
		
		#endregion
		internal NxCylindricalJoint(IntPtr ptr)
			: base(ptr)
		{
		}
		
		/// <summary>
		/// Load the state from desc.
		/// </summary>
		public virtual void loadFromDesc(NxCylindricalJointDesc desc)
		{
			// doSetFunctionPointers is set only when a subclass is constructed. A subclass
			// override that calls this base member therefore throws here instead of forwarding to
			// the native call.
			if(doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			// A null desc is sent as DoxyBindObject.NullRef.
			NxCylindricalJoint_loadFromDesc_INVOKE(ClassPointer, doSetFunctionPointers, desc != null ? desc.ClassPointer : DoxyBindObject.NullRef);
		}
		/// <summary>
		/// Entry point for the native callback. It turns the raw descriptor pointer into its
		/// wrapper through NxCylindricalJointDesc.GetClass, then dispatches through the virtual
		/// method so a subclass override runs.
		/// </summary>
		private void loadFromDesc_virtual(IntPtr desc)
		{
			loadFromDesc(NxCylindricalJointDesc.GetClass(desc));
		}
		/// <summary>
		/// Save the current state to desc.
		/// </summary>
		public virtual void saveToDesc(NxCylindricalJointDesc desc)
		{
			if(doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxCylindricalJoint_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, desc != null ? desc.ClassPointer : DoxyBindObject.NullRef);
		}
		private void saveToDesc_virtual(IntPtr desc)
		{
			saveToDesc(NxCylindricalJointDesc.GetClass(desc));
		}
		protected NxCylindricalJoint():base(IntPtr.Zero)
		{
			GC.ReRegisterForFinalize(this);
			// Callbacks are registered only when the runtime type is a subclass. The exact type
			// takes the else branch and registers none.
			if(GetType() != typeof(NxCylindricalJoint))
			{
				// The flag is set before the native constructor runs so that it receives true.
				// SetPointer then runs before the callback array is sent with ClassPointer.
				doSetFunctionPointers = true;
				SetPointer(new_NxCylindricalJoint_INVOKE(doSetFunctionPointers));
				IntPtr[] pointers = CreateFunctionPointers().ToArray();
				DoxyBindObject.set_pointers_INVOKE(ClassPointer, pointers, pointers.Length);
			}
			else
			{
				SetPointer(new_NxCylindricalJoint_INVOKE(doSetFunctionPointers));
			}
		}
		
		#region Database
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			// A WeakReference lets the table find this wrapper by its native pointer without
			// keeping the wrapper alive.
			database[ptr] = new WeakReference(this);
		}
		public override void Dispose()
		{
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		public static NxCylindricalJoint GetClass(IntPtr ptr)
		{
			if(ptr == IntPtr.Zero) {
				return null;
			}
			WeakReference wr;
			// A live entry returns the same wrapper. A missing entry, or one whose target was
			// collected, gets a new wrapper from the internal constructor.
			if(database.TryGetValue(ptr, out wr) && wr.IsAlive)
				return (NxCylindricalJoint)wr.Target;
			else
				return new NxCylindricalJoint(ptr);
		}
		#endregion
		
		#region Callback
		private delegate void loadFromDesc_0_delegate(IntPtr desc);
		private delegate void saveToDesc_1_delegate(IntPtr desc);
		protected override List<IntPtr> CreateFunctionPointers()
		{
			// The two callbacks are appended after the base class's entries, loadFromDesc first
			// and saveToDesc second. set_pointers_INVOKE receives them in this list order.
			List<IntPtr> list = base.CreateFunctionPointers();
			loadFromDesc_0_delegatefield = new loadFromDesc_0_delegate(loadFromDesc_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(loadFromDesc_0_delegatefield));
			saveToDesc_1_delegatefield = new saveToDesc_1_delegate(saveToDesc_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(saveToDesc_1_delegatefield));
			return list;
		}
		#endregion
	}
}
