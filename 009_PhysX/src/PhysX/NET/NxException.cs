/*
 * Wraps a native exception object and exposes its error code, source file name and line number
 * through PhysX.dll exports. Instances come from GetClass, which reuses a live wrapper from a
 * static weak-reference table or wraps the address anew, or from the protected constructor that
 * subclasses use. A subclass gets an overridable native object and three callbacks in the order
 * error code, file, line. In that mode the base accessors throw, so a subclass has to override all
 * three.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Security;

namespace PhysX.NET
{
/// <summary>
/// C# representation of NxException
/// </summary>
public class NxException : DoxyBindObject
{
	#region ---- DllImports ----
	[DllImport("PhysX.dll", EntryPoint = "NxException_getErrorCode")]
	[SuppressUnmanagedCodeSecurity]
	private static extern NxErrorCode NxException_getErrorCode_INVOKE (HandleRef classPointer,  bool call_explicit);

	[DllImport("PhysX.dll", EntryPoint = "NxException_getFile")]
	[SuppressUnmanagedCodeSecurity]
	private static extern string NxException_getFile_INVOKE (HandleRef classPointer,  bool call_explicit);

	[DllImport("PhysX.dll", EntryPoint = "NxException_getLine")]
	[SuppressUnmanagedCodeSecurity]
	private static extern int NxException_getLine_INVOKE (HandleRef classPointer,  bool call_explicit);

	[DllImport("PhysX.dll", EntryPoint = "new_NxException")]
	[SuppressUnmanagedCodeSecurity]
	private static extern IntPtr new_NxException_INVOKE (bool do_override);

	#endregion

	#region --- Database ---

	/// <summary>
	/// Native address to weak wrapper reference. Filled by SetPointer and cleared by Dispose.
	/// </summary>
	private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

	#endregion

	internal NxException(IntPtr ptr) : base(ptr)
	{
	}


	private delegate NxErrorCode getErrorCode_0_delegate();
	/// <summary>
	/// Kept in a field so the delegate is not collected while native code holds its function
	/// pointer; the same holds for the other two delegate fields.
	/// </summary>
	private getErrorCode_0_delegate getErrorCode_0_delegatefield;
	public virtual NxErrorCode getErrorCode ( )	
	{
		// In override mode there is no native implementation behind this member, so the base
		// version throws NotSupportedException instead of calling into native.
		if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
		return NxException_getErrorCode_INVOKE (ClassPointer, doSetFunctionPointers);
	}
	private NxErrorCode getErrorCode_virtual ()
	{
		// Native callback target; the virtual call lets a subclass override provide the value
		// native receives.
		return getErrorCode ();
	}

	private delegate string getFile_1_delegate();
	private getFile_1_delegate getFile_1_delegatefield;
	public virtual string getFile ( )	
	{
		if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
		// The string is marshaled from the native return value by the interop layer.
		return NxException_getFile_INVOKE (ClassPointer, doSetFunctionPointers);
	}
	private string getFile_virtual ()
	{
		return getFile ();
	}

	private delegate int getLine_2_delegate();
	private getLine_2_delegate getLine_2_delegatefield;
	public virtual int getLine ( )	
	{
		if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
		return NxException_getLine_INVOKE (ClassPointer, doSetFunctionPointers);
	}
	private int getLine_virtual ()
	{
		return getLine ();
	}
	protected  NxException() : base(IntPtr.Zero)
	{
		// Re-registration for finalization happens here, before the native object is created.
		GC.ReRegisterForFinalize(this);
		// Only subclasses take this branch and switch on override mode before the native object
		// exists.
		if (GetType() != typeof(NxException))
		{
			doSetFunctionPointers = true;
			SetPointer(new_NxException_INVOKE(doSetFunctionPointers));
			var function_pointers = CreateFunctionPointers().ToArray();
			set_pointers_INVOKE(ClassPointer, function_pointers, function_pointers.Length);
		}
		else
		{
			SetPointer(new_NxException_INVOKE(doSetFunctionPointers));
		}
	}
	protected override void SetPointer (IntPtr ptr)
	{
		base.SetPointer (ptr);
		database[ptr] = new WeakReference(this);
	}
	public override void Dispose ()
	{
		database.Remove(this.ClassPointer.Handle);
		base.Dispose ();
	}
	public static NxException GetClass(IntPtr ptr)
	{
		if( ptr == IntPtr.Zero) return null;
		WeakReference result;
		if (database.TryGetValue (ptr, out result) && result.IsAlive)
			return (NxException)result.Target;
		// A missing or dead entry produces a new wrapper around the same address.
		return new NxException(ptr);
	}


	protected override List<IntPtr> CreateFunctionPointers ()
	{
		// Entries are appended after the base list in the order error code, file, line, and that
		// order is the order of the array sent to native.
		var function_pointers = base.CreateFunctionPointers ();
		getErrorCode_0_delegatefield = new getErrorCode_0_delegate(getErrorCode_virtual);
		function_pointers.Add(Marshal.GetFunctionPointerForDelegate(getErrorCode_0_delegatefield));
		getFile_1_delegatefield = new getFile_1_delegate(getFile_virtual);
		function_pointers.Add(Marshal.GetFunctionPointerForDelegate(getFile_1_delegatefield));
		getLine_2_delegatefield = new getLine_2_delegate(getLine_virtual);
		function_pointers.Add(Marshal.GetFunctionPointerForDelegate(getLine_2_delegatefield));
		return function_pointers;
	}

}
}
