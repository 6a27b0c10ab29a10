using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
/// <summary>
/// Wraps a native controller manager, which creates, lists, updates and releases character
/// controllers and exposes their debug data.
/// </summary>
public class ControllerManager : DoxyBindObject
{
    /// <summary>
    /// Maps a native address to its wrapper through weak references. Entries whose wrapper was
    /// collected stay until SetPointer overwrites them or Dispose removes them.
    /// </summary>
    static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
    /// <summary>
    /// constructor
    ///
    /// Method:   NxControllerManager::NxControllerManager
    ///
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "new_ControllerManager"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr new_ControllerManager_INVOKE(bool do_override);
    /// <summary>
    /// Returns number of managed controllers.
    ///
    /// Method:   NxControllerManager::getNbControllers
    ///
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "ControllerManager_getNbControllers"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern uint ControllerManager_getNbControllers_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// Gets the i-th controller.
    ///
    /// Method:   NxControllerManager::getController
    ///
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "ControllerManager_getController"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr ControllerManager_getController_INVOKE(HandleRef classPointer, bool call_explicit, uint index);
    /// <summary>
    /// Creates a controller.
    /// \param scene [in] NxScene to create controller into.
    /// \param desc [in] Name descriptor for controller.
    /// \param return NxController the created controller.
    ///
    /// Method:   NxControllerManager::createController
    ///
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "ControllerManager_createController"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr ControllerManager_createController_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef scene, HandleRef desc);
    /// <summary>
    /// Releases a controller.
    /// \param controller [in] Pointer to the controller to release.
    ///
    /// Method:   NxControllerManager::releaseController
    ///
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "ControllerManager_releaseController"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void ControllerManager_releaseController_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef controller);
    /// <summary>
    /// Purge all deleted controllers from this manager.
    /// This should not be called while updateControllers is running (e.g. in a different thread)
    ///
    /// Method:   NxControllerManager::purgeControllers
    ///
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "ControllerManager_purgeControllers"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void ControllerManager_purgeControllers_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// Updates all controllers.
    /// This is the simulation/physics/controller update function.
    /// Called after fetchResults(). This updates all managed controllers, typically moving them and/or
    /// checking for collisions (among other things), using the newly updated scene.
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "ControllerManager_updateControllers"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void ControllerManager_updateControllers_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// Get all controllers.
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "ControllerManager_getControllers"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr ControllerManager_getControllers_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// Retrieves pointer to the debug data.
    /// Debug data can be be used to visualize parts of the rendering.
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "ControllerManager_getDebugData"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern IntPtr ControllerManager_getDebugData_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// Reset the debug data prior to adding new debug renderables.
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "ControllerManager_resetDebugData"), System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void ControllerManager_resetDebugData_INVOKE(HandleRef classPointer, bool call_explicit);
    internal ControllerManager(IntPtr ptr)
        : base(ptr)
    {
    }
    /// <summary>
    /// Creates a new native manager with false, meaning no managed overrides. It then re-queues
    /// this instance for finalization, which the internal pointer constructor does not do.
    /// </summary>
    public ControllerManager() : base( new_ControllerManager_INVOKE(false) )
    {
        GC.ReRegisterForFinalize(this);
    }
    /// <summary>
    /// Returns number of managed controllers.
    ///
    /// Method:   NxControllerManager::getNbControllers
    ///
    /// </summary>
    public uint getNbControllers()
    {
        return ControllerManager.ControllerManager_getNbControllers_INVOKE(ClassPointer,doSetFunctionPointers);
    }
    /// <summary>
    /// Gets the i-th controller.
    ///
    /// Method:   NxControllerManager::getController
    ///
    /// </summary>
    public NxController getController(uint index)
    {
        // Returns null when the native side gives a zero pointer for this index. Asking again for
        // the same controller returns the same wrapper while that wrapper is still alive.
        return NxController.GetClass( ControllerManager.ControllerManager_getController_INVOKE(ClassPointer,doSetFunctionPointers,index));
    }
    /// <summary>
    /// Creates a controller.
    /// \param scene [in] NxScene to create controller into.
    /// \param desc [in] Name descriptor for controller.
    /// \param return NxController the created controller.
    ///
    /// Method:   NxControllerManager::createController
    ///
    /// </summary>
    public NxController createController(NxScene scene, NxControllerDesc desc)
    {
        // A null scene or descriptor is passed on as a null handle rather than rejected here. The
        // result is null when native creation returns a zero pointer.
        return NxController.GetClass( ControllerManager.ControllerManager_createController_INVOKE(ClassPointer,doSetFunctionPointers, scene != null ? scene.ClassPointer : NullRef,desc != null ? desc.ClassPointer : NullRef));
    }
    /// <summary>
    /// Releases a controller.
    /// \param controller [in] Pointer to the controller to release.
    ///
    /// Method:   NxControllerManager::releaseController
    ///
    /// </summary>
    public void releaseController(NxController controller)
    {
        // A null controller is passed through as a null handle. No wrapper table is touched here.
        ControllerManager.ControllerManager_releaseController_INVOKE(ClassPointer,doSetFunctionPointers, controller != null ? controller.ClassPointer : NullRef);
    }
    /// <summary>
    /// Purge all deleted controllers from this manager.
    /// This should not be called while updateControllers is running (e.g. in a different thread)
    ///
    /// Method:   NxControllerManager::purgeControllers
    ///
    /// </summary>
    public void purgeControllers()
    {
        ControllerManager.ControllerManager_purgeControllers_INVOKE(ClassPointer,doSetFunctionPointers);
    }
    /// <summary>
    /// Updates all controllers.
    /// This is the simulation/physics/controller update function.
    /// Called after fetchResults(). This updates all managed controllers, typically moving them and/or
    /// checking for collisions (among other things), using the newly updated scene.
    /// </summary>
    public void updateControllers()
    {
        ControllerManager.ControllerManager_updateControllers_INVOKE(ClassPointer,doSetFunctionPointers);
    }
    /// <summary>
    /// Get all controllers.
    /// </summary>
    public DoxyBindArray<NxController> getControllers()
    {
        // Copies the native pointer array into an IntPtr[] and relies on an explicit conversion
        // from it to DoxyBindArray<NxController>.
        IntPtr nativeArray = ControllerManager.ControllerManager_getControllers_INVOKE(ClassPointer,doSetFunctionPointers);
        IntPtr[] pointers = new IntPtr[getNbControllers()];
        if( nativeArray != IntPtr.Zero && pointers.Length > 0 )
            Marshal.Copy( nativeArray, pointers, 0, pointers.Length );
        return (DoxyBindArray<NxController>)pointers;
    }
    /// <summary>
    /// Retrieves pointer to the debug data.
    /// Debug data can be be used to visualize parts of the rendering.
    /// </summary>
    public NxDebugRenderable getDebugData()
    {
        // Returns null when the native side returns no debug data pointer.
        return NxDebugRenderable.GetClass( ControllerManager.ControllerManager_getDebugData_INVOKE(ClassPointer,doSetFunctionPointers));
    }
    /// <summary>
    /// Reset the debug data prior to adding new debug renderables.
    /// </summary>
    public void resetDebugData()
    {
        ControllerManager.ControllerManager_resetDebugData_INVOKE(ClassPointer,doSetFunctionPointers);
    }

    /// <summary>
    /// Records every pointer assigned to this wrapper. The indexer overwrites any older entry for
    /// the same address, so the most recent wrapper wins.
    /// </summary>
    protected override void SetPointer(IntPtr ptr)
    {
        base.SetPointer(ptr);
        // If any changes were made to this logic, please update SWIGBIND to make the same change

        database[ptr] = new WeakReference( this );
    }


    public override void Dispose()
    {
        // The entry is removed before base.Dispose, so the key comes from ClassPointer before the
        // base class disposes the object.
        database.Remove( this.ClassPointer.Handle );
        base.Dispose();
    }
    /// <summary>
    /// Returns the single live wrapper for a native address, or builds a new one if the earlier
    /// wrapper was collected. A zero pointer maps to null.
    /// </summary>
    public static ControllerManager GetClass( IntPtr ptr )
    {
        if( ptr == IntPtr.Zero )
            return null;
        // If any changes were made to this logic, please update SWIGBIND to make the same change

        WeakReference weakRef;
        database.TryGetValue( ptr, out weakRef );
        // IsAlive skips entries whose wrapper has been collected. Such stale entries are not
        // removed here.
        if( weakRef != null && weakRef.IsAlive )
        {
            return (ControllerManager) weakRef.Target;
        }
        return new ControllerManager( ptr );
    }

    /// <summary>
    /// This class has no overridable native callbacks, so the base list is returned unchanged.
    /// </summary>
    protected override List<IntPtr> CreateFunctionPointers()
    {
        List<IntPtr> functionPointers = base.CreateFunctionPointers();
        return functionPointers;
    }
}
}
