/*
 * Wraps a native soft-body descriptor as a .NET object whose properties read and write fields
 * directly in unmanaged memory. The object holds no values of its own. Each property getter or
 * setter makes one P/Invoke call into PhysX.dll, passing the wrapper's ClassPointer to identify
 * the native object. A static table maps native pointers to weak references of their wrappers, so
 * GetClass can hand back an existing wrapper instead of making a second one for the same native
 * object. The public constructor allocates a fresh native descriptor. SetPointer adds the wrapper
 * to the table and Dispose removes it.
 */
namespace PhysX.NET
{
  /// <summary>
  /// Each public property is a thin shell over a matching get_/set_ export. Reference-type fields
  /// travel as HandleRef or IntPtr and are rewrapped through their own GetClass. Numeric, NxMat34
  /// and NxVec3 fields cross the boundary directly as their declared types.
  /// </summary>
  public class NxSoftBodyDesc : DoxyBindObject
  {
    /// <summary>
    /// Every native field has a set/get export pair with the same EntryPoint pattern. Passing the
    /// first argument as a HandleRef keeps the managed wrapper reachable until the native call
    /// returns. SuppressUnmanagedCodeSecurity skips the runtime's per-call permission stack walk
    /// for unmanaged code.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_softBodyMesh")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_softBodyMesh_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, global::System.Runtime.InteropServices.HandleRef newvalue);
    /// <summary>
    /// Returns a raw native pointer rather than a wrapper. The softBodyMesh getter turns it into an
    /// NxSoftBodyMesh through that type's GetClass.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_softBodyMesh")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern global::System.IntPtr get_NxSoftBodyDesc_softBodyMesh_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    /// <summary>
    /// NxMat34 is marshalled directly in the signature rather than through a HandleRef. Its managed
    /// layout therefore has to match what the native export expects.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_globalPose")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_globalPose_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, global::PhysX.NET.NxMat34 newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_globalPose")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern global::PhysX.NET.NxMat34 get_NxSoftBodyDesc_globalPose_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    /// <summary>
    /// From here to the userData pair, float, uint and ushort fields all follow the same shape: the
    /// value crosses unchanged, with no range checks on the managed side.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_particleRadius")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_particleRadius_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_particleRadius")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern float get_NxSoftBodyDesc_particleRadius_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_density")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_density_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_density")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern float get_NxSoftBodyDesc_density_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_volumeStiffness")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_volumeStiffness_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_volumeStiffness")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern float get_NxSoftBodyDesc_volumeStiffness_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_stretchingStiffness")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_stretchingStiffness_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_stretchingStiffness")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern float get_NxSoftBodyDesc_stretchingStiffness_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_dampingCoefficient")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_dampingCoefficient_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_dampingCoefficient")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern float get_NxSoftBodyDesc_dampingCoefficient_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_friction")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_friction_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_friction")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern float get_NxSoftBodyDesc_friction_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_tearFactor")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_tearFactor_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_tearFactor")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern float get_NxSoftBodyDesc_tearFactor_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_collisionResponseCoefficient")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_collisionResponseCoefficient_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_collisionResponseCoefficient")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern float get_NxSoftBodyDesc_collisionResponseCoefficient_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_attachmentResponseCoefficient")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_attachmentResponseCoefficient_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_attachmentResponseCoefficient")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern float get_NxSoftBodyDesc_attachmentResponseCoefficient_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_attachmentTearFactor")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_attachmentTearFactor_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_attachmentTearFactor")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern float get_NxSoftBodyDesc_attachmentTearFactor_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_toFluidResponseCoefficient")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_toFluidResponseCoefficient_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_toFluidResponseCoefficient")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern float get_NxSoftBodyDesc_toFluidResponseCoefficient_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_fromFluidResponseCoefficient")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_fromFluidResponseCoefficient_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_fromFluidResponseCoefficient")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern float get_NxSoftBodyDesc_fromFluidResponseCoefficient_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_minAdhereVelocity")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_minAdhereVelocity_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_minAdhereVelocity")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern float get_NxSoftBodyDesc_minAdhereVelocity_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    /// <summary>
    /// The native field is unsigned, so a negative count cannot be expressed from C#. Any value up
    /// to uint.MaxValue is handed through as is.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_solverIterations")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_solverIterations_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_solverIterations")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern uint get_NxSoftBodyDesc_solverIterations_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    /// <summary>
    /// NxVec3, like NxMat34, is marshalled by value in the signature.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_externalAcceleration")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_externalAcceleration_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, global::PhysX.NET.NxVec3 newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_externalAcceleration")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern global::PhysX.NET.NxVec3 get_NxSoftBodyDesc_externalAcceleration_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_wakeUpCounter")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_wakeUpCounter_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_wakeUpCounter")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern float get_NxSoftBodyDesc_wakeUpCounter_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_sleepLinearVelocity")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_sleepLinearVelocity_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_sleepLinearVelocity")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern float get_NxSoftBodyDesc_sleepLinearVelocity_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    /// <summary>
    /// The pointer-typed fields meshData, splitPairData, groupsMask, validBounds and compartment
    /// all use the same pattern. The setter takes the other wrapper's HandleRef, and the getter
    /// returns a bare IntPtr.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_meshData")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_meshData_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, global::System.Runtime.InteropServices.HandleRef newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_meshData")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern global::System.IntPtr get_NxSoftBodyDesc_meshData_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_splitPairData")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_splitPairData_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, global::System.Runtime.InteropServices.HandleRef newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_splitPairData")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern global::System.IntPtr get_NxSoftBodyDesc_splitPairData_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    /// <summary>
    /// collisionGroup and forceFieldMaterial are 16-bit unsigned values. Callers must convert to
    /// ushort explicitly, so a wider int cannot be passed by accident.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_collisionGroup")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_collisionGroup_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, ushort newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_collisionGroup")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern ushort get_NxSoftBodyDesc_collisionGroup_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_groupsMask")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_groupsMask_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, global::System.Runtime.InteropServices.HandleRef newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_groupsMask")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern global::System.IntPtr get_NxSoftBodyDesc_groupsMask_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_forceFieldMaterial")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_forceFieldMaterial_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, ushort newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_forceFieldMaterial")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern ushort get_NxSoftBodyDesc_forceFieldMaterial_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_validBounds")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_validBounds_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, global::System.Runtime.InteropServices.HandleRef newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_validBounds")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern global::System.IntPtr get_NxSoftBodyDesc_validBounds_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_relativeGridSpacing")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_relativeGridSpacing_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, float newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_relativeGridSpacing")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern float get_NxSoftBodyDesc_relativeGridSpacing_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    /// <summary>
    /// flags is passed as a plain uint. Any bit combination is accepted here, and isValid is the
    /// only shown place that could reject it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_flags")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_flags_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, uint newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_flags")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern uint get_NxSoftBodyDesc_flags_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    /// <summary>
    /// userData is an opaque IntPtr that is stored and returned unchanged. The wrapper neither
    /// allocates nor frees whatever it points to.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_userData")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_userData_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, global::System.IntPtr newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_userData")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern global::System.IntPtr get_NxSoftBodyDesc_userData_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    /// <summary>
    /// name uses default P/Invoke string marshalling in both directions. The getter's result is a
    /// new managed string built by the marshaller.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_name")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_name_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, string newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_name")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern string get_NxSoftBodyDesc_name_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "set_NxSoftBodyDesc_compartment")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void set_NxSoftBodyDesc_compartment_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, global::System.Runtime.InteropServices.HandleRef newvalue);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "get_NxSoftBodyDesc_compartment")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern global::System.IntPtr get_NxSoftBodyDesc_compartment_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer);
    /// <summary>
    /// Allocates a native descriptor and returns its address; do_override is fixed to false by the
    /// public constructor. This is the only allocation path shown. GetClass reuses an address that
    /// already exists.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "new_NxSoftBodyDesc")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern global::System.IntPtr new_NxSoftBodyDesc_INVOKE(bool do_override);
    /// <summary>
    /// Both setToDefault and isValid pass the inherited doSetFunctionPointers flag as
    /// call_explicit, unchanged.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "NxSoftBodyDesc_setToDefault")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern void NxSoftBodyDesc_setToDefault_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);
    [System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "NxSoftBodyDesc_isValid")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    private static extern bool NxSoftBodyDesc_isValid_INVOKE(global::System.Runtime.InteropServices.HandleRef classPointer, bool call_explicit);

    /// <summary>
    /// Adopts an existing native pointer without allocating. It is used by GetClass and as the
    /// target of the public constructor's chained call.
    /// </summary>
    internal NxSoftBodyDesc(global::System.IntPtr ptr) : base(ptr)
    {
    }

    /// <summary>
    /// Getter and setter touch the native field on every access. Reading a property twice makes two
    /// native calls, and each getter builds or looks up a wrapper afresh.
    /// </summary>
    public global::PhysX.NET.NxSoftBodyMesh softBodyMesh
    {
      set
      {
        // value.ClassPointer is read before the native call. Assigning null therefore throws
        // NullReferenceException in managed code, and the native field is left as it was.
        set_NxSoftBodyDesc_softBodyMesh_INVOKE(ClassPointer, value.ClassPointer);
      }
      get
      {
        global::System.IntPtr xx = get_NxSoftBodyDesc_softBodyMesh_INVOKE(ClassPointer);
        // The returned wrapper comes from NxSoftBodyMesh.GetClass. Whether two reads give the same
        // object depends on that method, not on this class.
        return global::PhysX.NET.NxSoftBodyMesh.GetClass(xx);
      }
    }

    /// <summary>
    /// The getter returns the struct produced by the native call. Changing a field of that returned
    /// value does not write back; assign the whole matrix to globalPose to update the native pose.
    /// </summary>
    public global::PhysX.NET.NxMat34 globalPose
    {
      set
      {
        set_NxSoftBodyDesc_globalPose_INVOKE(ClassPointer, value);
      }
      get
      {
        // The result goes straight back to the caller, with no wrapper lookup, because NxMat34 is
        // a value in the signature rather than a pointer.
        global::PhysX.NET.NxMat34 xx = get_NxSoftBodyDesc_globalPose_INVOKE(ClassPointer);
        return xx;
      }
    }

    /// <summary>
    /// Like the other float properties below, the value is forwarded unchanged. Zero, negative, NaN
    /// and infinity all reach the native side, and isValid can be used to check the descriptor
    /// afterwards.
    /// </summary>
    public float particleRadius
    {
      set
      {
        set_NxSoftBodyDesc_particleRadius_INVOKE(ClassPointer, value);
      }
      get
      {
        float xx = get_NxSoftBodyDesc_particleRadius_INVOKE(ClassPointer);
        return xx;
      }
    }

    public float density
    {
      set
      {
        set_NxSoftBodyDesc_density_INVOKE(ClassPointer, value);
      }
      get
      {
        float xx = get_NxSoftBodyDesc_density_INVOKE(ClassPointer);
        return xx;
      }
    }

    public float volumeStiffness
    {
      set
      {
        set_NxSoftBodyDesc_volumeStiffness_INVOKE(ClassPointer, value);
      }
      get
      {
        float xx = get_NxSoftBodyDesc_volumeStiffness_INVOKE(ClassPointer);
        return xx;
      }
    }

    public float stretchingStiffness
    {
      set
      {
        set_NxSoftBodyDesc_stretchingStiffness_INVOKE(ClassPointer, value);
      }
      get
      {
        float xx = get_NxSoftBodyDesc_stretchingStiffness_INVOKE(ClassPointer);
        return xx;
      }
    }

    public float dampingCoefficient
    {
      set
      {
        set_NxSoftBodyDesc_dampingCoefficient_INVOKE(ClassPointer, value);
      }
      get
      {
        float xx = get_NxSoftBodyDesc_dampingCoefficient_INVOKE(ClassPointer);
        return xx;
      }
    }

    public float friction
    {
      set
      {
        set_NxSoftBodyDesc_friction_INVOKE(ClassPointer, value);
      }
      get
      {
        float xx = get_NxSoftBodyDesc_friction_INVOKE(ClassPointer);
        return xx;
      }
    }

    /// <summary>
    /// The setter stores whatever float it receives. For example, setting 2.5f and reading it back
    /// calls get_NxSoftBodyDesc_tearFactor and returns the native field's current value, which need
    /// not be the one just set if native code changed it.
    /// </summary>
    public float tearFactor
    {
      set
      {
        set_NxSoftBodyDesc_tearFactor_INVOKE(ClassPointer, value);
      }
      get
      {
        float xx = get_NxSoftBodyDesc_tearFactor_INVOKE(ClassPointer);
        return xx;
      }
    }

    public float collisionResponseCoefficient
    {
      set
      {
        set_NxSoftBodyDesc_collisionResponseCoefficient_INVOKE(ClassPointer, value);
      }
      get
      {
        float xx = get_NxSoftBodyDesc_collisionResponseCoefficient_INVOKE(ClassPointer);
        return xx;
      }
    }

    public float attachmentResponseCoefficient
    {
      set
      {
        set_NxSoftBodyDesc_attachmentResponseCoefficient_INVOKE(ClassPointer, value);
      }
      get
      {
        float xx = get_NxSoftBodyDesc_attachmentResponseCoefficient_INVOKE(ClassPointer);
        return xx;
      }
    }

    public float attachmentTearFactor
    {
      set
      {
        set_NxSoftBodyDesc_attachmentTearFactor_INVOKE(ClassPointer, value);
      }
      get
      {
        float xx = get_NxSoftBodyDesc_attachmentTearFactor_INVOKE(ClassPointer);
        return xx;
      }
    }

    public float toFluidResponseCoefficient
    {
      set
      {
        set_NxSoftBodyDesc_toFluidResponseCoefficient_INVOKE(ClassPointer, value);
      }
      get
      {
        float xx = get_NxSoftBodyDesc_toFluidResponseCoefficient_INVOKE(ClassPointer);
        return xx;
      }
    }

    public float fromFluidResponseCoefficient
    {
      set
      {
        set_NxSoftBodyDesc_fromFluidResponseCoefficient_INVOKE(ClassPointer, value);
      }
      get
      {
        float xx = get_NxSoftBodyDesc_fromFluidResponseCoefficient_INVOKE(ClassPointer);
        return xx;
      }
    }

    public float minAdhereVelocity
    {
      set
      {
        set_NxSoftBodyDesc_minAdhereVelocity_INVOKE(ClassPointer, value);
      }
      get
      {
        float xx = get_NxSoftBodyDesc_minAdhereVelocity_INVOKE(ClassPointer);
        return xx;
      }
    }

    /// <summary>
    /// Reads and writes the native unsigned field with no conversion in either direction.
    /// </summary>
    public uint solverIterations
    {
      set
      {
        set_NxSoftBodyDesc_solverIterations_INVOKE(ClassPointer, value);
      }
      get
      {
        uint xx = get_NxSoftBodyDesc_solverIterations_INVOKE(ClassPointer);
        return xx;
      }
    }

    /// <summary>
    /// As with globalPose, the getter returns a value. Editing its components does not change the
    /// descriptor until the vector is assigned back.
    /// </summary>
    public global::PhysX.NET.NxVec3 externalAcceleration
    {
      set
      {
        set_NxSoftBodyDesc_externalAcceleration_INVOKE(ClassPointer, value);
      }
      get
      {
        global::PhysX.NET.NxVec3 xx = get_NxSoftBodyDesc_externalAcceleration_INVOKE(ClassPointer);
        return xx;
      }
    }

    public float wakeUpCounter
    {
      set
      {
        set_NxSoftBodyDesc_wakeUpCounter_INVOKE(ClassPointer, value);
      }
      get
      {
        float xx = get_NxSoftBodyDesc_wakeUpCounter_INVOKE(ClassPointer);
        return xx;
      }
    }

    public float sleepLinearVelocity
    {
      set
      {
        set_NxSoftBodyDesc_sleepLinearVelocity_INVOKE(ClassPointer, value);
      }
      get
      {
        float xx = get_NxSoftBodyDesc_sleepLinearVelocity_INVOKE(ClassPointer);
        return xx;
      }
    }

    /// <summary>
    /// The setter passes the NxMeshData wrapper's handle, so a null value throws
    /// NullReferenceException before any native call. The getter rewraps the returned pointer
    /// through NxMeshData.GetClass.
    /// </summary>
    public global::PhysX.NET.NxMeshData meshData
    {
      set
      {
        set_NxSoftBodyDesc_meshData_INVOKE(ClassPointer, value.ClassPointer);
      }
      get
      {
        global::System.IntPtr xx = get_NxSoftBodyDesc_meshData_INVOKE(ClassPointer);
        return global::PhysX.NET.NxMeshData.GetClass(xx);
      }
    }

    /// <summary>
    /// Same handle-in, pointer-out pattern as meshData, rewrapped through
    /// NxSoftBodySplitPairData.GetClass.
    /// </summary>
    public global::PhysX.NET.NxSoftBodySplitPairData splitPairData
    {
      set
      {
        set_NxSoftBodyDesc_splitPairData_INVOKE(ClassPointer, value.ClassPointer);
      }
      get
      {
        global::System.IntPtr xx = get_NxSoftBodyDesc_splitPairData_INVOKE(ClassPointer);
        return global::PhysX.NET.NxSoftBodySplitPairData.GetClass(xx);
      }
    }

    /// <summary>
    /// Sent to native code as a 16-bit value with no clamping. For example, 65535 is stored as is,
    /// and values outside the ushort range must be cast by the caller first.
    /// </summary>
    public ushort collisionGroup
    {
      set
      {
        set_NxSoftBodyDesc_collisionGroup_INVOKE(ClassPointer, value);
      }
      get
      {
        ushort xx = get_NxSoftBodyDesc_collisionGroup_INVOKE(ClassPointer);
        return xx;
      }
    }

    /// <summary>
    /// Crosses as a handle rather than by value, unlike globalPose. The getter returns whatever
    /// wrapper NxGroupsMask.GetClass gives for the native address.
    /// </summary>
    public global::PhysX.NET.NxGroupsMask groupsMask
    {
      set
      {
        set_NxSoftBodyDesc_groupsMask_INVOKE(ClassPointer, value.ClassPointer);
      }
      get
      {
        global::System.IntPtr xx = get_NxSoftBodyDesc_groupsMask_INVOKE(ClassPointer);
        return global::PhysX.NET.NxGroupsMask.GetClass(xx);
      }
    }

    public ushort forceFieldMaterial
    {
      set
      {
        set_NxSoftBodyDesc_forceFieldMaterial_INVOKE(ClassPointer, value);
      }
      get
      {
        ushort xx = get_NxSoftBodyDesc_forceFieldMaterial_INVOKE(ClassPointer);
        return xx;
      }
    }

    /// <summary>
    /// Setter and getter follow the pointer pattern: a HandleRef in, and a pointer out that is
    /// rewrapped through NxBounds3.GetClass.
    /// </summary>
    public global::PhysX.NET.NxBounds3 validBounds
    {
      set
      {
        set_NxSoftBodyDesc_validBounds_INVOKE(ClassPointer, value.ClassPointer);
      }
      get
      {
        global::System.IntPtr xx = get_NxSoftBodyDesc_validBounds_INVOKE(ClassPointer);
        return global::PhysX.NET.NxBounds3.GetClass(xx);
      }
    }

    public float relativeGridSpacing
    {
      set
      {
        set_NxSoftBodyDesc_relativeGridSpacing_INVOKE(ClassPointer, value);
      }
      get
      {
        float xx = get_NxSoftBodyDesc_relativeGridSpacing_INVOKE(ClassPointer);
        return xx;
      }
    }

    /// <summary>
    /// The whole bit set is replaced in one call. To change one bit, read flags, combine it with a
    /// bitwise operation and assign the result back; that read-modify-write is not atomic across
    /// threads.
    /// </summary>
    public uint flags
    {
      set
      {
        set_NxSoftBodyDesc_flags_INVOKE(ClassPointer, value);
      }
      get
      {
        uint xx = get_NxSoftBodyDesc_flags_INVOKE(ClassPointer);
        return xx;
      }
    }

    /// <summary>
    /// Only the pointer value is stored. Keeping any managed object it refers to alive is the
    /// caller's job.
    /// </summary>
    public global::System.IntPtr userData
    {
      set
      {
        set_NxSoftBodyDesc_userData_INVOKE(ClassPointer, value);
      }
      get
      {
        global::System.IntPtr xx = get_NxSoftBodyDesc_userData_INVOKE(ClassPointer);
        return xx;
      }
    }

    /// <summary>
    /// The setter hands the string to the native side through default marshalling, and the getter
    /// converts the native result into a managed string on each read.
    /// </summary>
    public string name
    {
      set
      {
        set_NxSoftBodyDesc_name_INVOKE(ClassPointer, value);
      }
      get
      {
        string xx = get_NxSoftBodyDesc_name_INVOKE(ClassPointer);
        return xx;
      }
    }

    /// <summary>
    /// A null value throws NullReferenceException when value.ClassPointer is read. The getter
    /// rewraps the returned pointer through NxCompartment.GetClass.
    /// </summary>
    public global::PhysX.NET.NxCompartment compartment
    {
      set
      {
        set_NxSoftBodyDesc_compartment_INVOKE(ClassPointer, value.ClassPointer);
      }
      get
      {
        global::System.IntPtr xx = get_NxSoftBodyDesc_compartment_INVOKE(ClassPointer);
        return global::PhysX.NET.NxCompartment.GetClass(xx);
      }
    }

    /// <summary>
    /// Allocates a new native descriptor and adopts it through the internal constructor.
    /// </summary>
    public NxSoftBodyDesc() : this(new_NxSoftBodyDesc_INVOKE(false))
    {
      // Puts this object back on the finalization queue, undoing any earlier SuppressFinalize, so
      // its finalizer runs on collection. Wrappers made by GetClass go through the internal
      // constructor and do not make this call.
      global::System.GC.ReRegisterForFinalize(this);
    }

    /// <summary>
    /// Forwards to the native reset and returns nothing. Field values change on the native side,
    /// and later property reads see them because no values are cached here.
    /// </summary>
    public void setToDefault()
    {
      NxSoftBodyDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
    }

    /// <summary>
    /// Returns the native check's result unchanged. The wrapper performs no validation of its own
    /// before or after the call.
    /// </summary>
    public bool isValid()
    {
      bool xx = NxSoftBodyDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
      return xx;
    }

    /// <summary>
    /// Runs base.SetPointer first, then records this wrapper under the pointer. Indexer assignment
    /// replaces any existing entry, so the last wrapper set for a pointer is the one GetClass
    /// finds.
    /// </summary>
    protected override void SetPointer(global::System.IntPtr ptr)
    {
      base.SetPointer(ptr);
      // A WeakReference is used so that the table alone does not keep the wrapper from being
      // collected.
      database[ptr] = new global::System.WeakReference(this);
    }

    /// <summary>
    /// The entry is removed before base.Dispose runs, so the key is read from ClassPointer while it
    /// still holds this wrapper's address. After Dispose, GetClass for that address builds a new
    /// wrapper.
    /// </summary>
    public override void Dispose()
    {
      database.Remove(ClassPointer.Handle);
      base.Dispose ();
    }

    /// <summary>
    /// A static table shared by all NxSoftBodyDesc instances, with no locking. An entry whose
    /// wrapper was collected without Dispose stays until that pointer is registered again; GetClass
    /// treats it as missing because IsAlive is false.
    /// </summary>
    private static global::System.Collections.Generic.Dictionary<global::System.IntPtr, global::System.WeakReference> database = new global::System.Collections.Generic.Dictionary<global::System.IntPtr, global::System.WeakReference>();

    /// <summary>
    /// Maps a native pointer to a wrapper. A zero pointer gives null. A pointer with a live table
    /// entry gives the existing wrapper, so two calls for the same address while the first wrapper
    /// is alive return the same object. Otherwise a new wrapper is made over the pointer without
    /// allocating native memory.
    /// </summary>
    public static NxSoftBodyDesc GetClass(global::System.IntPtr ptr)
    {
      if (ptr == global::System.IntPtr.Zero)
      {
        return null;
      }
      // Both a missing key and a dead weak reference fall through to building a new wrapper.
      if (database.ContainsKey(ptr))
      {
        global::System.WeakReference wr = database[ptr];
        if (wr.IsAlive)
        {
          return (NxSoftBodyDesc)wr.Target;
        }
      }
      return new NxSoftBodyDesc(ptr);
    }

    /// <summary>
    /// Takes the base class's list and returns it unchanged, adding no entries for this type.
    /// </summary>
    protected override global::System.Collections.Generic.List<System.IntPtr> CreateFunctionPointers()
    {
      global::System.Collections.Generic.List<System.IntPtr> list = base.CreateFunctionPointers();
      return list;
    }

  }
}
