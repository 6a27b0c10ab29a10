/*
 * Wraps a scene descriptor that lives in native memory inside PhysX.dll. Each property getter and
 * setter forwards straight to an exported get_ or set_ function, passing the wrapper's
 * ClassPointer, so no field value is kept on the managed side. Object-valued fields cross the
 * boundary as raw addresses: setters pass the argument's ClassPointer, and getters turn the
 * returned address back into a wrapper through that type's GetClass. A static table maps each
 * native address to a weak reference to its wrapper. SetPointer fills the table, Dispose removes
 * entries and GetClass reads it, so one native descriptor is normally seen through one live
 * wrapper. The public constructor allocates a fresh native descriptor, while the internal one
 * adopts an address that already exists.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Security;

namespace PhysX.NET
{
    public class NxSceneDesc : DoxyBindObject
    {
        /// <summary>
        /// Each extern below binds to one exported function of PhysX.dll through its EntryPoint
        /// string. The C# method name can change freely, but the export name must match the string
        /// exactly. SuppressUnmanagedCodeSecurity drops the per-call stack walk for unmanaged-code
        /// permission and leaves only a link-time check on the immediate caller. The gravity pair
        /// passes NxVec3 directly as a parameter and a return value. The object fields further down
        /// instead pass a HandleRef in and get an IntPtr back.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_gravity")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_gravity_INVOKE(HandleRef classPointer, NxVec3 newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_gravity")]
        [SuppressUnmanagedCodeSecurity]
        private static extern NxVec3 get_NxSceneDesc_gravity_INVOKE(HandleRef classPointer);

        /// <summary>
        /// Object-valued fields use an asymmetric pair. The setter takes a HandleRef, which keeps
        /// the wrapper it came from reachable until the native call returns. The getter hands back
        /// a bare IntPtr, and the property must map that address to a wrapper itself. The same
        /// shape repeats for the other callback fields and for maxBounds, limits and
        /// customScheduler.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_userNotify")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_userNotify_INVOKE(HandleRef classPointer, HandleRef newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_userNotify")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxSceneDesc_userNotify_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_fluidUserNotify")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_fluidUserNotify_INVOKE(HandleRef classPointer, HandleRef newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_fluidUserNotify")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxSceneDesc_fluidUserNotify_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_clothUserNotify")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_clothUserNotify_INVOKE(HandleRef classPointer, HandleRef newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_clothUserNotify")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxSceneDesc_clothUserNotify_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_softBodyUserNotify")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_softBodyUserNotify_INVOKE(HandleRef classPointer, HandleRef newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_softBodyUserNotify")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxSceneDesc_softBodyUserNotify_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_userContactModify")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_userContactModify_INVOKE(HandleRef classPointer, HandleRef newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_userContactModify")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxSceneDesc_userContactModify_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_userTriggerReport")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_userTriggerReport_INVOKE(HandleRef classPointer, HandleRef newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_userTriggerReport")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxSceneDesc_userTriggerReport_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_userContactReport")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_userContactReport_INVOKE(HandleRef classPointer, HandleRef newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_userContactReport")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxSceneDesc_userContactReport_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_userActorPairFiltering")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_userActorPairFiltering_INVOKE(HandleRef classPointer, HandleRef newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_userActorPairFiltering")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxSceneDesc_userActorPairFiltering_INVOKE(HandleRef classPointer);

        /// <summary>
        /// Scalar fields pass float or uint by value. Nothing in managed code checks their range,
        /// so any value reaches native memory as written, and isValid is the only check this class
        /// exposes.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_maxTimestep")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_maxTimestep_INVOKE(HandleRef classPointer, float newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_maxTimestep")]
        [SuppressUnmanagedCodeSecurity]
        private static extern float get_NxSceneDesc_maxTimestep_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_maxIter")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_maxIter_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_maxIter")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxSceneDesc_maxIter_INVOKE(HandleRef classPointer);

        /// <summary>
        /// Enum-typed fields such as NxTimeStepMethod marshal as their underlying integer. The
        /// numeric values of the managed enum therefore have to match the ones the native export
        /// expects.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_timeStepMethod")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_timeStepMethod_INVOKE(HandleRef classPointer, NxTimeStepMethod newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_timeStepMethod")]
        [SuppressUnmanagedCodeSecurity]
        private static extern NxTimeStepMethod get_NxSceneDesc_timeStepMethod_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_maxBounds")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_maxBounds_INVOKE(HandleRef classPointer, HandleRef newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_maxBounds")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxSceneDesc_maxBounds_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_limits")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_limits_INVOKE(HandleRef classPointer, HandleRef newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_limits")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxSceneDesc_limits_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_simType")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_simType_INVOKE(HandleRef classPointer, NxSimulationType newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_simType")]
        [SuppressUnmanagedCodeSecurity]
        private static extern NxSimulationType get_NxSceneDesc_simType_INVOKE(HandleRef classPointer);

        /// <summary>
        /// groundPlane and boundsPlanes cross as int, not bool, so callers see and set the raw
        /// integer that the native export reads and writes.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_groundPlane")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_groundPlane_INVOKE(HandleRef classPointer, int newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_groundPlane")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int get_NxSceneDesc_groundPlane_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_boundsPlanes")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_boundsPlanes_INVOKE(HandleRef classPointer, int newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_boundsPlanes")]
        [SuppressUnmanagedCodeSecurity]
        private static extern int get_NxSceneDesc_boundsPlanes_INVOKE(HandleRef classPointer);

        /// <summary>
        /// flags travels as a plain uint bit set. No flag enum is applied here, so callers combine
        /// and test the bits themselves.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_flags")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_flags_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_flags")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxSceneDesc_flags_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_customScheduler")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_customScheduler_INVOKE(HandleRef classPointer, HandleRef newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_customScheduler")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxSceneDesc_customScheduler_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_simThreadStackSize")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_simThreadStackSize_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_simThreadStackSize")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxSceneDesc_simThreadStackSize_INVOKE(HandleRef classPointer);

        /// <summary>
        /// The sim, worker and background thread groups each have their own export pairs for
        /// priority, mask and counts or stack sizes. The priority pairs all reuse the
        /// NxThreadPriority enum.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_simThreadPriority")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_simThreadPriority_INVOKE(HandleRef classPointer, NxThreadPriority newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_simThreadPriority")]
        [SuppressUnmanagedCodeSecurity]
        private static extern NxThreadPriority get_NxSceneDesc_simThreadPriority_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_simThreadMask")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_simThreadMask_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_simThreadMask")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxSceneDesc_simThreadMask_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_internalThreadCount")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_internalThreadCount_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_internalThreadCount")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxSceneDesc_internalThreadCount_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_workerThreadStackSize")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_workerThreadStackSize_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_workerThreadStackSize")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxSceneDesc_workerThreadStackSize_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_workerThreadPriority")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_workerThreadPriority_INVOKE(HandleRef classPointer, NxThreadPriority newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_workerThreadPriority")]
        [SuppressUnmanagedCodeSecurity]
        private static extern NxThreadPriority get_NxSceneDesc_workerThreadPriority_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_threadMask")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_threadMask_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_threadMask")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxSceneDesc_threadMask_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_backgroundThreadCount")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_backgroundThreadCount_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_backgroundThreadCount")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxSceneDesc_backgroundThreadCount_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_backgroundThreadPriority")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_backgroundThreadPriority_INVOKE(HandleRef classPointer, NxThreadPriority newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_backgroundThreadPriority")]
        [SuppressUnmanagedCodeSecurity]
        private static extern NxThreadPriority get_NxSceneDesc_backgroundThreadPriority_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_backgroundThreadMask")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_backgroundThreadMask_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_backgroundThreadMask")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxSceneDesc_backgroundThreadMask_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_upAxis")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_upAxis_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_upAxis")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxSceneDesc_upAxis_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_subdivisionLevel")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_subdivisionLevel_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_subdivisionLevel")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxSceneDesc_subdivisionLevel_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_staticStructure")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_staticStructure_INVOKE(HandleRef classPointer, NxPruningStructure newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_staticStructure")]
        [SuppressUnmanagedCodeSecurity]
        private static extern NxPruningStructure get_NxSceneDesc_staticStructure_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_dynamicStructure")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_dynamicStructure_INVOKE(HandleRef classPointer, NxPruningStructure newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_dynamicStructure")]
        [SuppressUnmanagedCodeSecurity]
        private static extern NxPruningStructure get_NxSceneDesc_dynamicStructure_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_dynamicTreeRebuildRateHint")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_dynamicTreeRebuildRateHint_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_dynamicTreeRebuildRateHint")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxSceneDesc_dynamicTreeRebuildRateHint_INVOKE(HandleRef classPointer);

        /// <summary>
        /// userData is passed as a plain IntPtr rather than a HandleRef. Storing an address here
        /// keeps no managed object reachable; the native side receives only the number.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_userData")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_userData_INVOKE(HandleRef classPointer, IntPtr newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_userData")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxSceneDesc_userData_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_bpType")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_bpType_INVOKE(HandleRef classPointer, NxBroadPhaseType newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_bpType")]
        [SuppressUnmanagedCodeSecurity]
        private static extern NxBroadPhaseType get_NxSceneDesc_bpType_INVOKE(HandleRef classPointer);

        /// <summary>
        /// The grid cell counts are two independent uint fields with no shared managed check
        /// between them.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_nbGridCellsX")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_nbGridCellsX_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_nbGridCellsX")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxSceneDesc_nbGridCellsX_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_nbGridCellsY")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_nbGridCellsY_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_nbGridCellsY")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxSceneDesc_nbGridCellsY_INVOKE(HandleRef classPointer);

        [DllImport("PhysX.dll", EntryPoint = "set_NxSceneDesc_solverBatchSize")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxSceneDesc_solverBatchSize_INVOKE(HandleRef classPointer, uint newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxSceneDesc_solverBatchSize")]
        [SuppressUnmanagedCodeSecurity]
        private static extern uint get_NxSceneDesc_solverBatchSize_INVOKE(HandleRef classPointer);

        /// <summary>
        /// Allocates a new native descriptor and returns its address. The public constructor is the
        /// only caller shown, and it always passes false for do_override.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "new_NxSceneDesc")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr new_NxSceneDesc_INVOKE(bool do_override);

        /// <summary>
        /// For both setToDefault and isValid, the second argument is filled from the base class's
        /// doSetFunctionPointers, not from a caller of this class.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "NxSceneDesc_setToDefault")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void NxSceneDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);

        /// <summary>
        /// Default P/Invoke marshalling treats a bool return as a 4-byte Win32 BOOL, so the
        /// export's return value is read as a 32-bit integer where any nonzero value means true.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "NxSceneDesc_isValid")]
        [SuppressUnmanagedCodeSecurity]
        private static extern bool NxSceneDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);

        /// <summary>
        /// Static map from native address to the wrapper registered for it, shared by every
        /// NxSceneDesc in the process. WeakReference lets a listed wrapper still be collected, and
        /// GetClass checks IsAlive before reusing an entry. Keys are raw addresses, so each address
        /// holds at most one entry, and entries whose wrapper was collected stay until replaced or
        /// removed.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        /// <summary>
        /// Adopts an existing native descriptor at ptr without allocating a new one; GetClass uses
        /// this when no live wrapper is registered for the address. Unlike the public constructor,
        /// it does not call GC.ReRegisterForFinalize and leaves finalization as the base
        /// constructor set it.
        /// </summary>
        internal NxSceneDesc(IntPtr ptr) : base(ptr) { }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public NxVec3 gravity
        {
            // Reads the vector from native memory on every access. Because nothing is cached, a
            // change made through any other wrapper of the same address, or by setToDefault, shows
            // up here immediately.
            get
            {
                NxVec3 __unmanagedReturnValue = get_NxSceneDesc_gravity_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            // Writes the whole vector to the native descriptor in one call, taking effect at once
            // with nothing pending to commit.
            set
            {
                set_NxSceneDesc_gravity_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public NxUserNotify userNotify
        {
            // The returned address goes through NxUserNotify.GetClass. Reading back after an
            // assignment therefore depends on that type's own pointer lookup and does not hand
            // back the assigned object directly.
            get
            {
                return NxUserNotify.GetClass(get_NxSceneDesc_userNotify_INVOKE(ClassPointer));
            }
            // value.ClassPointer is read before the native call. Assigning null throws
            // NullReferenceException, and the native field is left as it was.
            set
            {
                set_NxSceneDesc_userNotify_INVOKE(ClassPointer, value.ClassPointer);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public NxFluidUserNotify fluidUserNotify
        {
            get
            {
                // Follows the same read-back path as userNotify, through
                // NxFluidUserNotify.GetClass.
                return NxFluidUserNotify.GetClass(get_NxSceneDesc_fluidUserNotify_INVOKE(ClassPointer));
            }
            set
            {
                // As with every object-valued setter here, a null value fails on the ClassPointer
                // read before anything reaches native code.
                set_NxSceneDesc_fluidUserNotify_INVOKE(ClassPointer, value.ClassPointer);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public NxClothUserNotify clothUserNotify
        {
            get
            {
                // Follows the same read-back path through NxClothUserNotify.GetClass.
                return NxClothUserNotify.GetClass(get_NxSceneDesc_clothUserNotify_INVOKE(ClassPointer));
            }
            set
            {
                set_NxSceneDesc_clothUserNotify_INVOKE(ClassPointer, value.ClassPointer);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public NxSoftBodyUserNotify softBodyUserNotify
        {
            get
            {
                // Follows the same read-back path through NxSoftBodyUserNotify.GetClass.
                return NxSoftBodyUserNotify.GetClass(get_NxSceneDesc_softBodyUserNotify_INVOKE(ClassPointer));
            }
            set
            {
                set_NxSceneDesc_softBodyUserNotify_INVOKE(ClassPointer, value.ClassPointer);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public NxUserContactModify userContactModify
        {
            get
            {
                // The wrapper type is fixed by the property: whatever lives at the returned
                // address is presented as NxUserContactModify.
                return NxUserContactModify.GetClass(get_NxSceneDesc_userContactModify_INVOKE(ClassPointer));
            }
            set
            {
                set_NxSceneDesc_userContactModify_INVOKE(ClassPointer, value.ClassPointer);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public NxUserTriggerReport userTriggerReport
        {
            get
            {
                // Follows the same read-back path through NxUserTriggerReport.GetClass.
                return NxUserTriggerReport.GetClass(get_NxSceneDesc_userTriggerReport_INVOKE(ClassPointer));
            }
            set
            {
                set_NxSceneDesc_userTriggerReport_INVOKE(ClassPointer, value.ClassPointer);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public NxUserContactReport userContactReport
        {
            get
            {
                // Follows the same read-back path through NxUserContactReport.GetClass.
                return NxUserContactReport.GetClass(get_NxSceneDesc_userContactReport_INVOKE(ClassPointer));
            }
            set
            {
                set_NxSceneDesc_userContactReport_INVOKE(ClassPointer, value.ClassPointer);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public NxUserActorPairFiltering userActorPairFiltering
        {
            get
            {
                // Follows the same read-back path through NxUserActorPairFiltering.GetClass.
                return NxUserActorPairFiltering.GetClass(get_NxSceneDesc_userActorPairFiltering_INVOKE(ClassPointer));
            }
            set
            {
                set_NxSceneDesc_userActorPairFiltering_INVOKE(ClassPointer, value.ClassPointer);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public float maxTimestep
        {
            get
            {
                // The float comes back exactly as the native field holds it. NaN, infinity or
                // negative values are passed through untouched in both directions.
                float __unmanagedReturnValue = get_NxSceneDesc_maxTimestep_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_maxTimestep_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public uint maxIter
        {
            get
            {
                // Being uint, the value cannot be negative in managed code. An unchecked cast such
                // as (uint)-1 arrives as 4294967295 rather than failing.
                uint __unmanagedReturnValue = get_NxSceneDesc_maxIter_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_maxIter_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see NxTimeStepMethod </para>
        /// </summary>
        public NxTimeStepMethod timeStepMethod
        {
            get
            {
                // Returns whatever integer the native field holds, cast to NxTimeStepMethod. A
                // number with no named member still comes through as an enum value.
                NxTimeStepMethod __unmanagedReturnValue = get_NxSceneDesc_timeStepMethod_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_timeStepMethod_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc, NxBounds3 </para>
        /// </summary>
        public NxBounds3 maxBounds
        {
            get
            {
                // Wraps the returned address with NxBounds3.GetClass. What comes back for a zero
                // address is decided by that method.
                return NxBounds3.GetClass(get_NxSceneDesc_maxBounds_INVOKE(ClassPointer));
            }
            set
            {
                // Only the address of value is handed over, via its ClassPointer. The shown code
                // does not say whether the native side copies the bounds or keeps the address.
                set_NxSceneDesc_maxBounds_INVOKE(ClassPointer, value.ClassPointer);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc, NxSceneLimits </para>
        /// </summary>
        public NxSceneLimits limits
        {
            get
            {
                // Maps the returned address through NxSceneLimits.GetClass.
                return NxSceneLimits.GetClass(get_NxSceneDesc_limits_INVOKE(ClassPointer));
            }
            set
            {
                // Passes the limits object's address. A null value throws before the native call.
                set_NxSceneDesc_limits_INVOKE(ClassPointer, value.ClassPointer);
            }
        }

        /// <summary>
        /// <para> see NxSimulationType </para>
        /// </summary>
        public NxSimulationType simType
        {
            get
            {
                // Reads the simulation type as its underlying integer cast to NxSimulationType.
                NxSimulationType __unmanagedReturnValue = get_NxSceneDesc_simType_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_simType_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public int groundPlane
        {
            get
            {
                // Exposes the raw int. Any nonzero value written here is stored as is, since no
                // conversion to bool happens on the managed side.
                int __unmanagedReturnValue = get_NxSceneDesc_groundPlane_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_groundPlane_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public int boundsPlanes
        {
            get
            {
                // Same raw int handling as groundPlane, with its own export pair.
                int __unmanagedReturnValue = get_NxSceneDesc_boundsPlanes_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_boundsPlanes_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public uint flags
        {
            get
            {
                // Returns the full bit set. To change one bit, read this value, set or clear the
                // bit with | or & ~, and assign the result back, because each set replaces all
                // bits. For example, reading 5 and clearing bit 0 writes 4.
                uint __unmanagedReturnValue = get_NxSceneDesc_flags_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_flags_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc, NxUserScheduler </para>
        /// </summary>
        public NxUserScheduler customScheduler
        {
            get
            {
                // Maps the returned address through NxUserScheduler.GetClass.
                return NxUserScheduler.GetClass(get_NxSceneDesc_customScheduler_INVOKE(ClassPointer));
            }
            set
            {
                // A null scheduler throws on the ClassPointer read, so this setter cannot pass a
                // zero address.
                set_NxSceneDesc_customScheduler_INVOKE(ClassPointer, value.ClassPointer);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public uint simThreadStackSize
        {
            get
            {
                // The stack size is a uint written unchanged. Zero or very large values are not
                // rejected here.
                uint __unmanagedReturnValue = get_NxSceneDesc_simThreadStackSize_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_simThreadStackSize_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see NxThreadPriority </para>
        /// </summary>
        public NxThreadPriority simThreadPriority
        {
            get
            {
                // Reads the sim thread priority as an NxThreadPriority.
                NxThreadPriority __unmanagedReturnValue = get_NxSceneDesc_simThreadPriority_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_simThreadPriority_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public uint simThreadMask
        {
            get
            {
                // The mask is an opaque uint bit set passed straight through.
                uint __unmanagedReturnValue = get_NxSceneDesc_simThreadMask_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_simThreadMask_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public uint internalThreadCount
        {
            get
            {
                // The thread count is a uint with no managed upper bound.
                uint __unmanagedReturnValue = get_NxSceneDesc_internalThreadCount_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_internalThreadCount_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public uint workerThreadStackSize
        {
            get
            {
                // Stack size for worker threads, stored separately from simThreadStackSize.
                uint __unmanagedReturnValue = get_NxSceneDesc_workerThreadStackSize_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_workerThreadStackSize_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see NxThreadPriority </para>
        /// </summary>
        public NxThreadPriority workerThreadPriority
        {
            get
            {
                // Worker priority is independent of simThreadPriority; setting one does not change
                // the other.
                NxThreadPriority __unmanagedReturnValue = get_NxSceneDesc_workerThreadPriority_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_workerThreadPriority_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public uint threadMask
        {
            get
            {
                // threadMask and simThreadMask are separate fields with separate exports.
                uint __unmanagedReturnValue = get_NxSceneDesc_threadMask_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_threadMask_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public uint backgroundThreadCount
        {
            get
            {
                // Background thread count, passed through as a uint.
                uint __unmanagedReturnValue = get_NxSceneDesc_backgroundThreadCount_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_backgroundThreadCount_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see NxThreadPriority </para>
        /// </summary>
        public NxThreadPriority backgroundThreadPriority
        {
            get
            {
                // Background priority, read through its own export.
                NxThreadPriority __unmanagedReturnValue = get_NxSceneDesc_backgroundThreadPriority_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_backgroundThreadPriority_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public uint backgroundThreadMask
        {
            get
            {
                // Background thread mask, an opaque uint passed through unchanged.
                uint __unmanagedReturnValue = get_NxSceneDesc_backgroundThreadMask_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_backgroundThreadMask_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public uint upAxis
        {
            get
            {
                // The axis is stored as a bare uint, and no mapping to a named axis happens here.
                uint __unmanagedReturnValue = get_NxSceneDesc_upAxis_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_upAxis_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public uint subdivisionLevel
        {
            get
            {
                // The subdivision level is a uint with no managed range check.
                uint __unmanagedReturnValue = get_NxSceneDesc_subdivisionLevel_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_subdivisionLevel_INVOKE(ClassPointer, value);
            }
        }

        public NxPruningStructure staticStructure
        {
            get
            {
                // Reads the pruning structure chosen for static objects as an NxPruningStructure
                // value.
                NxPruningStructure __unmanagedReturnValue = get_NxSceneDesc_staticStructure_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_staticStructure_INVOKE(ClassPointer, value);
            }
        }

        public NxPruningStructure dynamicStructure
        {
            get
            {
                // Dynamic objects have a separate pruning structure field, so static and dynamic
                // can be set to different values.
                NxPruningStructure __unmanagedReturnValue = get_NxSceneDesc_dynamicStructure_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_dynamicStructure_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc, NxPruningStructure </para>
        /// </summary>
        public uint dynamicTreeRebuildRateHint
        {
            get
            {
                // Reads the rebuild rate hint as a uint, unchanged.
                uint __unmanagedReturnValue = get_NxSceneDesc_dynamicTreeRebuildRateHint_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_dynamicTreeRebuildRateHint_INVOKE(ClassPointer, value);
            }
        }

        public IntPtr userData
        {
            get
            {
                // Round-trips an opaque address exactly as stored. Nothing here pins or roots a
                // managed object, so the caller must keep alive whatever the address refers to.
                IntPtr __unmanagedReturnValue = get_NxSceneDesc_userData_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_userData_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc, NxBroadPhaseType </para>
        /// </summary>
        public NxBroadPhaseType bpType
        {
            get
            {
                // Reads the broad-phase type as its underlying integer cast to NxBroadPhaseType.
                NxBroadPhaseType __unmanagedReturnValue = get_NxSceneDesc_bpType_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_bpType_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public uint nbGridCellsX
        {
            get
            {
                // Grid cell count along X, independent of nbGridCellsY.
                uint __unmanagedReturnValue = get_NxSceneDesc_nbGridCellsX_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_nbGridCellsX_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public uint nbGridCellsY
        {
            get
            {
                // Grid cell count along Y. Both counts must be set separately; neither setter
                // touches the other field.
                uint __unmanagedReturnValue = get_NxSceneDesc_nbGridCellsY_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_nbGridCellsY_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> see #NxSceneDesc </para>
        /// </summary>
        public uint solverBatchSize
        {
            get
            {
                // Batch size for the solver, passed through as a uint.
                uint __unmanagedReturnValue = get_NxSceneDesc_solverBatchSize_INVOKE(ClassPointer);
                return __unmanagedReturnValue;
            }
            set
            {
                set_NxSceneDesc_solverBatchSize_INVOKE(ClassPointer, value);
            }
        }

        /// <summary>
        /// <para> constructor sets to default. </para>
        /// </summary>
        public NxSceneDesc() : base(new_NxSceneDesc_INVOKE(false))
        {
            // GC.ReRegisterForFinalize puts this object back on the finalization queue, so its
            // finalizer runs on collection even if finalization was suppressed earlier, for
            // example while the base constructor ran. Only this constructor, which allocated the
            // native descriptor itself, does this.
            GC.ReRegisterForFinalize(this);
        }

        /// <summary>
        /// <para> (Re)sets the structure to the default.	</para>
        /// </summary>
        public void setToDefault()
        {
            // Resets the native fields in one call. Every property reads through on each access,
            // so values read afterward show the defaults with no refresh of this wrapper.
            NxSceneDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
        }

        /// <summary>
        /// <para> Returns true if the current settings are valid       </para>
        /// </summary>
        public Boolean isValid()
        {
            // The check runs on the native side against the current native field values, so it
            // reflects every setter call made so far through any wrapper of this address.
            Boolean __unmanagedReturnValue = NxSceneDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
            return __unmanagedReturnValue;
        }

        protected override void SetPointer(IntPtr ptr)
        {
            // The base takes the pointer first, and then this wrapper is registered under the same
            // address.
            base.SetPointer(ptr);
            // Indexer assignment adds or replaces, so registering an address that already has an
            // entry keeps only the newest wrapper instead of throwing as Add would.
            database[ptr] = new WeakReference(this);
        }

        public override void Dispose()
        {
            // Removes the table entry for this address before base.Dispose runs. The entry is
            // keyed by address alone, so if a newer wrapper had replaced this one in the table,
            // that newer entry is removed too, and a later GetClass for the address builds a fresh
            // wrapper.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }
        public static NxSceneDesc GetClass(IntPtr ptr)
        {
            // A zero address maps to null instead of a wrapper around nothing.
            if (ptr == IntPtr.Zero)
            {
                return null;
            }
            WeakReference actor;
            // A registered entry is reused only while its target is still alive. Example: wrapper
            // W for address P is collected, so TryGetValue still finds P's entry but IsAlive is
            // false, and the else branch builds a second NxSceneDesc around P instead of reviving
            // W.
            if (database.TryGetValue(ptr, out actor) && actor.IsAlive)
            {
                return (NxSceneDesc)actor.Target;
            }
            else
            {
                // Wraps an address that came from native code or from a collected wrapper; no new
                // native descriptor is allocated.
                return new NxSceneDesc(ptr);
            }
        }

        protected override List<IntPtr> CreateFunctionPointers()
        {
            // Adds no entries of its own. The list the base builds is returned unchanged, so this
            // class contributes nothing beyond what the base provides.
            List<IntPtr> __ret = base.CreateFunctionPointers();
            return __ret;
        }
    }
}
