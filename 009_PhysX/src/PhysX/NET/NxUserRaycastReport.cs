/*
 * Lets managed code receive native raycast hit callbacks by subclassing and overriding onHit. A
 * subclass's constructor asks native code for an object in override mode and hands it a function
 * pointer to onHit_virtual, which wraps the raw hit pointer and dispatches to the override. A
 * direct instance of the base type instead forwards onHit to the native implementation.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
public class NxUserRaycastReport : DoxyBindObject
{
    static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
    private delegate bool onHit_0_delegate(IntPtr hits);
    /// <summary>
    /// Holds the delegate behind the function pointer given to native code; keeping it in a field
    /// stops the garbage collector from collecting it while native code can still call it.
    /// </summary>
    private onHit_0_delegate onHit_0_delegatefield;
    [DllImport("PhysX.dll", EntryPoint = "NxUserRaycastReport_onHit"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern bool NxUserRaycastReport_onHit_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef hits);
    [DllImport("PhysX.dll", EntryPoint = "new_NxUserRaycastReport"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr new_NxUserRaycastReport_INVOKE(bool do_override);
    internal NxUserRaycastReport(IntPtr ptr)
        : base(ptr)
    {
    }
    public virtual bool onHit(NxRaycastHit hits)
    {
        // In override mode the base body throws NotSupportedException rather than calling native
        // code.
        if( doSetFunctionPointers )
            throw new NotSupportedException( "Cannot call abstract base member" );
        return NxUserRaycastReport_onHit_INVOKE(ClassPointer,doSetFunctionPointers, hits != null ? hits.ClassPointer : NullRef);
    }

    private bool onHit_virtual(IntPtr hits)
    {
        return onHit(NxRaycastHit.GetClass(hits));
    }


    protected NxUserRaycastReport() : base(IntPtr.Zero)
    {
        GC.ReRegisterForFinalize(this);
        // Only subclasses enter override mode, with doSetFunctionPointers set to true and a
        // function pointer table installed.
        if (this.GetType() != typeof(NxUserRaycastReport))
        {
            doSetFunctionPointers = true;
            // SetPointer must run before set_pointers_INVOKE, because the table is sent to
            // ClassPointer.
            this.SetPointer(new_NxUserRaycastReport_INVOKE(doSetFunctionPointers));
            IntPtr[] functionPointers = CreateFunctionPointers().ToArray();
            DoxyBindObject.set_pointers_INVOKE(ClassPointer, functionPointers, functionPointers.Length);
        }
        else
        {
            this.SetPointer(new_NxUserRaycastReport_INVOKE(doSetFunctionPointers));
        }
    }

    protected override void SetPointer(IntPtr ptr)
    {
        base.SetPointer(ptr);
        // If any changes were made to this logic, please update SWIGBIND to make the same change

        database[ptr] = new WeakReference( this );
    }


    public override void Dispose()
    {
        database.Remove( this.ClassPointer.Handle );
        base.Dispose();
    }
    public static NxUserRaycastReport GetClass( IntPtr ptr )
    {
        if( ptr == IntPtr.Zero )
            return null;
        // If any changes were made to this logic, please update SWIGBIND to make the same change

        WeakReference weakRef;
        database.TryGetValue( ptr, out weakRef );
        if( weakRef != null && weakRef.IsAlive )
        {
            return (NxUserRaycastReport) weakRef.Target;
        }
        return new NxUserRaycastReport( ptr );
    }

    protected override List<IntPtr> CreateFunctionPointers()
    {
        List<IntPtr> functionPointers = base.CreateFunctionPointers();
        onHit_0_delegatefield = new onHit_0_delegate(onHit_virtual);
        // The onHit pointer is appended after the base entries, so its position in the array
        // follows them.
        functionPointers.Add(Marshal.GetFunctionPointerForDelegate(onHit_0_delegatefield));
        return functionPointers;
    }
}
}
