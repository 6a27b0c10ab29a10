namespace PhysX.NET
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections.Generic;
	using System.Security;

	/// <remarks>
	/// <para>Users can derive from this class to be informed about contacts. The users
	/// then assign an instance of the class to their #NxScene via #NxScene::setUserContactReport().</para>
	/// 
	/// <para>Platform:
	/// <b>Windows</b>: \ref NX32, \ref NX64<br>
	/// <b>Windows CE</b>: \ref NX_SH4, \ref NX_ARM<br>
	/// <b>Linux</b>: \ref NX32, \ref NX64<br>
	/// <b>PlayStation 3</b>: \ref NX_CELL<br>
	/// <b>PlayStation 2</b>: \ref NX_EE<br>
	/// <b>Xbox 360</b>: \ref NX_XENON<br>
	/// <b>Macintosh</b>: \ref NX32, \ref NX64</para>
	/// 
	/// @see NxScene NxScene.setUserContactReport()
	/// </remarks>
	public unsafe class NxUserContactReport : DoxyBindObject
	{		private delegate void onContactNotify_0_delegate(IntPtr pair, uint events);

		/// <summary>
		/// Inside a subclass, calling base.onContactNotify throws NotSupportedException, because
		/// doSetFunctionPointers is true there. A subclass must override it without calling the
		/// base version.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint="NxUserContactReport_onContactNotify")][SuppressUnmanagedCodeSecurity] private static extern void NxUserContactReport_onContactNotify_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef pair, uint events);
		// Constructors
		[DllImport("PhysX.dll", EntryPoint="new_NxUserContactReport")][SuppressUnmanagedCodeSecurity] private static extern IntPtr new_NxUserContactReport_INVOKE(bool do_override);
		internal NxUserContactReport(IntPtr ptr) : base(ptr) {}
		/// <summary>
		/// <para>Report contact information.
		/// 
		/// Users need to derive a class from NxUserContactReport and implement onContactNotify().
		/// Users are to create an instance of the class and assign it to the NxScene via calling #NxScene::setUserContactReport().
		/// @see NxScene.setUserContactReport() NxUserContactReport NxScene</para>
		/// 
		/// <para>[in] "NxContactPair describes all constant information. NxContactStreamIterator supports iteration through variable contact data."
		/// [in] "NxContactPair is valid only for the duration of notification callbacks. Don't keep a pointer to the object."</para>
		/// 
		/// <para><li> NX_NOTIFY_ON_TOUCH
		/// <li> NX_NOTIFY_ON_TOUCH_LOST : callback happens always when the lost touch is found, even if the life of one or both of involved objects have ended
		/// <li> NX_NOTIFY_ON_TOUCH_FORCE_THRESHOLD_NOT_EXCEEDED
		/// <li> NX_NOTIFY_ON_TOUCH_FORCE_THRESHOLD_EXCEEDED
		/// <li> NX_NOTIFY_ON_START_TOUCH_FORCE_THRESHOLD_EXCEEDED
		/// <li> NX_NOTIFY_ON_END_TOUCH_FORCE_THRESHOLD_EXCEEDED : callback happens always when the lost touch is found, even if the life of one or both of involved objects have ended
		/// <li> NX_NOTIFY_ON_END_TOUCH</para>
		/// </summary>
		/// <param name="pair">pair Contact information.</param>
		/// <param name="events">events Contact event.</param>
		public virtual void onContactNotify(NxContactPair pair, uint events)
		{		if( doSetFunctionPointers )
		{		throw new NotSupportedException("Cannot call abstract base member");
		}		NxUserContactReport_onContactNotify_INVOKE(ClassPointer, doSetFunctionPointers, pair != null?pair.ClassPointer:DoxyBindObject.NullRef, events);		} // 1 : call= onContactNotify_virtual   call_explicit = doSetFunctionPointers invoke= onContactNotify
		// 1 : event= onContactNotify_virtual
		private void onContactNotify_virtual(IntPtr pair, uint events)
		{		onContactNotify(NxContactPair.GetClass(pair), events);		}

		protected NxUserContactReport() : base(IntPtr.Zero)
		{		System.GC.ReRegisterForFinalize(this);
		// Only a subclass gets a managed callback table. A plain instance keeps
		// doSetFunctionPointers false, so onContactNotify forwards to the native implementation
		// instead of throwing.
		if( this.GetType() != typeof(NxUserContactReport) )
		{		doSetFunctionPointers = true;
		// The native object has to exist before set_pointers_INVOKE, because that call reads
		// ClassPointer.
		SetPointer(new_NxUserContactReport_INVOKE(doSetFunctionPointers));
		// Base pointers come first and this class's own follow, so each entry keeps a fixed
		// position in the table.
		IntPtr[] funcptrs = CreateFunctionPointers().ToArray();
		set_pointers_INVOKE(ClassPointer, funcptrs, funcptrs.Length);
		return;
		}
		SetPointer(new_NxUserContactReport_INVOKE(doSetFunctionPointers));
		}
		protected override void SetPointer(IntPtr ptr)
		{		base.SetPointer(ptr);
		// Maps the native address to this wrapper so GetClass returns the same instance. The weak
		// reference still lets the wrapper be collected. A later wrapper for the same address
		// replaces the entry.
		database[ptr] = new WeakReference(this);
		}
		public override void Dispose()
		{		database.Remove(ClassPointer.Handle);
		base.Dispose();
		}
		public static NxUserContactReport GetClass(IntPtr ptr)
		{		if( ptr == IntPtr.Zero )
		return null;
		WeakReference weakref;
		if( database.TryGetValue(ptr, out weakref) && weakref.IsAlive )
		return (NxUserContactReport)weakref.Target;
		// A zero address gives null. An address with no live wrapper gets a new plain
		// NxUserContactReport, so the overrides of a collected subclass are not recovered.
		return new NxUserContactReport(ptr);
		}
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

		protected override List<IntPtr> CreateFunctionPointers()
		{		List<IntPtr> ret = base.CreateFunctionPointers();
		// The delegate is kept in a field because the pointer from GetFunctionPointerForDelegate
		// does not keep its delegate alive. If the delegate were collected, native calls through
		// that pointer would fail.
		onContactNotify_0_delegatefield = new onContactNotify_0_delegate(onContactNotify_virtual);
		ret.Add(Marshal.GetFunctionPointerForDelegate(onContactNotify_0_delegatefield));
		return ret;
		}

		private onContactNotify_0_delegate onContactNotify_0_delegatefield;

	}
}
