/*
 * Wraps a native scene statistic record so managed code can read and write its current value,
 * maximum value, name and parent fields, each property forwarding straight to a native getter or
 * setter on the wrapped pointer. A static table keyed by native pointer tracks the wrappers:
 * SetPointer records one, GetClass returns a still-live one or builds a new one, and Dispose drops
 * the entry. The public constructor allocates a fresh native object, while the internal one only
 * wraps an existing pointer.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
public class NxSceneStatistic : DoxyBindObject
{
    /// <summary>
    /// Maps each native pointer to a weak reference to its wrapper, so a pointer can lead back to
    /// the same managed object without the table keeping that object alive; it is static and shared
    /// by every instance.
    /// </summary>
    static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
    [DllImport("PhysX.dll", EntryPoint = "set_NxSceneStatistic_curValue"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSceneStatistic_curValue_INVOKE(HandleRef classPointer, int newvalue);
    [DllImport("PhysX.dll", EntryPoint = "get_NxSceneStatistic_curValue"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern int get_NxSceneStatistic_curValue_INVOKE(HandleRef classPointer);
    [DllImport("PhysX.dll", EntryPoint = "set_NxSceneStatistic_maxValue"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSceneStatistic_maxValue_INVOKE(HandleRef classPointer, int newvalue);
    [DllImport("PhysX.dll", EntryPoint = "get_NxSceneStatistic_maxValue"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern int get_NxSceneStatistic_maxValue_INVOKE(HandleRef classPointer);
    [DllImport("PhysX.dll", EntryPoint = "set_NxSceneStatistic_name"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSceneStatistic_name_INVOKE(HandleRef classPointer, string newvalue);
    [DllImport("PhysX.dll", EntryPoint = "get_NxSceneStatistic_name"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern string get_NxSceneStatistic_name_INVOKE(HandleRef classPointer);
    [DllImport("PhysX.dll", EntryPoint = "set_NxSceneStatistic_parent"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSceneStatistic_parent_INVOKE(HandleRef classPointer, uint newvalue);
    [DllImport("PhysX.dll", EntryPoint = "get_NxSceneStatistic_parent"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern uint get_NxSceneStatistic_parent_INVOKE(HandleRef classPointer);
    [DllImport("PhysX.dll", EntryPoint = "new_NxSceneStatistic"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr new_NxSceneStatistic_INVOKE(bool do_override);
    /// <summary>
    /// Wraps an existing native pointer and, unlike the public constructor, does not call
    /// GC.ReRegisterForFinalize.
    /// </summary>
    internal NxSceneStatistic(IntPtr ptr)
        : base(ptr)
    {
    }

    /// <summary>
    /// Nothing is cached on the managed side, so each read goes to native memory and sees any
    /// native update.
    /// </summary>
    public int curValue
    {
        get
        {
            int __ret = NxSceneStatistic.get_NxSceneStatistic_curValue_INVOKE(ClassPointer);
            return __ret;
        }
        set
        {
            NxSceneStatistic.set_NxSceneStatistic_curValue_INVOKE(ClassPointer, value);
        }
    }
    public int maxValue
    {
        get
        {
            int __ret = NxSceneStatistic.get_NxSceneStatistic_maxValue_INVOKE(ClassPointer);
            return __ret;
        }
        set
        {
            NxSceneStatistic.set_NxSceneStatistic_maxValue_INVOKE(ClassPointer, value);
        }
    }
    /// <summary>
    /// The string is marshalled on every get and set, so each get returns a new managed string.
    /// </summary>
    public string name
    {
        get
        {
            string __ret = NxSceneStatistic.get_NxSceneStatistic_name_INVOKE(ClassPointer);
            return __ret;
        }
        set
        {
            NxSceneStatistic.set_NxSceneStatistic_name_INVOKE(ClassPointer, value);
        }
    }
    public uint parent
    {
        get
        {
            uint __ret = NxSceneStatistic.get_NxSceneStatistic_parent_INVOKE(ClassPointer);
            return __ret;
        }
        set
        {
            NxSceneStatistic.set_NxSceneStatistic_parent_INVOKE(ClassPointer, value);
        }
    }
    /// <summary>
    /// Allocates a new native object, passing false for do_override, then re-registers this wrapper
    /// for finalization.
    /// </summary>
    public NxSceneStatistic() : base(NxSceneStatistic.new_NxSceneStatistic_INVOKE(false))
    {
        GC.ReRegisterForFinalize(this);
    }

    /// <summary>
    /// Calls the base first, then records this wrapper under ptr; a later wrapper for the same
    /// pointer replaces the entry.
    /// </summary>
    protected override void SetPointer(IntPtr ptr)
    {
        base.SetPointer(ptr);
        // If any changes were made to this logic, please update SWIGBIND to make the same change

        database[ptr] = new WeakReference( this );
    }


    /// <summary>
    /// The key is read from ClassPointer before base.Dispose runs, and removing it stops GetClass
    /// from returning this wrapper.
    /// </summary>
    public override void Dispose()
    {
        database.Remove( this.ClassPointer.Handle );
        base.Dispose();
    }
    /// <summary>
    /// Example: two calls with the same pointer while the first wrapper is still referenced return
    /// that same object; once it has been collected, IsAlive is false and a new wrapper is built.
    /// </summary>
    public static NxSceneStatistic GetClass( IntPtr ptr )
    {
        if( ptr == IntPtr.Zero )
            return null;
        // If any changes were made to this logic, please update SWIGBIND to make the same change

        WeakReference weakRef;
        database.TryGetValue( ptr, out weakRef );
        if( weakRef != null && weakRef.IsAlive )
        {
            return (NxSceneStatistic) weakRef.Target;
        }
        return new NxSceneStatistic( ptr );
    }

    protected override List<IntPtr> CreateFunctionPointers()
    {
        List<IntPtr> functionPointers = base.CreateFunctionPointers();
        return functionPointers;
    }
}
}
