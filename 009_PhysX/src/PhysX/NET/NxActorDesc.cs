using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
/// <summary>
/// Managed wrapper over a native NxActorDesc. Each native address maps to at most one live wrapper
/// through the table below.
/// </summary>
public class NxActorDesc : NxActorDescBase
{
    /// <summary>
    /// Maps a native address to its wrapper. The references are weak, so the table alone never
    /// keeps a wrapper alive.
    /// </summary>
    static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
    [DllImport("PhysX.dll", EntryPoint = "set_NxActorDesc_shapes"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxActorDesc_shapes_INVOKE(HandleRef classPointer, HandleRef newvalue);
    [DllImport("PhysX.dll", EntryPoint = "get_NxActorDesc_shapes"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr get_NxActorDesc_shapes_INVOKE(HandleRef classPointer);
    /// <summary>
    /// constructor sets to default.
    ///
    /// Method:   NxActorDesc::NxActorDesc
    ///
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "new_NxActorDesc"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr new_NxActorDesc_INVOKE(bool do_override);
    /// <summary>
    /// (Re)sets the structure to the default.
    ///
    /// Method:   NxActorDesc::setToDefault
    ///
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "NxActorDesc_setToDefault"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void NxActorDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// returns true if the current settings are valid /
    ///
    /// Method:   NxActorDesc::isValid
    ///
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "NxActorDesc_isValid"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern bool NxActorDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);
    internal NxActorDesc(IntPtr ptr)
        : base(ptr)
    {
    }

    public NxArray_NxShapeDesc shapes
    {
        get
        {
            // Returns null when the native shape array pointer is zero. Otherwise it returns the
            // live wrapper already registered for that address, if there is one.
            return NxArray_NxShapeDesc.GetClass( NxActorDesc.get_NxActorDesc_shapes_INVOKE(ClassPointer));
        }
        set
        {
            NxActorDesc.set_NxActorDesc_shapes_INVOKE(ClassPointer, value.ClassPointer);
        }
    }
    /// <summary>
    /// constructor sets to default.
    ///
    /// Method:   NxActorDesc::NxActorDesc
    ///
    /// </summary>
    public NxActorDesc() : base(NxActorDesc.new_NxActorDesc_INVOKE(false))
    {
        // Puts this instance back on the finalization queue. Only the public constructor does
        // this; wrappers built from an existing pointer through the internal constructor do not.
        GC.ReRegisterForFinalize(this);
    }
    /// <summary>
    /// (Re)sets the structure to the default.
    ///
    /// Method:   NxActorDesc::setToDefault
    ///
    /// </summary>
    public void setToDefault()
    {
        NxActorDesc.NxActorDesc_setToDefault_INVOKE(ClassPointer,doSetFunctionPointers);
    }
    /// <summary>
    /// returns true if the current settings are valid /
    ///
    /// Method:   NxActorDesc::isValid
    ///
    /// </summary>
    public bool isValid()
    {
        return NxActorDesc.NxActorDesc_isValid_INVOKE(ClassPointer,doSetFunctionPointers);
    }

    protected override void SetPointer(IntPtr ptr)
    {
        base.SetPointer(ptr);
        // If any changes were made to this logic, please update SWIGBIND to make the same change

        database[ptr] = new WeakReference( this );
    }


    public override void Dispose()
    {
        // The entry is removed before base.Dispose, so the key is read from ClassPointer before
        // the base class tears the object down.
        database.Remove( this.ClassPointer.Handle );
        base.Dispose();
    }
    public static NxActorDesc GetClass( IntPtr ptr )
    {
        if( ptr == IntPtr.Zero )
            return null;
        // If any changes were made to this logic, please update SWIGBIND to make the same change

        WeakReference weakRef;
        database.TryGetValue( ptr, out weakRef );
        if( weakRef != null && weakRef.IsAlive )
        {
            return (NxActorDesc) weakRef.Target;
        }
        // No live wrapper exists for this address, so one is built with the internal constructor.
        // That constructor creates no new native object.
        return new NxActorDesc( ptr );
    }

    protected override List<IntPtr> CreateFunctionPointers()
    {
        List<IntPtr> functionPointers = base.CreateFunctionPointers();
        return functionPointers;
    }
}
}
