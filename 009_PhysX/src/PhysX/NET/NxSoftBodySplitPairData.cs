/*
 * Wraps a native split-pair data record, exposing its maximum pair count, a pointer to a pair
 * counter, the first split pair and a byte stride as properties that forward to native getters and
 * setters. The counter pointer needs managed care: an array assigned to numSplitPairsPtr is pinned
 * through numSplitPairsHandle so the native field keeps a stable address, and that pin is freed
 * when replaced or on Dispose. As in the other wrappers, a static table maps native pointers to
 * weak references, filled by SetPointer, read by GetClass and cleared by Dispose.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
public class NxSoftBodySplitPairData : DoxyBindObject
{
    static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
    /// <summary>
    /// Pins the array last assigned to numSplitPairsPtr; a default handle, with IsAllocated false,
    /// means no managed array is pinned.
    /// </summary>
    GCHandle numSplitPairsHandle;
    [DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodySplitPairData_maxSplitPairs"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodySplitPairData_maxSplitPairs_INVOKE(HandleRef classPointer, uint newvalue);
    [DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodySplitPairData_maxSplitPairs"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern uint get_NxSoftBodySplitPairData_maxSplitPairs_INVOKE(HandleRef classPointer);
    [DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodySplitPairData_numSplitPairsPtr"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodySplitPairData_numSplitPairsPtr_INVOKE(HandleRef classPointer, uint[] newvalue);
    [DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodySplitPairData_numSplitPairsPtr"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr get_NxSoftBodySplitPairData_numSplitPairsPtr_INVOKE(HandleRef classPointer);
    [DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodySplitPairData_splitPairsBegin"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodySplitPairData_splitPairsBegin_INVOKE(HandleRef classPointer, HandleRef newvalue);
    [DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodySplitPairData_splitPairsBegin"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr get_NxSoftBodySplitPairData_splitPairsBegin_INVOKE(HandleRef classPointer);
    [DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodySplitPairData_splitPairsByteStride"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodySplitPairData_splitPairsByteStride_INVOKE(HandleRef classPointer, uint newvalue);
    [DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodySplitPairData_splitPairsByteStride"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern uint get_NxSoftBodySplitPairData_splitPairsByteStride_INVOKE(HandleRef classPointer);
    /// <summary>
    /// (Re)sets the structure to the default.
    ///
    /// Method:   NxSoftBodySplitPairData::setToDefault
    ///
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "NxSoftBodySplitPairData_setToDefault"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void NxSoftBodySplitPairData_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// returns true if the current settings are valid /
    ///
    /// Method:   NxSoftBodySplitPairData::isValid
    ///
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "NxSoftBodySplitPairData_isValid"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern bool NxSoftBodySplitPairData_isValid_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// constructor sets to default.
    ///
    /// Method:   NxSoftBodySplitPairData::NxSoftBodySplitPairData
    ///
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "new_NxSoftBodySplitPairData"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr new_NxSoftBodySplitPairData_INVOKE(bool do_override);
    internal NxSoftBodySplitPairData(IntPtr ptr)
        : base(ptr)
    {
    }

    public uint maxSplitPairs
    {
        get
        {
            uint __ret = NxSoftBodySplitPairData.get_NxSoftBodySplitPairData_maxSplitPairs_INVOKE(ClassPointer);
            return __ret;
        }
        set
        {
            NxSoftBodySplitPairData.set_NxSoftBodySplitPairData_maxSplitPairs_INVOKE(ClassPointer, value);
        }
    }
    /// <summary>
    /// This is a pointer field on the native side. Here it is exposed as a uint[]; an assigned
    /// array stays pinned while the native side refers to it.
    /// </summary>
    public uint[] numSplitPairsPtr
    {
        get
        {
            IntPtr __ptr = NxSoftBodySplitPairData.get_NxSoftBodySplitPairData_numSplitPairsPtr_INVOKE(ClassPointer);
            if (__ptr == IntPtr.Zero)
                return null;
            // If the native field still points at the array pinned here, that same array is
            // returned, so its full length is visible and writes to it reach native memory.
            if (numSplitPairsHandle.IsAllocated && numSplitPairsHandle.AddrOfPinnedObject() == __ptr)
                return (uint[])numSplitPairsHandle.Target;
            // Otherwise the memory was not pinned by this wrapper, so only the first 32-bit value
            // is read and copied into a new one-element array, and changing that array does not
            // change native memory. Example: a native counter holding 5 yields new uint[] { 5 }.
            return new uint[] { unchecked((uint)Marshal.ReadInt32(__ptr)) };
        }
        set
        {
            // The old handle is kept until the native field has been switched, so the previous
            // array stays pinned while native code could still refer to it.
            GCHandle __old = numSplitPairsHandle;
            // A null value stores an unallocated handle, and null then reaches the native setter
            // as a null pointer.
            numSplitPairsHandle = value != null ? GCHandle.Alloc(value, GCHandleType.Pinned) : new GCHandle();
            // The runtime passes the address of the array's first element; because the handle
            // already pins the array, that address stays valid after the call returns.
            NxSoftBodySplitPairData.set_NxSoftBodySplitPairData_numSplitPairsPtr_INVOKE(ClassPointer, value);
            if (__old.IsAllocated)
                __old.Free();
        }
    }
    public NxSoftBodySplitPair splitPairsBegin
    {
        get
        {
            return NxSoftBodySplitPair.GetClass( NxSoftBodySplitPairData.get_NxSoftBodySplitPairData_splitPairsBegin_INVOKE(ClassPointer));
        }
        set
        {
            // value must not be null, since its ClassPointer is read before the native call.
            NxSoftBodySplitPairData.set_NxSoftBodySplitPairData_splitPairsBegin_INVOKE(ClassPointer, value.ClassPointer);
        }
    }
    public uint splitPairsByteStride
    {
        get
        {
            uint __ret = NxSoftBodySplitPairData.get_NxSoftBodySplitPairData_splitPairsByteStride_INVOKE(ClassPointer);
            return __ret;
        }
        set
        {
            NxSoftBodySplitPairData.set_NxSoftBodySplitPairData_splitPairsByteStride_INVOKE(ClassPointer, value);
        }
    }
    /// <summary>
    /// (Re)sets the structure to the default.
    ///
    /// Method:   NxSoftBodySplitPairData::setToDefault
    ///
    /// </summary>
    public void setToDefault()
    {
        // Passes doSetFunctionPointers as the call_explicit flag, as every native method call in
        // these wrappers does.
        NxSoftBodySplitPairData.NxSoftBodySplitPairData_setToDefault_INVOKE(ClassPointer,doSetFunctionPointers);
    }
    /// <summary>
    /// returns true if the current settings are valid /
    ///
    /// Method:   NxSoftBodySplitPairData::isValid
    ///
    /// </summary>
    public bool isValid()
    {
        return NxSoftBodySplitPairData.NxSoftBodySplitPairData_isValid_INVOKE(ClassPointer,doSetFunctionPointers);
    }
    /// <summary>
    /// constructor sets to default.
    ///
    /// Method:   NxSoftBodySplitPairData::NxSoftBodySplitPairData
    ///
    /// </summary>
    public NxSoftBodySplitPairData() : base(NxSoftBodySplitPairData.new_NxSoftBodySplitPairData_INVOKE(false))
    {
        GC.ReRegisterForFinalize(this);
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
        // The pin is released only after base.Dispose has run; once freed, the garbage collector
        // may move the array.
        if (numSplitPairsHandle.IsAllocated)
            numSplitPairsHandle.Free();
    }
    /// <summary>
    /// Returns null for a zero pointer, the live recorded wrapper if there is one, or a new
    /// wrapper; a new wrapper starts with no pinned array, so its numSplitPairsPtr getter returns
    /// copies.
    /// </summary>
    public static NxSoftBodySplitPairData GetClass( IntPtr ptr )
    {
        if( ptr == IntPtr.Zero )
            return null;
        // If any changes were made to this logic, please update SWIGBIND to make the same change

        WeakReference weakRef;
        database.TryGetValue( ptr, out weakRef );
        if( weakRef != null && weakRef.IsAlive )
        {
            return (NxSoftBodySplitPairData) weakRef.Target;
        }
        return new NxSoftBodySplitPairData( ptr );
    }

    protected override List<IntPtr> CreateFunctionPointers()
    {
        List<IntPtr> functionPointers = base.CreateFunctionPointers();
        return functionPointers;
    }
}
}
