/*
 * Exposes native NxUtilLib_ exports of PhysX.dll as virtual methods on a wrapper around one native
 * object. Each routine has three parts: a public virtual method forwarding to a static P/Invoke
 * stub, a private _virtual bridge that turns raw pointers back into wrappers and calls the public
 * method, and a delegate type and field holding that bridge as a callback. Plain instances only
 * call outward. Derived types get a native object built in override mode plus a table of function
 * pointers, so native calls land in their overrides. A static dictionary maps native pointers to
 * weakly held wrappers for GetClass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
namespace PhysX.NET {
  /// <summary>
  /// Each instance sits over one native object reached through ClassPointer, inherited from
  /// DoxyBindObject. The protected constructor sets doSetFunctionPointers to true for any derived
  /// type. In that mode every base implementation here throws, so a subclass must override each
  /// routine that the native side may call back into through its registered function pointer, and
  /// no override may call the base version.
  /// </summary>
  public class NxUtilLib : DoxyBindObject {
    /// <summary>
    /// Callback signature the native side uses to reach NxBoxContainsPoint_virtual. Wrapped objects
    /// arrive as raw IntPtr values rather than HandleRef, and the point arrives by reference. The
    /// parameter list must match the _virtual method exactly, because CreateFunctionPointers builds
    /// the delegate from that method and the compiler rejects any mismatch.
    /// </summary>
    private delegate bool NxBoxContainsPoint_0_delegate(IntPtr box, [In] ref NxVec3 p);
    /// <summary>
    /// Holds the delegate created in CreateFunctionPointers. Marshal.GetFunctionPointerForDelegate
    /// does not keep its delegate alive, so storing it in an instance field keeps the
    /// native-callable thunk valid for as long as this wrapper lives. A delegate held only in a
    /// local could be collected while native code still holds the pointer. The field stays null on
    /// instances that never run CreateFunctionPointers.
    /// </summary>
    private NxBoxContainsPoint_0_delegate NxBoxContainsPoint_0_delegatefield = null;
    /// <summary>
    /// Static import of the native export. Its first two arguments are shared by every stub in the
    /// class: the native object of this wrapper, and a flag telling the native side whether to call
    /// the implementation directly. A bool without MarshalAs travels as a 4-byte Win32 BOOL in both
    /// directions, and SuppressUnmanagedCodeSecurity skips the unmanaged-code permission stack walk
    /// on each call.
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxBoxContainsPoint")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxBoxContainsPoint_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef box, [In] ref NxVec3 p);
    /// <summary>
    /// Outward entry point. When a wrapper is passed, its ClassPointer is a HandleRef, which keeps
    /// that wrapper reachable until the native call returns, so it cannot be finalized in the
    /// middle of the call. The point goes by reference, and [In] marks it as input only.
    /// </summary>
    public virtual bool NxBoxContainsPoint(NxBox box, [In] ref NxVec3 p) {
      // doSetFunctionPointers is true only for derived types built by the protected constructor,
      // and for them this base body is not a usable fallback. An override that calls the base
      // method, or a missing override reached from native code through NxBoxContainsPoint_virtual,
      // ends in the NotSupportedException below.
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      // Because the throw above runs first, the call_explicit flag passed here is always false. A
      // null box is sent as NullRef from the base class rather than failing with a
      // NullReferenceException, so any handling of a missing box happens on the native side.
      return NxUtilLib_NxBoxContainsPoint_INVOKE(ClassPointer, doSetFunctionPointers, ((box != null) ? box.ClassPointer : NullRef), ref p);
    }
    /// <summary>
    /// Reverse-direction bridge, registered as the first pointer this class appends. NxBox.GetClass
    /// converts the raw pointer back into a wrapper, then virtual dispatch reaches the subclass
    /// override. Trace: native code calls the callback with box pointer p; this runs
    /// NxBox.GetClass(p), calls the override, and its bool result is marshaled back as a BOOL.
    /// </summary>
    private bool NxBoxContainsPoint_virtual(IntPtr box, [In] ref NxVec3 p) {
      return NxBoxContainsPoint(NxBox.GetClass(box), ref p);
    }
    /// <summary>
    /// Two wrapper arguments here, box and aabb, both arrive as IntPtr, and the matrix arrives by
    /// reference. The _1 suffix on the type name equals the position of this callback among the
    /// entries that CreateFunctionPointers appends after the base class's entries.
    /// </summary>
    private delegate void NxCreateBox_1_delegate(IntPtr box, IntPtr aabb, [In] ref NxMat34 mat);
    private NxCreateBox_1_delegate NxCreateBox_1_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxCreateBox")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxCreateBox_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef box, HandleRef aabb, [In] ref NxMat34 mat);
    /// <summary>
    /// Returns nothing, so any result exists only as changes the native side makes to the objects
    /// behind the wrappers. Each wrapper argument gets its own null check, so box and aabb may each
    /// be null independently, and a null one is sent as NullRef.
    /// </summary>
    public virtual void NxCreateBox(NxBox box, NxBounds3 aabb, [In] ref NxMat34 mat) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxCreateBox_INVOKE(ClassPointer, doSetFunctionPointers, ((box != null) ? box.ClassPointer : NullRef), ((aabb != null) ? aabb.ClassPointer : NullRef), ref mat);
    }
    /// <summary>
    /// Each raw pointer is converted by the GetClass of its own wrapper type, NxBox for box and
    /// NxBounds3 for aabb, before the call is dispatched. The order here must match the delegate
    /// position for position, or the override would receive objects of the wrong kind.
    /// </summary>
    private void NxCreateBox_virtual(IntPtr box, IntPtr aabb, [In] ref NxMat34 mat) {
      NxCreateBox(NxBox.GetClass(box), NxBounds3.GetClass(aabb), ref mat);
    }
    /// <summary>
    /// planes is a single IntPtr in this signature rather than an array, so the callback receives
    /// just one native address for it.
    /// </summary>
    private delegate bool NxComputeBoxPlanes_2_delegate(IntPtr box, IntPtr planes);
    private NxComputeBoxPlanes_2_delegate NxComputeBoxPlanes_2_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeBoxPlanes")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxComputeBoxPlanes_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef box, HandleRef planes);
    /// <summary>
    /// Only the ClassPointer of the single NxPlane wrapper crosses the boundary. This wrapper
    /// checks nothing about the size of the native storage behind it, and the bool result is
    /// returned unchanged.
    /// </summary>
    public virtual bool NxComputeBoxPlanes(NxBox box, NxPlane planes) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxComputeBoxPlanes_INVOKE(ClassPointer, doSetFunctionPointers, ((box != null) ? box.ClassPointer : NullRef), ((planes != null) ? planes.ClassPointer : NullRef));
    }
    private bool NxComputeBoxPlanes_virtual(IntPtr box, IntPtr planes) {
      return NxComputeBoxPlanes(NxBox.GetClass(box), NxPlane.GetClass(planes));
    }
    /// <summary>
    /// Unlike NxRayCapsuleIntersect further down, pts carries no size attribute in either the
    /// delegate or the extern signature.
    /// </summary>
    private delegate bool NxComputeBoxPoints_3_delegate(IntPtr box, NxVec3[] pts);
    private NxComputeBoxPoints_3_delegate NxComputeBoxPoints_3_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeBoxPoints")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxComputeBoxPoints_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef box, NxVec3[] pts);
    /// <summary>
    /// pts is passed as the managed array itself. For a blittable element type the marshaler pins
    /// the array and passes its address, so values the native side writes appear in pts after the
    /// call. Its length is not checked here, so the caller sizes it for whatever the export writes.
    /// A null pts reaches the native side as a null pointer.
    /// </summary>
    public virtual bool NxComputeBoxPoints(NxBox box, NxVec3[] pts) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxComputeBoxPoints_INVOKE(ClassPointer, doSetFunctionPointers, ((box != null) ? box.ClassPointer : NullRef), pts);
    }
    private bool NxComputeBoxPoints_virtual(IntPtr box, NxVec3[] pts) {
      return NxComputeBoxPoints(NxBox.GetClass(box), pts);
    }
    /// <summary>
    /// Same shape as the NxComputeBoxPoints callback, output array also named pts. The two differ
    /// only in the export they call and the callback slot they occupy, 3 versus 4.
    /// </summary>
    private delegate bool NxComputeBoxVertexNormals_4_delegate(IntPtr box, NxVec3[] pts);
    private NxComputeBoxVertexNormals_4_delegate NxComputeBoxVertexNormals_4_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeBoxVertexNormals")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxComputeBoxVertexNormals_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef box, NxVec3[] pts);
    /// <summary>
    /// Forwards exactly like NxComputeBoxPoints, with the same pinning and length rules for pts;
    /// only the target export NxUtilLib_NxComputeBoxVertexNormals differs.
    /// </summary>
    public virtual bool NxComputeBoxVertexNormals(NxBox box, NxVec3[] pts) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxComputeBoxVertexNormals_INVOKE(ClassPointer, doSetFunctionPointers, ((box != null) ? box.ClassPointer : NullRef), pts);
    }
    private bool NxComputeBoxVertexNormals_virtual(IntPtr box, NxVec3[] pts) {
      return NxComputeBoxVertexNormals(NxBox.GetClass(box), pts);
    }
    /// <summary>
    /// No arguments besides the common pair. The callback hands a uint array back to the native
    /// side, and the extern returns one to the managed caller.
    /// </summary>
    private delegate uint[] NxGetBoxEdges_5_delegate();
    private NxGetBoxEdges_5_delegate NxGetBoxEdges_5_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxGetBoxEdges")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern uint[] NxUtilLib_NxGetBoxEdges_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// Returns the array exactly as the interop layer builds it from the native return value.
    /// Nothing here copies, validates or caches it, so each call goes back to the DLL.
    /// </summary>
    public virtual uint[] NxGetBoxEdges() {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxGetBoxEdges_INVOKE(ClassPointer, doSetFunctionPointers);
    }
    /// <summary>
    /// Bridge for the parameterless case: there are no pointers to convert, so it only routes a
    /// native call into the possibly overridden NxGetBoxEdges.
    /// </summary>
    private uint[] NxGetBoxEdges_virtual() {
      return NxGetBoxEdges();
    }
    private delegate int[] NxGetBoxEdgesAxes_6_delegate();
    private NxGetBoxEdgesAxes_6_delegate NxGetBoxEdgesAxes_6_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxGetBoxEdgesAxes")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern int[] NxUtilLib_NxGetBoxEdgesAxes_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// Unlike its neighbours this getter returns int rather than uint elements. The extern, the
    /// delegate and the _virtual method all use int, and they have to agree for the code to compile
    /// and the delegate to bind.
    /// </summary>
    public virtual int[] NxGetBoxEdgesAxes() {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxGetBoxEdgesAxes_INVOKE(ClassPointer, doSetFunctionPointers);
    }
    private int[] NxGetBoxEdgesAxes_virtual() {
      return NxGetBoxEdgesAxes();
    }
    private delegate uint[] NxGetBoxTriangles_7_delegate();
    private NxGetBoxTriangles_7_delegate NxGetBoxTriangles_7_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxGetBoxTriangles")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern uint[] NxUtilLib_NxGetBoxTriangles_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// Another parameterless array getter with the same pattern as NxGetBoxEdges, occupying
    /// callback slot 7.
    /// </summary>
    public virtual uint[] NxGetBoxTriangles() {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxGetBoxTriangles_INVOKE(ClassPointer, doSetFunctionPointers);
    }
    private uint[] NxGetBoxTriangles_virtual() {
      return NxGetBoxTriangles();
    }
    private delegate NxVec3[] NxGetBoxLocalEdgeNormals_8_delegate();
    private NxGetBoxLocalEdgeNormals_8_delegate NxGetBoxLocalEdgeNormals_8_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxGetBoxLocalEdgeNormals")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern NxVec3[] NxUtilLib_NxGetBoxLocalEdgeNormals_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// Returns an NxVec3 array rather than integers; the pattern is otherwise the same as the other
    /// parameterless getters, with no copying or caching in managed code.
    /// </summary>
    public virtual NxVec3[] NxGetBoxLocalEdgeNormals() {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxGetBoxLocalEdgeNormals_INVOKE(ClassPointer, doSetFunctionPointers);
    }
    private NxVec3[] NxGetBoxLocalEdgeNormals_virtual() {
      return NxGetBoxLocalEdgeNormals();
    }
    /// <summary>
    /// world_normal is [In, Out] by reference, so the caller's current value goes in and whatever
    /// the native side writes is copied back. edge_index is a plain uint passed by value.
    /// </summary>
    private delegate void NxComputeBoxWorldEdgeNormal_9_delegate(IntPtr box, uint edge_index, [In, Out] ref NxVec3 world_normal);
    private NxComputeBoxWorldEdgeNormal_9_delegate NxComputeBoxWorldEdgeNormal_9_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeBoxWorldEdgeNormal")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxComputeBoxWorldEdgeNormal_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef box, uint edge_index, [In, Out] ref NxVec3 world_normal);
    /// <summary>
    /// edge_index is forwarded without any range check, so what happens for an index the native
    /// side does not accept is decided entirely there.
    /// </summary>
    public virtual void NxComputeBoxWorldEdgeNormal(NxBox box, uint edge_index, [In, Out] ref NxVec3 world_normal) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxComputeBoxWorldEdgeNormal_INVOKE(ClassPointer, doSetFunctionPointers, ((box != null) ? box.ClassPointer : NullRef), edge_index, ref world_normal);
    }
    private void NxComputeBoxWorldEdgeNormal_virtual(IntPtr box, uint edge_index, [In, Out] ref NxVec3 world_normal) {
      NxComputeBoxWorldEdgeNormal(NxBox.GetClass(box), edge_index, ref world_normal);
    }
    /// <summary>
    /// Both arguments are wrappers, so the callback receives two raw pointers, box first and
    /// capsule second.
    /// </summary>
    private delegate void NxComputeCapsuleAroundBox_10_delegate(IntPtr box, IntPtr capsule);
    private NxComputeCapsuleAroundBox_10_delegate NxComputeCapsuleAroundBox_10_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeCapsuleAroundBox")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxComputeCapsuleAroundBox_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef box, HandleRef capsule);
    /// <summary>
    /// The result is written into the object behind capsule, so that wrapper has to exist before
    /// the call. A null capsule is still forwarded, as NullRef, rather than rejected here.
    /// </summary>
    public virtual void NxComputeCapsuleAroundBox(NxBox box, NxCapsule capsule) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxComputeCapsuleAroundBox_INVOKE(ClassPointer, doSetFunctionPointers, ((box != null) ? box.ClassPointer : NullRef), ((capsule != null) ? capsule.ClassPointer : NullRef));
    }
    private void NxComputeCapsuleAroundBox_virtual(IntPtr box, IntPtr capsule) {
      NxComputeCapsuleAroundBox(NxBox.GetClass(box), NxCapsule.GetClass(capsule));
    }
    /// <summary>
    /// Parameter names a and b carry the order the native export expects: a is first, b second, in
    /// both the delegate and the extern.
    /// </summary>
    private delegate bool NxIsBoxAInsideBoxB_11_delegate(IntPtr a, IntPtr b);
    private NxIsBoxAInsideBoxB_11_delegate NxIsBoxAInsideBoxB_11_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxIsBoxAInsideBoxB")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxIsBoxAInsideBoxB_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef a, HandleRef b);
    /// <summary>
    /// Swapping a and b changes the question asked, so callers keep the order. Either may be null
    /// and is then sent as NullRef.
    /// </summary>
    public virtual bool NxIsBoxAInsideBoxB(NxBox a, NxBox b) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxIsBoxAInsideBoxB_INVOKE(ClassPointer, doSetFunctionPointers, ((a != null) ? a.ClassPointer : NullRef), ((b != null) ? b.ClassPointer : NullRef));
    }
    private bool NxIsBoxAInsideBoxB_virtual(IntPtr a, IntPtr b) {
      return NxIsBoxAInsideBoxB(NxBox.GetClass(a), NxBox.GetClass(b));
    }
    /// <summary>
    /// Parameterless uint array getter, slot 12, same pattern as NxGetBoxEdges.
    /// </summary>
    private delegate uint[] NxGetBoxQuads_12_delegate();
    private NxGetBoxQuads_12_delegate NxGetBoxQuads_12_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxGetBoxQuads")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern uint[] NxUtilLib_NxGetBoxQuads_INVOKE(HandleRef classPointer, bool call_explicit);
    public virtual uint[] NxGetBoxQuads() {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxGetBoxQuads_INVOKE(ClassPointer, doSetFunctionPointers);
    }
    private uint[] NxGetBoxQuads_virtual() {
      return NxGetBoxQuads();
    }
    /// <summary>
    /// Takes one uint by value and returns a uint array; there are no wrapper conversions in this
    /// callback.
    /// </summary>
    private delegate uint[] NxBoxVertexToQuad_13_delegate(uint vertexIndex);
    private NxBoxVertexToQuad_13_delegate NxBoxVertexToQuad_13_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxBoxVertexToQuad")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern uint[] NxUtilLib_NxBoxVertexToQuad_INVOKE(HandleRef classPointer, bool call_explicit, uint vertexIndex);
    /// <summary>
    /// vertexIndex is forwarded unchecked, and the returned array comes straight from the interop
    /// layer.
    /// </summary>
    public virtual uint[] NxBoxVertexToQuad(uint vertexIndex) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxBoxVertexToQuad_INVOKE(ClassPointer, doSetFunctionPointers, vertexIndex);
    }
    private uint[] NxBoxVertexToQuad_virtual(uint vertexIndex) {
      return NxBoxVertexToQuad(vertexIndex);
    }
    /// <summary>
    /// The argument order here is capsule then box, the reverse of NxComputeCapsuleAroundBox, and
    /// both the bridge and the public method keep that order.
    /// </summary>
    private delegate void NxComputeBoxAroundCapsule_14_delegate(IntPtr capsule, IntPtr box);
    private NxComputeBoxAroundCapsule_14_delegate NxComputeBoxAroundCapsule_14_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeBoxAroundCapsule")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxComputeBoxAroundCapsule_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef capsule, HandleRef box);
    /// <summary>
    /// Mirrors NxComputeCapsuleAroundBox with the roles swapped: box is the object the native side
    /// writes into, so it must be an existing wrapper.
    /// </summary>
    public virtual void NxComputeBoxAroundCapsule(NxCapsule capsule, NxBox box) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxComputeBoxAroundCapsule_INVOKE(ClassPointer, doSetFunctionPointers, ((capsule != null) ? capsule.ClassPointer : NullRef), ((box != null) ? box.ClassPointer : NullRef));
    }
    private void NxComputeBoxAroundCapsule_virtual(IntPtr capsule, IntPtr box) {
      NxComputeBoxAroundCapsule(NxCapsule.GetClass(capsule), NxBox.GetClass(box));
    }
    /// <summary>
    /// Seven parameterless void routines follow with the same shape, at callback slots 15 through
    /// 21. None returns a value and none touches managed state, so any effect lives entirely in the
    /// native library.
    /// </summary>
    private delegate void NxSetFPUPrecision24_15_delegate();
    private NxSetFPUPrecision24_15_delegate NxSetFPUPrecision24_15_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSetFPUPrecision24")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxSetFPUPrecision24_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// Forwards nothing but the common pair of arguments, so the only thing a caller controls is
    /// which of these seven routines is invoked.
    /// </summary>
    public virtual void NxSetFPUPrecision24() {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxSetFPUPrecision24_INVOKE(ClassPointer, doSetFunctionPointers);
    }
    private void NxSetFPUPrecision24_virtual() {
      NxSetFPUPrecision24();
    }
    private delegate void NxSetFPUPrecision53_16_delegate();
    private NxSetFPUPrecision53_16_delegate NxSetFPUPrecision53_16_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSetFPUPrecision53")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxSetFPUPrecision53_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// Same as NxSetFPUPrecision24, bound to a different export and callback slot 16.
    /// </summary>
    public virtual void NxSetFPUPrecision53() {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxSetFPUPrecision53_INVOKE(ClassPointer, doSetFunctionPointers);
    }
    private void NxSetFPUPrecision53_virtual() {
      NxSetFPUPrecision53();
    }
    private delegate void NxSetFPUPrecision64_17_delegate();
    private NxSetFPUPrecision64_17_delegate NxSetFPUPrecision64_17_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSetFPUPrecision64")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxSetFPUPrecision64_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// Same pattern again, bound to NxUtilLib_NxSetFPUPrecision64 and slot 17.
    /// </summary>
    public virtual void NxSetFPUPrecision64() {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxSetFPUPrecision64_INVOKE(ClassPointer, doSetFunctionPointers);
    }
    private void NxSetFPUPrecision64_virtual() {
      NxSetFPUPrecision64();
    }
    private delegate void NxSetFPURoundingChop_18_delegate();
    private NxSetFPURoundingChop_18_delegate NxSetFPURoundingChop_18_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSetFPURoundingChop")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxSetFPURoundingChop_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// First of the four rounding routines, slots 18 to 21, each a parameterless void call
    /// forwarded unchanged.
    /// </summary>
    public virtual void NxSetFPURoundingChop() {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxSetFPURoundingChop_INVOKE(ClassPointer, doSetFunctionPointers);
    }
    private void NxSetFPURoundingChop_virtual() {
      NxSetFPURoundingChop();
    }
    private delegate void NxSetFPURoundingUp_19_delegate();
    private NxSetFPURoundingUp_19_delegate NxSetFPURoundingUp_19_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSetFPURoundingUp")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxSetFPURoundingUp_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// Forwards to NxUtilLib_NxSetFPURoundingUp, slot 19.
    /// </summary>
    public virtual void NxSetFPURoundingUp() {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxSetFPURoundingUp_INVOKE(ClassPointer, doSetFunctionPointers);
    }
    private void NxSetFPURoundingUp_virtual() {
      NxSetFPURoundingUp();
    }
    private delegate void NxSetFPURoundingDown_20_delegate();
    private NxSetFPURoundingDown_20_delegate NxSetFPURoundingDown_20_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSetFPURoundingDown")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxSetFPURoundingDown_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// Forwards to NxUtilLib_NxSetFPURoundingDown, slot 20.
    /// </summary>
    public virtual void NxSetFPURoundingDown() {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxSetFPURoundingDown_INVOKE(ClassPointer, doSetFunctionPointers);
    }
    private void NxSetFPURoundingDown_virtual() {
      NxSetFPURoundingDown();
    }
    private delegate void NxSetFPURoundingNear_21_delegate();
    private NxSetFPURoundingNear_21_delegate NxSetFPURoundingNear_21_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSetFPURoundingNear")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxSetFPURoundingNear_INVOKE(HandleRef classPointer, bool call_explicit);
    /// <summary>
    /// Forwards to NxUtilLib_NxSetFPURoundingNear, slot 21, the last of the parameterless group.
    /// </summary>
    public virtual void NxSetFPURoundingNear() {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxSetFPURoundingNear_INVOKE(ClassPointer, doSetFunctionPointers);
    }
    private void NxSetFPURoundingNear_virtual() {
      NxSetFPURoundingNear();
    }
    /// <summary>
    /// The single bool parameter crosses as a 4-byte BOOL in both directions.
    /// </summary>
    private delegate void NxSetFPUExceptions_22_delegate(bool b);
    private NxSetFPUExceptions_22_delegate NxSetFPUExceptions_22_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSetFPUExceptions")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxSetFPUExceptions_INVOKE(HandleRef classPointer, bool call_explicit, bool b);
    /// <summary>
    /// b is forwarded unchanged; true and false reach the native side as nonzero and zero.
    /// </summary>
    public virtual void NxSetFPUExceptions(bool b) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxSetFPUExceptions_INVOKE(ClassPointer, doSetFunctionPointers, b);
    }
    private void NxSetFPUExceptions_virtual(bool b) {
      NxSetFPUExceptions(b);
    }
    /// <summary>
    /// f is a float passed by reference with [In], so the native side receives an address while the
    /// caller's variable is treated as input only.
    /// </summary>
    private delegate int NxIntChop_23_delegate([In] ref float f);
    private NxIntChop_23_delegate NxIntChop_23_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxIntChop")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern int NxUtilLib_NxIntChop_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref float f);
    /// <summary>
    /// Returns the native int unchanged; this wrapper applies no conversion or rounding of its own
    /// to f.
    /// </summary>
    public virtual int NxIntChop([In] ref float f) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxIntChop_INVOKE(ClassPointer, doSetFunctionPointers, ref f);
    }
    private int NxIntChop_virtual([In] ref float f) {
      return NxIntChop(ref f);
    }
    private delegate int NxIntFloor_24_delegate([In] ref float f);
    private NxIntFloor_24_delegate NxIntFloor_24_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxIntFloor")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern int NxUtilLib_NxIntFloor_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref float f);
    /// <summary>
    /// Same shape as NxIntChop, bound to NxUtilLib_NxIntFloor and slot 24.
    /// </summary>
    public virtual int NxIntFloor([In] ref float f) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxIntFloor_INVOKE(ClassPointer, doSetFunctionPointers, ref f);
    }
    private int NxIntFloor_virtual([In] ref float f) {
      return NxIntFloor(ref f);
    }
    private delegate int NxIntCeil_25_delegate([In] ref float f);
    private NxIntCeil_25_delegate NxIntCeil_25_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxIntCeil")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern int NxUtilLib_NxIntCeil_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref float f);
    /// <summary>
    /// Same shape again, bound to NxUtilLib_NxIntCeil and slot 25.
    /// </summary>
    public virtual int NxIntCeil([In] ref float f) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxIntCeil_INVOKE(ClassPointer, doSetFunctionPointers, ref f);
    }
    private int NxIntCeil_virtual([In] ref float f) {
      return NxIntCeil(ref f);
    }
    /// <summary>
    /// ray arrives as a raw pointer, point by reference, and t as a float array with no size
    /// attribute.
    /// </summary>
    private delegate float NxComputeDistanceSquared_26_delegate(IntPtr ray, [In] ref NxVec3 point, float[] t);
    private NxComputeDistanceSquared_26_delegate NxComputeDistanceSquared_26_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeDistanceSquared")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern float NxUtilLib_NxComputeDistanceSquared_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef ray, [In] ref NxVec3 point, float[] t);
    /// <summary>
    /// t is a float array, which is blittable, so it is pinned for the call and any value the
    /// native side writes into it is visible to the caller afterwards. A null t reaches the native
    /// side as a null pointer. The float result is returned unchanged.
    /// </summary>
    public virtual float NxComputeDistanceSquared(NxRay ray, [In] ref NxVec3 point, float[] t) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxComputeDistanceSquared_INVOKE(ClassPointer, doSetFunctionPointers, ((ray != null) ? ray.ClassPointer : NullRef), ref point, t);
    }
    private float NxComputeDistanceSquared_virtual(IntPtr ray, [In] ref NxVec3 point, float[] t) {
      return NxComputeDistanceSquared(NxRay.GetClass(ray), ref point, t);
    }
    private delegate float NxComputeSquareDistance_27_delegate(IntPtr seg, [In] ref NxVec3 point, float[] t);
    private NxComputeSquareDistance_27_delegate NxComputeSquareDistance_27_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeSquareDistance")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern float NxUtilLib_NxComputeSquareDistance_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef seg, [In] ref NxVec3 point, float[] t);
    /// <summary>
    /// Same contract as NxComputeDistanceSquared but with an NxSegment wrapper in place of the ray;
    /// t follows the same pinning and null rules.
    /// </summary>
    public virtual float NxComputeSquareDistance(NxSegment seg, [In] ref NxVec3 point, float[] t) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxComputeSquareDistance_INVOKE(ClassPointer, doSetFunctionPointers, ((seg != null) ? seg.ClassPointer : NullRef), ref point, t);
    }
    private float NxComputeSquareDistance_virtual(IntPtr seg, [In] ref NxVec3 point, float[] t) {
      return NxComputeSquareDistance(NxSegment.GetClass(seg), ref point, t);
    }
    /// <summary>
    /// Returns NxBSphereMethod, which the marshaler passes as its underlying integer value.
    /// </summary>
    private delegate NxBSphereMethod NxComputeSphere_28_delegate(IntPtr sphere, uint nb_verts, NxVec3[] verts);
    private NxComputeSphere_28_delegate NxComputeSphere_28_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeSphere")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern NxBSphereMethod NxUtilLib_NxComputeSphere_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef sphere, uint nb_verts, NxVec3[] verts);
    /// <summary>
    /// nb_verts and verts are forwarded separately and never compared, so the caller keeps nb_verts
    /// no larger than verts.Length. The sphere result is written into the object behind the sphere
    /// wrapper.
    /// </summary>
    public virtual NxBSphereMethod NxComputeSphere(NxSphere sphere, uint nb_verts, NxVec3[] verts) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxComputeSphere_INVOKE(ClassPointer, doSetFunctionPointers, ((sphere != null) ? sphere.ClassPointer : NullRef), nb_verts, verts);
    }
    private NxBSphereMethod NxComputeSphere_virtual(IntPtr sphere, uint nb_verts, NxVec3[] verts) {
      return NxComputeSphere(NxSphere.GetClass(sphere), nb_verts, verts);
    }
    private delegate bool NxFastComputeSphere_29_delegate(IntPtr sphere, uint nb_verts, NxVec3[] verts);
    private NxFastComputeSphere_29_delegate NxFastComputeSphere_29_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxFastComputeSphere")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxFastComputeSphere_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef sphere, uint nb_verts, NxVec3[] verts);
    /// <summary>
    /// Same inputs as NxComputeSphere but returns a bool instead of an NxBSphereMethod, with the
    /// same rule that nb_verts must fit within verts.
    /// </summary>
    public virtual bool NxFastComputeSphere(NxSphere sphere, uint nb_verts, NxVec3[] verts) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxFastComputeSphere_INVOKE(ClassPointer, doSetFunctionPointers, ((sphere != null) ? sphere.ClassPointer : NullRef), nb_verts, verts);
    }
    private bool NxFastComputeSphere_virtual(IntPtr sphere, uint nb_verts, NxVec3[] verts) {
      return NxFastComputeSphere(NxSphere.GetClass(sphere), nb_verts, verts);
    }
    private delegate void NxMergeSpheres_30_delegate(IntPtr merged, IntPtr sphere0, IntPtr sphere1);
    private NxMergeSpheres_30_delegate NxMergeSpheres_30_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxMergeSpheres")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxMergeSpheres_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef merged, HandleRef sphere0, HandleRef sphere1);
    /// <summary>
    /// Three NxSphere wrappers, with merged first and the two inputs after it; each is null-checked
    /// on its own and becomes NullRef when null.
    /// </summary>
    public virtual void NxMergeSpheres(NxSphere merged, NxSphere sphere0, NxSphere sphere1) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxMergeSpheres_INVOKE(ClassPointer, doSetFunctionPointers, ((merged != null) ? merged.ClassPointer : NullRef), ((sphere0 != null) ? sphere0.ClassPointer : NullRef), ((sphere1 != null) ? sphere1.ClassPointer : NullRef));
    }
    private void NxMergeSpheres_virtual(IntPtr merged, IntPtr sphere0, IntPtr sphere1) {
      NxMergeSpheres(NxSphere.GetClass(merged), NxSphere.GetClass(sphere0), NxSphere.GetClass(sphere1));
    }
    private delegate void NxNormalToTangents_31_delegate([In] ref NxVec3 n, [In, Out] ref NxVec3 t1, [In, Out] ref NxVec3 t2);
    private NxNormalToTangents_31_delegate NxNormalToTangents_31_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxNormalToTangents")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxNormalToTangents_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 n, [In, Out] ref NxVec3 t1, [In, Out] ref NxVec3 t2);
    /// <summary>
    /// n is input only, while t1 and t2 are [In, Out], so the native side can overwrite both caller
    /// variables. All three are value types passed by reference, with no wrappers involved.
    /// </summary>
    public virtual void NxNormalToTangents([In] ref NxVec3 n, [In, Out] ref NxVec3 t1, [In, Out] ref NxVec3 t2) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxNormalToTangents_INVOKE(ClassPointer, doSetFunctionPointers, ref n, ref t1, ref t2);
    }
    private void NxNormalToTangents_virtual([In] ref NxVec3 n, [In, Out] ref NxVec3 t1, [In, Out] ref NxVec3 t2) {
      NxNormalToTangents(ref n, ref t1, ref t2);
    }
    private delegate bool NxDiagonalizeInertiaTensor_32_delegate([In] ref NxMat33 denseInertia, [In, Out] ref NxVec3 diagonalInertia, [In, Out] ref NxMat33 rotation);
    private NxDiagonalizeInertiaTensor_32_delegate NxDiagonalizeInertiaTensor_32_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxDiagonalizeInertiaTensor")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxDiagonalizeInertiaTensor_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxMat33 denseInertia, [In, Out] ref NxVec3 diagonalInertia, [In, Out] ref NxMat33 rotation);
    /// <summary>
    /// denseInertia is input only; diagonalInertia and rotation are written back into the caller's
    /// variables, and the bool result is returned unchanged.
    /// </summary>
    public virtual bool NxDiagonalizeInertiaTensor([In] ref NxMat33 denseInertia, [In, Out] ref NxVec3 diagonalInertia, [In, Out] ref NxMat33 rotation) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxDiagonalizeInertiaTensor_INVOKE(ClassPointer, doSetFunctionPointers, ref denseInertia, ref diagonalInertia, ref rotation);
    }
    private bool NxDiagonalizeInertiaTensor_virtual([In] ref NxMat33 denseInertia, [In, Out] ref NxVec3 diagonalInertia, [In, Out] ref NxMat33 rotation) {
      return NxDiagonalizeInertiaTensor(ref denseInertia, ref diagonalInertia, ref rotation);
    }
    private delegate void NxFindRotationMatrix_33_delegate([In] ref NxVec3 x, [In] ref NxVec3 b, [In, Out] ref NxMat33 M);
    private NxFindRotationMatrix_33_delegate NxFindRotationMatrix_33_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxFindRotationMatrix")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxFindRotationMatrix_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 x, [In] ref NxVec3 b, [In, Out] ref NxMat33 M);
    /// <summary>
    /// x and b are inputs and M is [In, Out], so the result lands in the caller's matrix variable.
    /// </summary>
    public virtual void NxFindRotationMatrix([In] ref NxVec3 x, [In] ref NxVec3 b, [In, Out] ref NxMat33 M) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxFindRotationMatrix_INVOKE(ClassPointer, doSetFunctionPointers, ref x, ref b, ref M);
    }
    private void NxFindRotationMatrix_virtual([In] ref NxVec3 x, [In] ref NxVec3 b, [In, Out] ref NxMat33 M) {
      NxFindRotationMatrix(ref x, ref b, ref M);
    }
    private delegate void NxComputeBounds_34_delegate([In, Out] ref NxVec3 min, [In, Out] ref NxVec3 max, uint nbVerts, NxVec3[] verts);
    private NxComputeBounds_34_delegate NxComputeBounds_34_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeBounds")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxComputeBounds_INVOKE(HandleRef classPointer, bool call_explicit, [In, Out] ref NxVec3 min, [In, Out] ref NxVec3 max, uint nbVerts, NxVec3[] verts);
    /// <summary>
    /// min and max are [In, Out] and receive the results. nbVerts is not checked against
    /// verts.Length, so the caller keeps the two consistent.
    /// </summary>
    public virtual void NxComputeBounds([In, Out] ref NxVec3 min, [In, Out] ref NxVec3 max, uint nbVerts, NxVec3[] verts) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxComputeBounds_INVOKE(ClassPointer, doSetFunctionPointers, ref min, ref max, nbVerts, verts);
    }
    private void NxComputeBounds_virtual([In, Out] ref NxVec3 min, [In, Out] ref NxVec3 max, uint nbVerts, NxVec3[] verts) {
      NxComputeBounds(ref min, ref max, nbVerts, verts);
    }
    private delegate uint NxCrc32_35_delegate(IntPtr buffer, uint nbBytes);
    private NxCrc32_35_delegate NxCrc32_35_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxCrc32")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern uint NxUtilLib_NxCrc32_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr buffer, uint nbBytes);
    /// <summary>
    /// buffer is a raw IntPtr, not a HandleRef or array, so nothing here pins or keeps alive the
    /// memory it points to. The caller keeps at least nbBytes valid for the duration of the call.
    /// </summary>
    public virtual uint NxCrc32(IntPtr buffer, uint nbBytes) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxCrc32_INVOKE(ClassPointer, doSetFunctionPointers, buffer, nbBytes);
    }
    private uint NxCrc32_virtual(IntPtr buffer, uint nbBytes) {
      return NxCrc32(buffer, nbBytes);
    }
    private delegate float NxComputeSphereMass_36_delegate(float radius, float density);
    private NxComputeSphereMass_36_delegate NxComputeSphereMass_36_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeSphereMass")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern float NxUtilLib_NxComputeSphereMass_INVOKE(HandleRef classPointer, bool call_explicit, float radius, float density);
    /// <summary>
    /// Two floats in, one float out, all by value; the wrapper adds no arithmetic or checks.
    /// </summary>
    public virtual float NxComputeSphereMass(float radius, float density) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxComputeSphereMass_INVOKE(ClassPointer, doSetFunctionPointers, radius, density);
    }
    private float NxComputeSphereMass_virtual(float radius, float density) {
      return NxComputeSphereMass(radius, density);
    }
    private delegate float NxComputeSphereDensity_37_delegate(float radius, float mass);
    private NxComputeSphereDensity_37_delegate NxComputeSphereDensity_37_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeSphereDensity")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern float NxUtilLib_NxComputeSphereDensity_INVOKE(HandleRef classPointer, bool call_explicit, float radius, float mass);
    /// <summary>
    /// Same shape as NxComputeSphereMass with mass in place of density as the second argument.
    /// </summary>
    public virtual float NxComputeSphereDensity(float radius, float mass) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxComputeSphereDensity_INVOKE(ClassPointer, doSetFunctionPointers, radius, mass);
    }
    private float NxComputeSphereDensity_virtual(float radius, float mass) {
      return NxComputeSphereDensity(radius, mass);
    }
    private delegate float NxComputeBoxMass_38_delegate([In] ref NxVec3 extents, float density);
    private NxComputeBoxMass_38_delegate NxComputeBoxMass_38_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeBoxMass")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern float NxUtilLib_NxComputeBoxMass_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 extents, float density);
    /// <summary>
    /// extents is passed by reference as input only and density by value; the float result comes
    /// straight from the export.
    /// </summary>
    public virtual float NxComputeBoxMass([In] ref NxVec3 extents, float density) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxComputeBoxMass_INVOKE(ClassPointer, doSetFunctionPointers, ref extents, density);
    }
    private float NxComputeBoxMass_virtual([In] ref NxVec3 extents, float density) {
      return NxComputeBoxMass(ref extents, density);
    }
    private delegate float NxComputeBoxDensity_39_delegate([In] ref NxVec3 extents, float mass);
    private NxComputeBoxDensity_39_delegate NxComputeBoxDensity_39_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeBoxDensity")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern float NxUtilLib_NxComputeBoxDensity_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 extents, float mass);
    /// <summary>
    /// Counterpart of NxComputeBoxMass taking mass instead of density.
    /// </summary>
    public virtual float NxComputeBoxDensity([In] ref NxVec3 extents, float mass) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxComputeBoxDensity_INVOKE(ClassPointer, doSetFunctionPointers, ref extents, mass);
    }
    private float NxComputeBoxDensity_virtual([In] ref NxVec3 extents, float mass) {
      return NxComputeBoxDensity(ref extents, mass);
    }
    private delegate float NxComputeEllipsoidMass_40_delegate([In] ref NxVec3 extents, float density);
    private NxComputeEllipsoidMass_40_delegate NxComputeEllipsoidMass_40_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeEllipsoidMass")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern float NxUtilLib_NxComputeEllipsoidMass_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 extents, float density);
    /// <summary>
    /// Same parameter shape as NxComputeBoxMass, bound to the ellipsoid export.
    /// </summary>
    public virtual float NxComputeEllipsoidMass([In] ref NxVec3 extents, float density) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxComputeEllipsoidMass_INVOKE(ClassPointer, doSetFunctionPointers, ref extents, density);
    }
    private float NxComputeEllipsoidMass_virtual([In] ref NxVec3 extents, float density) {
      return NxComputeEllipsoidMass(ref extents, density);
    }
    private delegate float NxComputeEllipsoidDensity_41_delegate([In] ref NxVec3 extents, float mass);
    private NxComputeEllipsoidDensity_41_delegate NxComputeEllipsoidDensity_41_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeEllipsoidDensity")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern float NxUtilLib_NxComputeEllipsoidDensity_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 extents, float mass);
    /// <summary>
    /// Same parameter shape as NxComputeBoxDensity, bound to the ellipsoid export.
    /// </summary>
    public virtual float NxComputeEllipsoidDensity([In] ref NxVec3 extents, float mass) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxComputeEllipsoidDensity_INVOKE(ClassPointer, doSetFunctionPointers, ref extents, mass);
    }
    private float NxComputeEllipsoidDensity_virtual([In] ref NxVec3 extents, float mass) {
      return NxComputeEllipsoidDensity(ref extents, mass);
    }
    private delegate float NxComputeCylinderMass_42_delegate(float radius, float length, float density);
    private NxComputeCylinderMass_42_delegate NxComputeCylinderMass_42_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeCylinderMass")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern float NxUtilLib_NxComputeCylinderMass_INVOKE(HandleRef classPointer, bool call_explicit, float radius, float length, float density);
    /// <summary>
    /// Three floats by value: radius, length, then density. The order is positional, so swapping
    /// two of them still compiles but changes the input to the native side.
    /// </summary>
    public virtual float NxComputeCylinderMass(float radius, float length, float density) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxComputeCylinderMass_INVOKE(ClassPointer, doSetFunctionPointers, radius, length, density);
    }
    private float NxComputeCylinderMass_virtual(float radius, float length, float density) {
      return NxComputeCylinderMass(radius, length, density);
    }
    private delegate float NxComputeCylinderDensity_43_delegate(float radius, float length, float mass);
    private NxComputeCylinderDensity_43_delegate NxComputeCylinderDensity_43_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeCylinderDensity")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern float NxUtilLib_NxComputeCylinderDensity_INVOKE(HandleRef classPointer, bool call_explicit, float radius, float length, float mass);
    /// <summary>
    /// Same three-float shape with mass as the last argument.
    /// </summary>
    public virtual float NxComputeCylinderDensity(float radius, float length, float mass) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxComputeCylinderDensity_INVOKE(ClassPointer, doSetFunctionPointers, radius, length, mass);
    }
    private float NxComputeCylinderDensity_virtual(float radius, float length, float mass) {
      return NxComputeCylinderDensity(radius, length, mass);
    }
    private delegate float NxComputeConeMass_44_delegate(float radius, float length, float density);
    private NxComputeConeMass_44_delegate NxComputeConeMass_44_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeConeMass")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern float NxUtilLib_NxComputeConeMass_INVOKE(HandleRef classPointer, bool call_explicit, float radius, float length, float density);
    /// <summary>
    /// Same shape as NxComputeCylinderMass, bound to the cone export.
    /// </summary>
    public virtual float NxComputeConeMass(float radius, float length, float density) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxComputeConeMass_INVOKE(ClassPointer, doSetFunctionPointers, radius, length, density);
    }
    private float NxComputeConeMass_virtual(float radius, float length, float density) {
      return NxComputeConeMass(radius, length, density);
    }
    private delegate float NxComputeConeDensity_45_delegate(float radius, float length, float mass);
    private NxComputeConeDensity_45_delegate NxComputeConeDensity_45_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeConeDensity")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern float NxUtilLib_NxComputeConeDensity_INVOKE(HandleRef classPointer, bool call_explicit, float radius, float length, float mass);
    /// <summary>
    /// Same shape as NxComputeCylinderDensity, bound to the cone export.
    /// </summary>
    public virtual float NxComputeConeDensity(float radius, float length, float mass) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxComputeConeDensity_INVOKE(ClassPointer, doSetFunctionPointers, radius, length, mass);
    }
    private float NxComputeConeDensity_virtual(float radius, float length, float mass) {
      return NxComputeConeDensity(radius, length, mass);
    }
    private delegate void NxComputeBoxInertiaTensor_46_delegate([In, Out] ref NxVec3 diagInertia, float mass, float xlength, float ylength, float zlength);
    private NxComputeBoxInertiaTensor_46_delegate NxComputeBoxInertiaTensor_46_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeBoxInertiaTensor")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxComputeBoxInertiaTensor_INVOKE(HandleRef classPointer, bool call_explicit, [In, Out] ref NxVec3 diagInertia, float mass, float xlength, float ylength, float zlength);
    /// <summary>
    /// diagInertia is [In, Out] and receives the result; mass and the three lengths go by value.
    /// </summary>
    public virtual void NxComputeBoxInertiaTensor([In, Out] ref NxVec3 diagInertia, float mass, float xlength, float ylength, float zlength) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxComputeBoxInertiaTensor_INVOKE(ClassPointer, doSetFunctionPointers, ref diagInertia, mass, xlength, ylength, zlength);
    }
    private void NxComputeBoxInertiaTensor_virtual([In, Out] ref NxVec3 diagInertia, float mass, float xlength, float ylength, float zlength) {
      NxComputeBoxInertiaTensor(ref diagInertia, mass, xlength, ylength, zlength);
    }
    private delegate void NxComputeSphereInertiaTensor_47_delegate([In, Out] ref NxVec3 diagInertia, float mass, float radius, bool hollow);
    private NxComputeSphereInertiaTensor_47_delegate NxComputeSphereInertiaTensor_47_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxComputeSphereInertiaTensor")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxComputeSphereInertiaTensor_INVOKE(HandleRef classPointer, bool call_explicit, [In, Out] ref NxVec3 diagInertia, float mass, float radius, bool hollow);
    /// <summary>
    /// hollow is a bool and crosses as a 4-byte BOOL; the result comes back through diagInertia.
    /// </summary>
    public virtual void NxComputeSphereInertiaTensor([In, Out] ref NxVec3 diagInertia, float mass, float radius, bool hollow) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxComputeSphereInertiaTensor_INVOKE(ClassPointer, doSetFunctionPointers, ref diagInertia, mass, radius, hollow);
    }
    private void NxComputeSphereInertiaTensor_virtual([In, Out] ref NxVec3 diagInertia, float mass, float radius, bool hollow) {
      NxComputeSphereInertiaTensor(ref diagInertia, mass, radius, hollow);
    }
    private delegate void NxJointDesc_SetGlobalAnchor_48_delegate(IntPtr dis, [In] ref NxVec3 wsAnchor);
    private NxJointDesc_SetGlobalAnchor_48_delegate NxJointDesc_SetGlobalAnchor_48_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxJointDesc_SetGlobalAnchor")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxJointDesc_SetGlobalAnchor_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef dis, [In] ref NxVec3 wsAnchor);
    /// <summary>
    /// The joint descriptor is passed as a wrapper named dis and modified on the native side;
    /// wsAnchor is input only.
    /// </summary>
    public virtual void NxJointDesc_SetGlobalAnchor(NxJointDesc dis, [In] ref NxVec3 wsAnchor) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxJointDesc_SetGlobalAnchor_INVOKE(ClassPointer, doSetFunctionPointers, ((dis != null) ? dis.ClassPointer : NullRef), ref wsAnchor);
    }
    private void NxJointDesc_SetGlobalAnchor_virtual(IntPtr dis, [In] ref NxVec3 wsAnchor) {
      NxJointDesc_SetGlobalAnchor(NxJointDesc.GetClass(dis), ref wsAnchor);
    }
    private delegate void NxJointDesc_SetGlobalAxis_49_delegate(IntPtr dis, [In] ref NxVec3 wsAxis);
    private NxJointDesc_SetGlobalAxis_49_delegate NxJointDesc_SetGlobalAxis_49_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxJointDesc_SetGlobalAxis")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxJointDesc_SetGlobalAxis_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef dis, [In] ref NxVec3 wsAxis);
    /// <summary>
    /// Same shape as NxJointDesc_SetGlobalAnchor, with wsAxis as the input vector.
    /// </summary>
    public virtual void NxJointDesc_SetGlobalAxis(NxJointDesc dis, [In] ref NxVec3 wsAxis) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxJointDesc_SetGlobalAxis_INVOKE(ClassPointer, doSetFunctionPointers, ((dis != null) ? dis.ClassPointer : NullRef), ref wsAxis);
    }
    private void NxJointDesc_SetGlobalAxis_virtual(IntPtr dis, [In] ref NxVec3 wsAxis) {
      NxJointDesc_SetGlobalAxis(NxJointDesc.GetClass(dis), ref wsAxis);
    }
    private delegate bool NxBoxBoxIntersect_50_delegate([In] ref NxVec3 extents0, [In] ref NxVec3 center0, [In] ref NxMat33 rotation0, [In] ref NxVec3 extents1, [In] ref NxVec3 center1, [In] ref NxMat33 rotation1, bool fullTest);
    private NxBoxBoxIntersect_50_delegate NxBoxBoxIntersect_50_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxBoxBoxIntersect")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxBoxBoxIntersect_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 extents0, [In] ref NxVec3 center0, [In] ref NxMat33 rotation0, [In] ref NxVec3 extents1, [In] ref NxVec3 center1, [In] ref NxMat33 rotation1, bool fullTest);
    /// <summary>
    /// Two boxes given as extents, center and rotation triples, all by reference as input only;
    /// fullTest is a bool by value. Nothing is written back, and the bool result is the whole
    /// outcome.
    /// </summary>
    public virtual bool NxBoxBoxIntersect([In] ref NxVec3 extents0, [In] ref NxVec3 center0, [In] ref NxMat33 rotation0, [In] ref NxVec3 extents1, [In] ref NxVec3 center1, [In] ref NxMat33 rotation1, bool fullTest) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxBoxBoxIntersect_INVOKE(ClassPointer, doSetFunctionPointers, ref extents0, ref center0, ref rotation0, ref extents1, ref center1, ref rotation1, fullTest);
    }
    private bool NxBoxBoxIntersect_virtual([In] ref NxVec3 extents0, [In] ref NxVec3 center0, [In] ref NxMat33 rotation0, [In] ref NxVec3 extents1, [In] ref NxVec3 center1, [In] ref NxMat33 rotation1, bool fullTest) {
      return NxBoxBoxIntersect(ref extents0, ref center0, ref rotation0, ref extents1, ref center1, ref rotation1, fullTest);
    }
    private delegate bool NxTriBoxIntersect_51_delegate([In] ref NxVec3 vertex0, [In] ref NxVec3 vertex1, [In] ref NxVec3 vertex2, [In] ref NxVec3 center, [In] ref NxVec3 extents);
    private NxTriBoxIntersect_51_delegate NxTriBoxIntersect_51_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxTriBoxIntersect")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxTriBoxIntersect_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 vertex0, [In] ref NxVec3 vertex1, [In] ref NxVec3 vertex2, [In] ref NxVec3 center, [In] ref NxVec3 extents);
    /// <summary>
    /// Three triangle vertices and a box center and extents, all input-only references; only the
    /// bool result comes back.
    /// </summary>
    public virtual bool NxTriBoxIntersect([In] ref NxVec3 vertex0, [In] ref NxVec3 vertex1, [In] ref NxVec3 vertex2, [In] ref NxVec3 center, [In] ref NxVec3 extents) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxTriBoxIntersect_INVOKE(ClassPointer, doSetFunctionPointers, ref vertex0, ref vertex1, ref vertex2, ref center, ref extents);
    }
    private bool NxTriBoxIntersect_virtual([In] ref NxVec3 vertex0, [In] ref NxVec3 vertex1, [In] ref NxVec3 vertex2, [In] ref NxVec3 center, [In] ref NxVec3 extents) {
      return NxTriBoxIntersect(ref vertex0, ref vertex1, ref vertex2, ref center, ref extents);
    }
    private delegate NxSepAxis NxSeparatingAxis_52_delegate([In] ref NxVec3 extents0, [In] ref NxVec3 center0, [In] ref NxMat33 rotation0, [In] ref NxVec3 extents1, [In] ref NxVec3 center1, [In] ref NxMat33 rotation1, bool fullTest);
    private NxSeparatingAxis_52_delegate NxSeparatingAxis_52_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSeparatingAxis")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern NxSepAxis NxUtilLib_NxSeparatingAxis_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 extents0, [In] ref NxVec3 center0, [In] ref NxMat33 rotation0, [In] ref NxVec3 extents1, [In] ref NxVec3 center1, [In] ref NxMat33 rotation1, bool fullTest);
    /// <summary>
    /// First of two NxSeparatingAxis overloads; this one takes fullTest and calls the plain
    /// NxUtilLib_NxSeparatingAxis export. The NxSepAxis result crosses as its underlying integer.
    /// </summary>
    public virtual NxSepAxis NxSeparatingAxis([In] ref NxVec3 extents0, [In] ref NxVec3 center0, [In] ref NxMat33 rotation0, [In] ref NxVec3 extents1, [In] ref NxVec3 center1, [In] ref NxMat33 rotation1, bool fullTest) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxSeparatingAxis_INVOKE(ClassPointer, doSetFunctionPointers, ref extents0, ref center0, ref rotation0, ref extents1, ref center1, ref rotation1, fullTest);
    }
    private NxSepAxis NxSeparatingAxis_virtual([In] ref NxVec3 extents0, [In] ref NxVec3 center0, [In] ref NxMat33 rotation0, [In] ref NxVec3 extents1, [In] ref NxVec3 center1, [In] ref NxMat33 rotation1, bool fullTest) {
      return NxSeparatingAxis(ref extents0, ref center0, ref rotation0, ref extents1, ref center1, ref rotation1, fullTest);
    }
    private delegate NxSepAxis NxSeparatingAxis_53_delegate([In] ref NxVec3 extents0, [In] ref NxVec3 center0, [In] ref NxMat33 rotation0, [In] ref NxVec3 extents1, [In] ref NxVec3 center1, [In] ref NxMat33 rotation1);
    private NxSeparatingAxis_53_delegate NxSeparatingAxis_53_delegatefield = null;
    /// <summary>
    /// The overload without fullTest binds to a separate export whose name carries the _1 suffix,
    /// since both managed overloads share the name NxSeparatingAxis.
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSeparatingAxis_1")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern NxSepAxis NxUtilLib_NxSeparatingAxis_1_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 extents0, [In] ref NxVec3 center0, [In] ref NxMat33 rotation0, [In] ref NxVec3 extents1, [In] ref NxVec3 center1, [In] ref NxMat33 rotation1);
    /// <summary>
    /// Six-argument overload. C# picks between the two overloads by argument count at compile time,
    /// so adding or removing fullTest changes which export is called.
    /// </summary>
    public virtual NxSepAxis NxSeparatingAxis([In] ref NxVec3 extents0, [In] ref NxVec3 center0, [In] ref NxMat33 rotation0, [In] ref NxVec3 extents1, [In] ref NxVec3 center1, [In] ref NxMat33 rotation1) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxSeparatingAxis_1_INVOKE(ClassPointer, doSetFunctionPointers, ref extents0, ref center0, ref rotation0, ref extents1, ref center1, ref rotation1);
    }
    /// <summary>
    /// Shares its name with the seven-argument bridge; CreateFunctionPointers picks the right one
    /// for each delegate type by matching signatures.
    /// </summary>
    private NxSepAxis NxSeparatingAxis_virtual([In] ref NxVec3 extents0, [In] ref NxVec3 center0, [In] ref NxMat33 rotation0, [In] ref NxVec3 extents1, [In] ref NxVec3 center1, [In] ref NxMat33 rotation1) {
      return NxSeparatingAxis(ref extents0, ref center0, ref rotation0, ref extents1, ref center1, ref rotation1);
    }
    private delegate void NxSegmentPlaneIntersect_54_delegate([In] ref NxVec3 v1, [In] ref NxVec3 v2, IntPtr plane, [In, Out] ref float dist, [In, Out] ref NxVec3 pointOnPlane);
    private NxSegmentPlaneIntersect_54_delegate NxSegmentPlaneIntersect_54_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSegmentPlaneIntersect")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern void NxUtilLib_NxSegmentPlaneIntersect_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 v1, [In] ref NxVec3 v2, HandleRef plane, [In, Out] ref float dist, [In, Out] ref NxVec3 pointOnPlane);
    /// <summary>
    /// Returns nothing; results come back only through dist and pointOnPlane, which are [In, Out].
    /// plane is a wrapper and becomes NullRef when null.
    /// </summary>
    public virtual void NxSegmentPlaneIntersect([In] ref NxVec3 v1, [In] ref NxVec3 v2, NxPlane plane, [In, Out] ref float dist, [In, Out] ref NxVec3 pointOnPlane) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      NxUtilLib_NxSegmentPlaneIntersect_INVOKE(ClassPointer, doSetFunctionPointers, ref v1, ref v2, ((plane != null) ? plane.ClassPointer : NullRef), ref dist, ref pointOnPlane);
    }
    private void NxSegmentPlaneIntersect_virtual([In] ref NxVec3 v1, [In] ref NxVec3 v2, IntPtr plane, [In, Out] ref float dist, [In, Out] ref NxVec3 pointOnPlane) {
      NxSegmentPlaneIntersect(ref v1, ref v2, NxPlane.GetClass(plane), ref dist, ref pointOnPlane);
    }
    private delegate bool NxRayPlaneIntersect_55_delegate(IntPtr ray, IntPtr plane, [In, Out] ref float dist, [In, Out] ref NxVec3 pointOnPlane);
    private NxRayPlaneIntersect_55_delegate NxRayPlaneIntersect_55_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxRayPlaneIntersect")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxRayPlaneIntersect_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef ray, HandleRef plane, [In, Out] ref float dist, [In, Out] ref NxVec3 pointOnPlane);
    /// <summary>
    /// Like NxSegmentPlaneIntersect but with a ray wrapper and a bool result alongside the two [In,
    /// Out] outputs.
    /// </summary>
    public virtual bool NxRayPlaneIntersect(NxRay ray, NxPlane plane, [In, Out] ref float dist, [In, Out] ref NxVec3 pointOnPlane) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxRayPlaneIntersect_INVOKE(ClassPointer, doSetFunctionPointers, ((ray != null) ? ray.ClassPointer : NullRef), ((plane != null) ? plane.ClassPointer : NullRef), ref dist, ref pointOnPlane);
    }
    private bool NxRayPlaneIntersect_virtual(IntPtr ray, IntPtr plane, [In, Out] ref float dist, [In, Out] ref NxVec3 pointOnPlane) {
      return NxRayPlaneIntersect(NxRay.GetClass(ray), NxPlane.GetClass(plane), ref dist, ref pointOnPlane);
    }
    private delegate bool NxRaySphereIntersect_56_delegate([In] ref NxVec3 origin, [In] ref NxVec3 dir, float length, [In] ref NxVec3 center, float radius, [In, Out] ref float hit_time, [In, Out] ref NxVec3 hit_pos);
    private NxRaySphereIntersect_56_delegate NxRaySphereIntersect_56_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxRaySphereIntersect")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxRaySphereIntersect_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 origin, [In] ref NxVec3 dir, float length, [In] ref NxVec3 center, float radius, [In, Out] ref float hit_time, [In, Out] ref NxVec3 hit_pos);
    /// <summary>
    /// Ray given as origin, dir and length, sphere as center and radius. hit_time and hit_pos are
    /// written back, alongside the bool result.
    /// </summary>
    public virtual bool NxRaySphereIntersect([In] ref NxVec3 origin, [In] ref NxVec3 dir, float length, [In] ref NxVec3 center, float radius, [In, Out] ref float hit_time, [In, Out] ref NxVec3 hit_pos) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxRaySphereIntersect_INVOKE(ClassPointer, doSetFunctionPointers, ref origin, ref dir, length, ref center, radius, ref hit_time, ref hit_pos);
    }
    private bool NxRaySphereIntersect_virtual([In] ref NxVec3 origin, [In] ref NxVec3 dir, float length, [In] ref NxVec3 center, float radius, [In, Out] ref float hit_time, [In, Out] ref NxVec3 hit_pos) {
      return NxRaySphereIntersect(ref origin, ref dir, length, ref center, radius, ref hit_time, ref hit_pos);
    }
    private delegate bool NxSegmentBoxIntersect_57_delegate([In] ref NxVec3 p1, [In] ref NxVec3 p2, [In] ref NxVec3 bbox_min, [In] ref NxVec3 bbox_max, [In, Out] ref NxVec3 intercept);
    private NxSegmentBoxIntersect_57_delegate NxSegmentBoxIntersect_57_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSegmentBoxIntersect")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxSegmentBoxIntersect_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 p1, [In] ref NxVec3 p2, [In] ref NxVec3 bbox_min, [In] ref NxVec3 bbox_max, [In, Out] ref NxVec3 intercept);
    /// <summary>
    /// The box is axis-aligned here, given as bbox_min and bbox_max; intercept is the only value
    /// written back.
    /// </summary>
    public virtual bool NxSegmentBoxIntersect([In] ref NxVec3 p1, [In] ref NxVec3 p2, [In] ref NxVec3 bbox_min, [In] ref NxVec3 bbox_max, [In, Out] ref NxVec3 intercept) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxSegmentBoxIntersect_INVOKE(ClassPointer, doSetFunctionPointers, ref p1, ref p2, ref bbox_min, ref bbox_max, ref intercept);
    }
    private bool NxSegmentBoxIntersect_virtual([In] ref NxVec3 p1, [In] ref NxVec3 p2, [In] ref NxVec3 bbox_min, [In] ref NxVec3 bbox_max, [In, Out] ref NxVec3 intercept) {
      return NxSegmentBoxIntersect(ref p1, ref p2, ref bbox_min, ref bbox_max, ref intercept);
    }
    private delegate bool NxRayAABBIntersect_58_delegate([In] ref NxVec3 min, [In] ref NxVec3 max, [In] ref NxVec3 origin, [In] ref NxVec3 dir, [In, Out] ref NxVec3 coord);
    private NxRayAABBIntersect_58_delegate NxRayAABBIntersect_58_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxRayAABBIntersect")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxRayAABBIntersect_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 min, [In] ref NxVec3 max, [In] ref NxVec3 origin, [In] ref NxVec3 dir, [In, Out] ref NxVec3 coord);
    /// <summary>
    /// min and max come first, then origin and dir. coord is written back with the bool result.
    /// </summary>
    public virtual bool NxRayAABBIntersect([In] ref NxVec3 min, [In] ref NxVec3 max, [In] ref NxVec3 origin, [In] ref NxVec3 dir, [In, Out] ref NxVec3 coord) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxRayAABBIntersect_INVOKE(ClassPointer, doSetFunctionPointers, ref min, ref max, ref origin, ref dir, ref coord);
    }
    private bool NxRayAABBIntersect_virtual([In] ref NxVec3 min, [In] ref NxVec3 max, [In] ref NxVec3 origin, [In] ref NxVec3 dir, [In, Out] ref NxVec3 coord) {
      return NxRayAABBIntersect(ref min, ref max, ref origin, ref dir, ref coord);
    }
    private delegate uint NxRayAABBIntersect2_59_delegate([In] ref NxVec3 min, [In] ref NxVec3 max, [In] ref NxVec3 origin, [In] ref NxVec3 dir, [In, Out] ref NxVec3 coord, [In, Out] ref float t);
    private NxRayAABBIntersect2_59_delegate NxRayAABBIntersect2_59_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxRayAABBIntersect2")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern uint NxUtilLib_NxRayAABBIntersect2_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 min, [In] ref NxVec3 max, [In] ref NxVec3 origin, [In] ref NxVec3 dir, [In, Out] ref NxVec3 coord, [In, Out] ref float t);
    /// <summary>
    /// Same inputs as NxRayAABBIntersect but returns a uint and also writes t back, so callers read
    /// three outputs: the return value, coord and t.
    /// </summary>
    public virtual uint NxRayAABBIntersect2([In] ref NxVec3 min, [In] ref NxVec3 max, [In] ref NxVec3 origin, [In] ref NxVec3 dir, [In, Out] ref NxVec3 coord, [In, Out] ref float t) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxRayAABBIntersect2_INVOKE(ClassPointer, doSetFunctionPointers, ref min, ref max, ref origin, ref dir, ref coord, ref t);
    }
    private uint NxRayAABBIntersect2_virtual([In] ref NxVec3 min, [In] ref NxVec3 max, [In] ref NxVec3 origin, [In] ref NxVec3 dir, [In, Out] ref NxVec3 coord, [In, Out] ref float t) {
      return NxRayAABBIntersect2(ref min, ref max, ref origin, ref dir, ref coord, ref t);
    }
    private delegate bool NxSegmentOBBIntersect_60_delegate([In] ref NxVec3 p0, [In] ref NxVec3 p1, [In] ref NxVec3 center, [In] ref NxVec3 extents, [In] ref NxMat33 rot);
    private NxSegmentOBBIntersect_60_delegate NxSegmentOBBIntersect_60_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSegmentOBBIntersect")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxSegmentOBBIntersect_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 p0, [In] ref NxVec3 p1, [In] ref NxVec3 center, [In] ref NxVec3 extents, [In] ref NxMat33 rot);
    /// <summary>
    /// Segment endpoints plus an oriented box as center, extents and rotation; all input only, with
    /// a bool result.
    /// </summary>
    public virtual bool NxSegmentOBBIntersect([In] ref NxVec3 p0, [In] ref NxVec3 p1, [In] ref NxVec3 center, [In] ref NxVec3 extents, [In] ref NxMat33 rot) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxSegmentOBBIntersect_INVOKE(ClassPointer, doSetFunctionPointers, ref p0, ref p1, ref center, ref extents, ref rot);
    }
    private bool NxSegmentOBBIntersect_virtual([In] ref NxVec3 p0, [In] ref NxVec3 p1, [In] ref NxVec3 center, [In] ref NxVec3 extents, [In] ref NxMat33 rot) {
      return NxSegmentOBBIntersect(ref p0, ref p1, ref center, ref extents, ref rot);
    }
    private delegate bool NxSegmentAABBIntersect_61_delegate([In] ref NxVec3 p0, [In] ref NxVec3 p1, [In] ref NxVec3 min, [In] ref NxVec3 max);
    private NxSegmentAABBIntersect_61_delegate NxSegmentAABBIntersect_61_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSegmentAABBIntersect")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxSegmentAABBIntersect_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 p0, [In] ref NxVec3 p1, [In] ref NxVec3 min, [In] ref NxVec3 max);
    /// <summary>
    /// Axis-aligned variant taking only min and max for the box; all input only.
    /// </summary>
    public virtual bool NxSegmentAABBIntersect([In] ref NxVec3 p0, [In] ref NxVec3 p1, [In] ref NxVec3 min, [In] ref NxVec3 max) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxSegmentAABBIntersect_INVOKE(ClassPointer, doSetFunctionPointers, ref p0, ref p1, ref min, ref max);
    }
    private bool NxSegmentAABBIntersect_virtual([In] ref NxVec3 p0, [In] ref NxVec3 p1, [In] ref NxVec3 min, [In] ref NxVec3 max) {
      return NxSegmentAABBIntersect(ref p0, ref p1, ref min, ref max);
    }
    private delegate bool NxRayOBBIntersect_62_delegate(IntPtr ray, [In] ref NxVec3 center, [In] ref NxVec3 extents, [In] ref NxMat33 rot);
    private NxRayOBBIntersect_62_delegate NxRayOBBIntersect_62_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxRayOBBIntersect")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxRayOBBIntersect_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef ray, [In] ref NxVec3 center, [In] ref NxVec3 extents, [In] ref NxMat33 rot);
    /// <summary>
    /// Ray passed as a wrapper, box as center, extents and rot; nothing is written back.
    /// </summary>
    public virtual bool NxRayOBBIntersect(NxRay ray, [In] ref NxVec3 center, [In] ref NxVec3 extents, [In] ref NxMat33 rot) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxRayOBBIntersect_INVOKE(ClassPointer, doSetFunctionPointers, ((ray != null) ? ray.ClassPointer : NullRef), ref center, ref extents, ref rot);
    }
    private bool NxRayOBBIntersect_virtual(IntPtr ray, [In] ref NxVec3 center, [In] ref NxVec3 extents, [In] ref NxMat33 rot) {
      return NxRayOBBIntersect(NxRay.GetClass(ray), ref center, ref extents, ref rot);
    }
    /// <summary>
    /// SizeConst=2 matters when native code calls this delegate: the marshaler then builds a
    /// two-element float array for t from the native pointer.
    /// </summary>
    private delegate uint NxRayCapsuleIntersect_63_delegate([In] ref NxVec3 origin, [In] ref NxVec3 dir, IntPtr capsule,  [MarshalAs(UnmanagedType.LPArray, SizeConst=2)] float[] t);
    private NxRayCapsuleIntersect_63_delegate NxRayCapsuleIntersect_63_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxRayCapsuleIntersect")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern uint NxUtilLib_NxRayCapsuleIntersect_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 origin, [In] ref NxVec3 dir, HandleRef capsule,  [MarshalAs(UnmanagedType.LPArray, SizeConst=2)] float[] t);
    /// <summary>
    /// Outward, t is pinned as a blittable float array, so the caller passes an array with room for
    /// two values; nothing here checks its length. The uint result comes back unchanged.
    /// </summary>
    public virtual uint NxRayCapsuleIntersect([In] ref NxVec3 origin, [In] ref NxVec3 dir, NxCapsule capsule,  [MarshalAs(UnmanagedType.LPArray, SizeConst=2)] float[] t) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxRayCapsuleIntersect_INVOKE(ClassPointer, doSetFunctionPointers, ref origin, ref dir, ((capsule != null) ? capsule.ClassPointer : NullRef), t);
    }
    private uint NxRayCapsuleIntersect_virtual([In] ref NxVec3 origin, [In] ref NxVec3 dir, IntPtr capsule,  [MarshalAs(UnmanagedType.LPArray, SizeConst=2)] float[] t) {
      return NxRayCapsuleIntersect(ref origin, ref dir, NxCapsule.GetClass(capsule), t);
    }
    private delegate bool NxSweptSpheresIntersect_64_delegate(IntPtr sphere0, [In] ref NxVec3 velocity0, IntPtr sphere1, [In] ref NxVec3 velocity1);
    private NxSweptSpheresIntersect_64_delegate NxSweptSpheresIntersect_64_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSweptSpheresIntersect")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxSweptSpheresIntersect_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef sphere0, [In] ref NxVec3 velocity0, HandleRef sphere1, [In] ref NxVec3 velocity1);
    /// <summary>
    /// Two sphere wrappers, each paired with a velocity passed by reference as input; either sphere
    /// may be null and becomes NullRef.
    /// </summary>
    public virtual bool NxSweptSpheresIntersect(NxSphere sphere0, [In] ref NxVec3 velocity0, NxSphere sphere1, [In] ref NxVec3 velocity1) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxSweptSpheresIntersect_INVOKE(ClassPointer, doSetFunctionPointers, ((sphere0 != null) ? sphere0.ClassPointer : NullRef), ref velocity0, ((sphere1 != null) ? sphere1.ClassPointer : NullRef), ref velocity1);
    }
    private bool NxSweptSpheresIntersect_virtual(IntPtr sphere0, [In] ref NxVec3 velocity0, IntPtr sphere1, [In] ref NxVec3 velocity1) {
      return NxSweptSpheresIntersect(NxSphere.GetClass(sphere0), ref velocity0, NxSphere.GetClass(sphere1), ref velocity1);
    }
    private delegate bool NxRayTriIntersect_65_delegate([In] ref NxVec3 orig, [In] ref NxVec3 dir, [In] ref NxVec3 vert0, [In] ref NxVec3 vert1, [In] ref NxVec3 vert2, [In, Out] ref float t, [In, Out] ref float u, [In, Out] ref float v, bool cull);
    private NxRayTriIntersect_65_delegate NxRayTriIntersect_65_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxRayTriIntersect")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxRayTriIntersect_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 orig, [In] ref NxVec3 dir, [In] ref NxVec3 vert0, [In] ref NxVec3 vert1, [In] ref NxVec3 vert2, [In, Out] ref float t, [In, Out] ref float u, [In, Out] ref float v, bool cull);
    /// <summary>
    /// t, u and v are all [In, Out] and written back; cull is a bool passed by value as a 4-byte
    /// BOOL.
    /// </summary>
    public virtual bool NxRayTriIntersect([In] ref NxVec3 orig, [In] ref NxVec3 dir, [In] ref NxVec3 vert0, [In] ref NxVec3 vert1, [In] ref NxVec3 vert2, [In, Out] ref float t, [In, Out] ref float u, [In, Out] ref float v, bool cull) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxRayTriIntersect_INVOKE(ClassPointer, doSetFunctionPointers, ref orig, ref dir, ref vert0, ref vert1, ref vert2, ref t, ref u, ref v, cull);
    }
    private bool NxRayTriIntersect_virtual([In] ref NxVec3 orig, [In] ref NxVec3 dir, [In] ref NxVec3 vert0, [In] ref NxVec3 vert1, [In] ref NxVec3 vert2, [In, Out] ref float t, [In, Out] ref float u, [In, Out] ref float v, bool cull) {
      return NxRayTriIntersect(ref orig, ref dir, ref vert0, ref vert1, ref vert2, ref t, ref u, ref v, cull);
    }
    private delegate bool NxBuildSmoothNormals_66_delegate(uint nbTris, uint nbVerts, NxVec3[] verts, uint[] dFaces, ushort[] wFaces, NxVec3[] normals, bool flip);
    private NxBuildSmoothNormals_66_delegate NxBuildSmoothNormals_66_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxBuildSmoothNormals")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxBuildSmoothNormals_INVOKE(HandleRef classPointer, bool call_explicit, uint nbTris, uint nbVerts, NxVec3[] verts, uint[] dFaces, ushort[] wFaces, NxVec3[] normals, bool flip);
    /// <summary>
    /// Two index arrays are forwarded side by side, dFaces as uint and wFaces as ushort; the
    /// wrapper passes both as given, null included, and decides nothing about which one applies.
    /// normals is pinned if blittable and written in place.
    /// </summary>
    public virtual bool NxBuildSmoothNormals(uint nbTris, uint nbVerts, NxVec3[] verts, uint[] dFaces, ushort[] wFaces, NxVec3[] normals, bool flip) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxBuildSmoothNormals_INVOKE(ClassPointer, doSetFunctionPointers, nbTris, nbVerts, verts, dFaces, wFaces, normals, flip);
    }
    private bool NxBuildSmoothNormals_virtual(uint nbTris, uint nbVerts, NxVec3[] verts, uint[] dFaces, ushort[] wFaces, NxVec3[] normals, bool flip) {
      return NxBuildSmoothNormals(nbTris, nbVerts, verts, dFaces, wFaces, normals, flip);
    }
    private delegate bool NxBuildSmoothNormals_67_delegate(uint nbTris, uint nbVerts, NxVec3[] verts, uint[] dFaces, ushort[] wFaces, NxVec3[] normals);
    private NxBuildSmoothNormals_67_delegate NxBuildSmoothNormals_67_delegatefield = null;
    /// <summary>
    /// The overload without flip binds to the export with the _1 suffix.
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxBuildSmoothNormals_1")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxBuildSmoothNormals_1_INVOKE(HandleRef classPointer, bool call_explicit, uint nbTris, uint nbVerts, NxVec3[] verts, uint[] dFaces, ushort[] wFaces, NxVec3[] normals);
    /// <summary>
    /// Six-argument overload; choosing it by leaving out flip calls a different export, not the
    /// same one with a default value.
    /// </summary>
    public virtual bool NxBuildSmoothNormals(uint nbTris, uint nbVerts, NxVec3[] verts, uint[] dFaces, ushort[] wFaces, NxVec3[] normals) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxBuildSmoothNormals_1_INVOKE(ClassPointer, doSetFunctionPointers, nbTris, nbVerts, verts, dFaces, wFaces, normals);
    }
    private bool NxBuildSmoothNormals_virtual(uint nbTris, uint nbVerts, NxVec3[] verts, uint[] dFaces, ushort[] wFaces, NxVec3[] normals) {
      return NxBuildSmoothNormals(nbTris, nbVerts, verts, dFaces, wFaces, normals);
    }
    private delegate bool NxSweepBoxCapsule_68_delegate(IntPtr box, IntPtr lss, [In] ref NxVec3 dir, float length, [In, Out] ref float min_dist, [In, Out] ref NxVec3 normal);
    private NxSweepBoxCapsule_68_delegate NxSweepBoxCapsule_68_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSweepBoxCapsule")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxSweepBoxCapsule_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef box, HandleRef lss, [In] ref NxVec3 dir, float length, [In, Out] ref float min_dist, [In, Out] ref NxVec3 normal);
    /// <summary>
    /// lss is a capsule wrapper; min_dist and normal are written back alongside the bool result.
    /// </summary>
    public virtual bool NxSweepBoxCapsule(NxBox box, NxCapsule lss, [In] ref NxVec3 dir, float length, [In, Out] ref float min_dist, [In, Out] ref NxVec3 normal) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxSweepBoxCapsule_INVOKE(ClassPointer, doSetFunctionPointers, ((box != null) ? box.ClassPointer : NullRef), ((lss != null) ? lss.ClassPointer : NullRef), ref dir, length, ref min_dist, ref normal);
    }
    private bool NxSweepBoxCapsule_virtual(IntPtr box, IntPtr lss, [In] ref NxVec3 dir, float length, [In, Out] ref float min_dist, [In, Out] ref NxVec3 normal) {
      return NxSweepBoxCapsule(NxBox.GetClass(box), NxCapsule.GetClass(lss), ref dir, length, ref min_dist, ref normal);
    }
    private delegate bool NxSweepBoxSphere_69_delegate(IntPtr box, IntPtr sphere, [In] ref NxVec3 dir, float length, [In, Out] ref float min_dist, [In, Out] ref NxVec3 normal);
    private NxSweepBoxSphere_69_delegate NxSweepBoxSphere_69_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSweepBoxSphere")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxSweepBoxSphere_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef box, HandleRef sphere, [In] ref NxVec3 dir, float length, [In, Out] ref float min_dist, [In, Out] ref NxVec3 normal);
    /// <summary>
    /// Same output pair as NxSweepBoxCapsule, with a sphere wrapper instead of the capsule.
    /// </summary>
    public virtual bool NxSweepBoxSphere(NxBox box, NxSphere sphere, [In] ref NxVec3 dir, float length, [In, Out] ref float min_dist, [In, Out] ref NxVec3 normal) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxSweepBoxSphere_INVOKE(ClassPointer, doSetFunctionPointers, ((box != null) ? box.ClassPointer : NullRef), ((sphere != null) ? sphere.ClassPointer : NullRef), ref dir, length, ref min_dist, ref normal);
    }
    private bool NxSweepBoxSphere_virtual(IntPtr box, IntPtr sphere, [In] ref NxVec3 dir, float length, [In, Out] ref float min_dist, [In, Out] ref NxVec3 normal) {
      return NxSweepBoxSphere(NxBox.GetClass(box), NxSphere.GetClass(sphere), ref dir, length, ref min_dist, ref normal);
    }
    private delegate bool NxSweepCapsuleCapsule_70_delegate(IntPtr lss0, IntPtr lss1, [In] ref NxVec3 dir, float length, [In, Out] ref float min_dist, [In, Out] ref NxVec3 ip, [In, Out] ref NxVec3 normal);
    private NxSweepCapsuleCapsule_70_delegate NxSweepCapsuleCapsule_70_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSweepCapsuleCapsule")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxSweepCapsuleCapsule_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef lss0, HandleRef lss1, [In] ref NxVec3 dir, float length, [In, Out] ref float min_dist, [In, Out] ref NxVec3 ip, [In, Out] ref NxVec3 normal);
    /// <summary>
    /// Adds ip as a third output, placed between min_dist and normal.
    /// </summary>
    public virtual bool NxSweepCapsuleCapsule(NxCapsule lss0, NxCapsule lss1, [In] ref NxVec3 dir, float length, [In, Out] ref float min_dist, [In, Out] ref NxVec3 ip, [In, Out] ref NxVec3 normal) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxSweepCapsuleCapsule_INVOKE(ClassPointer, doSetFunctionPointers, ((lss0 != null) ? lss0.ClassPointer : NullRef), ((lss1 != null) ? lss1.ClassPointer : NullRef), ref dir, length, ref min_dist, ref ip, ref normal);
    }
    private bool NxSweepCapsuleCapsule_virtual(IntPtr lss0, IntPtr lss1, [In] ref NxVec3 dir, float length, [In, Out] ref float min_dist, [In, Out] ref NxVec3 ip, [In, Out] ref NxVec3 normal) {
      return NxSweepCapsuleCapsule(NxCapsule.GetClass(lss0), NxCapsule.GetClass(lss1), ref dir, length, ref min_dist, ref ip, ref normal);
    }
    private delegate bool NxSweepSphereCapsule_71_delegate(IntPtr sphere, IntPtr lss, [In] ref NxVec3 dir, float length, [In, Out] ref float min_dist, [In, Out] ref NxVec3 ip, [In, Out] ref NxVec3 normal);
    private NxSweepSphereCapsule_71_delegate NxSweepSphereCapsule_71_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSweepSphereCapsule")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxSweepSphereCapsule_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef sphere, HandleRef lss, [In] ref NxVec3 dir, float length, [In, Out] ref float min_dist, [In, Out] ref NxVec3 ip, [In, Out] ref NxVec3 normal);
    /// <summary>
    /// Same output order as NxSweepCapsuleCapsule: min_dist, ip, then normal.
    /// </summary>
    public virtual bool NxSweepSphereCapsule(NxSphere sphere, NxCapsule lss, [In] ref NxVec3 dir, float length, [In, Out] ref float min_dist, [In, Out] ref NxVec3 ip, [In, Out] ref NxVec3 normal) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxSweepSphereCapsule_INVOKE(ClassPointer, doSetFunctionPointers, ((sphere != null) ? sphere.ClassPointer : NullRef), ((lss != null) ? lss.ClassPointer : NullRef), ref dir, length, ref min_dist, ref ip, ref normal);
    }
    private bool NxSweepSphereCapsule_virtual(IntPtr sphere, IntPtr lss, [In] ref NxVec3 dir, float length, [In, Out] ref float min_dist, [In, Out] ref NxVec3 ip, [In, Out] ref NxVec3 normal) {
      return NxSweepSphereCapsule(NxSphere.GetClass(sphere), NxCapsule.GetClass(lss), ref dir, length, ref min_dist, ref ip, ref normal);
    }
    private delegate bool NxSweepBoxBox_72_delegate(IntPtr box0, IntPtr box1, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 ip, [In, Out] ref NxVec3 normal, [In, Out] ref float min_dist);
    private NxSweepBoxBox_72_delegate NxSweepBoxBox_72_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSweepBoxBox")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxSweepBoxBox_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef box0, HandleRef box1, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 ip, [In, Out] ref NxVec3 normal, [In, Out] ref float min_dist);
    /// <summary>
    /// The output order differs from the other sweeps: ip, normal, then min_dist last. Callers
    /// matching by position must follow this order.
    /// </summary>
    public virtual bool NxSweepBoxBox(NxBox box0, NxBox box1, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 ip, [In, Out] ref NxVec3 normal, [In, Out] ref float min_dist) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxSweepBoxBox_INVOKE(ClassPointer, doSetFunctionPointers, ((box0 != null) ? box0.ClassPointer : NullRef), ((box1 != null) ? box1.ClassPointer : NullRef), ref dir, length, ref ip, ref normal, ref min_dist);
    }
    private bool NxSweepBoxBox_virtual(IntPtr box0, IntPtr box1, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 ip, [In, Out] ref NxVec3 normal, [In, Out] ref float min_dist) {
      return NxSweepBoxBox(NxBox.GetClass(box0), NxBox.GetClass(box1), ref dir, length, ref ip, ref normal, ref min_dist);
    }
    private delegate bool NxSweepBoxTriangles_73_delegate(uint nb_tris, IntPtr triangles, IntPtr edge_triangles, uint[] edge_flags, IntPtr box, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 hit, [In, Out] ref NxVec3 normal, [In, Out] ref float d, [In, Out] ref uint index, uint[] cachedIndex);
    private NxSweepBoxTriangles_73_delegate NxSweepBoxTriangles_73_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSweepBoxTriangles")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxSweepBoxTriangles_INVOKE(HandleRef classPointer, bool call_explicit, uint nb_tris, HandleRef triangles, HandleRef edge_triangles, uint[] edge_flags, HandleRef box, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 hit, [In, Out] ref NxVec3 normal, [In, Out] ref float d, [In, Out] ref uint index, uint[] cachedIndex);
    /// <summary>
    /// triangles and edge_triangles are single NxTriangle wrappers, so only one native pointer each
    /// crosses for what nb_tris counts. edge_flags and cachedIndex are uint arrays, pinned for the
    /// call, and index is written back.
    /// </summary>
    public virtual bool NxSweepBoxTriangles(uint nb_tris, NxTriangle triangles, NxTriangle edge_triangles, uint[] edge_flags, NxBounds3 box, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 hit, [In, Out] ref NxVec3 normal, [In, Out] ref float d, [In, Out] ref uint index, uint[] cachedIndex) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxSweepBoxTriangles_INVOKE(ClassPointer, doSetFunctionPointers, nb_tris, ((triangles != null) ? triangles.ClassPointer : NullRef), ((edge_triangles != null) ? edge_triangles.ClassPointer : NullRef), edge_flags, ((box != null) ? box.ClassPointer : NullRef), ref dir, length, ref hit, ref normal, ref d, ref index, cachedIndex);
    }
    private bool NxSweepBoxTriangles_virtual(uint nb_tris, IntPtr triangles, IntPtr edge_triangles, uint[] edge_flags, IntPtr box, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 hit, [In, Out] ref NxVec3 normal, [In, Out] ref float d, [In, Out] ref uint index, uint[] cachedIndex) {
      return NxSweepBoxTriangles(nb_tris, NxTriangle.GetClass(triangles), NxTriangle.GetClass(edge_triangles), edge_flags, NxBounds3.GetClass(box), ref dir, length, ref hit, ref normal, ref d, ref index, cachedIndex);
    }
    private delegate bool NxSweepBoxTriangles_74_delegate(uint nb_tris, IntPtr triangles, IntPtr edge_triangles, uint[] edge_flags, IntPtr box, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 hit, [In, Out] ref NxVec3 normal, [In, Out] ref float d, [In, Out] ref uint index);
    private NxSweepBoxTriangles_74_delegate NxSweepBoxTriangles_74_delegatefield = null;
    /// <summary>
    /// The overload without cachedIndex binds to the _1 export.
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSweepBoxTriangles_1")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxSweepBoxTriangles_1_INVOKE(HandleRef classPointer, bool call_explicit, uint nb_tris, HandleRef triangles, HandleRef edge_triangles, uint[] edge_flags, HandleRef box, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 hit, [In, Out] ref NxVec3 normal, [In, Out] ref float d, [In, Out] ref uint index);
    /// <summary>
    /// Eleven-argument overload; omitting cachedIndex selects the _1 export rather than passing a
    /// null array to the other one.
    /// </summary>
    public virtual bool NxSweepBoxTriangles(uint nb_tris, NxTriangle triangles, NxTriangle edge_triangles, uint[] edge_flags, NxBounds3 box, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 hit, [In, Out] ref NxVec3 normal, [In, Out] ref float d, [In, Out] ref uint index) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxSweepBoxTriangles_1_INVOKE(ClassPointer, doSetFunctionPointers, nb_tris, ((triangles != null) ? triangles.ClassPointer : NullRef), ((edge_triangles != null) ? edge_triangles.ClassPointer : NullRef), edge_flags, ((box != null) ? box.ClassPointer : NullRef), ref dir, length, ref hit, ref normal, ref d, ref index);
    }
    private bool NxSweepBoxTriangles_virtual(uint nb_tris, IntPtr triangles, IntPtr edge_triangles, uint[] edge_flags, IntPtr box, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 hit, [In, Out] ref NxVec3 normal, [In, Out] ref float d, [In, Out] ref uint index) {
      return NxSweepBoxTriangles(nb_tris, NxTriangle.GetClass(triangles), NxTriangle.GetClass(edge_triangles), edge_flags, NxBounds3.GetClass(box), ref dir, length, ref hit, ref normal, ref d, ref index);
    }
    private delegate bool NxSweepCapsuleTriangles_75_delegate(uint up_direction, uint nb_tris, IntPtr triangles, uint[] edge_flags, [In] ref NxVec3 center, float radius, float height, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 hit, [In, Out] ref NxVec3 normal, [In, Out] ref float d, [In, Out] ref uint index, uint[] cachedIndex);
    private NxSweepCapsuleTriangles_75_delegate NxSweepCapsuleTriangles_75_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSweepCapsuleTriangles")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxSweepCapsuleTriangles_INVOKE(HandleRef classPointer, bool call_explicit, uint up_direction, uint nb_tris, HandleRef triangles, uint[] edge_flags, [In] ref NxVec3 center, float radius, float height, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 hit, [In, Out] ref NxVec3 normal, [In, Out] ref float d, [In, Out] ref uint index, uint[] cachedIndex);
    /// <summary>
    /// up_direction and nb_tris come first as uints; the capsule is described by center, radius and
    /// height rather than a wrapper. hit, normal, d and index are written back.
    /// </summary>
    public virtual bool NxSweepCapsuleTriangles(uint up_direction, uint nb_tris, NxTriangle triangles, uint[] edge_flags, [In] ref NxVec3 center, float radius, float height, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 hit, [In, Out] ref NxVec3 normal, [In, Out] ref float d, [In, Out] ref uint index, uint[] cachedIndex) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxSweepCapsuleTriangles_INVOKE(ClassPointer, doSetFunctionPointers, up_direction, nb_tris, ((triangles != null) ? triangles.ClassPointer : NullRef), edge_flags, ref center, radius, height, ref dir, length, ref hit, ref normal, ref d, ref index, cachedIndex);
    }
    private bool NxSweepCapsuleTriangles_virtual(uint up_direction, uint nb_tris, IntPtr triangles, uint[] edge_flags, [In] ref NxVec3 center, float radius, float height, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 hit, [In, Out] ref NxVec3 normal, [In, Out] ref float d, [In, Out] ref uint index, uint[] cachedIndex) {
      return NxSweepCapsuleTriangles(up_direction, nb_tris, NxTriangle.GetClass(triangles), edge_flags, ref center, radius, height, ref dir, length, ref hit, ref normal, ref d, ref index, cachedIndex);
    }
    private delegate bool NxSweepCapsuleTriangles_76_delegate(uint up_direction, uint nb_tris, IntPtr triangles, uint[] edge_flags, [In] ref NxVec3 center, float radius, float height, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 hit, [In, Out] ref NxVec3 normal, [In, Out] ref float d, [In, Out] ref uint index);
    private NxSweepCapsuleTriangles_76_delegate NxSweepCapsuleTriangles_76_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSweepCapsuleTriangles_1")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern bool NxUtilLib_NxSweepCapsuleTriangles_1_INVOKE(HandleRef classPointer, bool call_explicit, uint up_direction, uint nb_tris, HandleRef triangles, uint[] edge_flags, [In] ref NxVec3 center, float radius, float height, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 hit, [In, Out] ref NxVec3 normal, [In, Out] ref float d, [In, Out] ref uint index);
    /// <summary>
    /// Overload without cachedIndex, bound to the _1 export, with the same outputs.
    /// </summary>
    public virtual bool NxSweepCapsuleTriangles(uint up_direction, uint nb_tris, NxTriangle triangles, uint[] edge_flags, [In] ref NxVec3 center, float radius, float height, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 hit, [In, Out] ref NxVec3 normal, [In, Out] ref float d, [In, Out] ref uint index) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxSweepCapsuleTriangles_1_INVOKE(ClassPointer, doSetFunctionPointers, up_direction, nb_tris, ((triangles != null) ? triangles.ClassPointer : NullRef), edge_flags, ref center, radius, height, ref dir, length, ref hit, ref normal, ref d, ref index);
    }
    private bool NxSweepCapsuleTriangles_virtual(uint up_direction, uint nb_tris, IntPtr triangles, uint[] edge_flags, [In] ref NxVec3 center, float radius, float height, [In] ref NxVec3 dir, float length, [In, Out] ref NxVec3 hit, [In, Out] ref NxVec3 normal, [In, Out] ref float d, [In, Out] ref uint index) {
      return NxSweepCapsuleTriangles(up_direction, nb_tris, NxTriangle.GetClass(triangles), edge_flags, ref center, radius, height, ref dir, length, ref hit, ref normal, ref d, ref index);
    }
    private delegate float NxPointOBBSqrDist_77_delegate([In] ref NxVec3 point, [In] ref NxVec3 center, [In] ref NxVec3 extents, [In] ref NxMat33 rot, NxVec3[] @params);
    private NxPointOBBSqrDist_77_delegate NxPointOBBSqrDist_77_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxPointOBBSqrDist")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern float NxUtilLib_NxPointOBBSqrDist_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 point, [In] ref NxVec3 center, [In] ref NxVec3 extents, [In] ref NxMat33 rot, NxVec3[] @params);
    /// <summary>
    /// The @ prefix only escapes the C# keyword params; the argument itself is an ordinary NxVec3
    /// array passed after the four input-only references.
    /// </summary>
    public virtual float NxPointOBBSqrDist([In] ref NxVec3 point, [In] ref NxVec3 center, [In] ref NxVec3 extents, [In] ref NxMat33 rot, NxVec3[] @params) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxPointOBBSqrDist_INVOKE(ClassPointer, doSetFunctionPointers, ref point, ref center, ref extents, ref rot, @params);
    }
    private float NxPointOBBSqrDist_virtual([In] ref NxVec3 point, [In] ref NxVec3 center, [In] ref NxVec3 extents, [In] ref NxMat33 rot, NxVec3[] @params) {
      return NxPointOBBSqrDist(ref point, ref center, ref extents, ref rot, @params);
    }
    private delegate float NxSegmentOBBSqrDist_78_delegate(IntPtr segment, [In] ref NxVec3 c0, [In] ref NxVec3 e0, [In] ref NxMat33 r0, float[] t, NxVec3[] p);
    private NxSegmentOBBSqrDist_78_delegate NxSegmentOBBSqrDist_78_delegatefield = null;
    [DllImport("PhysX.dll", EntryPoint="NxUtilLib_NxSegmentOBBSqrDist")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern float NxUtilLib_NxSegmentOBBSqrDist_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef segment, [In] ref NxVec3 c0, [In] ref NxVec3 e0, [In] ref NxMat33 r0, float[] t, NxVec3[] p);
    /// <summary>
    /// t and p are arrays forwarded unchecked; the segment is a wrapper, the box is given as c0, e0
    /// and r0.
    /// </summary>
    public virtual float NxSegmentOBBSqrDist(NxSegment segment, [In] ref NxVec3 c0, [In] ref NxVec3 e0, [In] ref NxMat33 r0, float[] t, NxVec3[] p) {
      if(doSetFunctionPointers) {
        throw new NotSupportedException("Cannot call abstract base member");
      }
      return NxUtilLib_NxSegmentOBBSqrDist_INVOKE(ClassPointer, doSetFunctionPointers, ((segment != null) ? segment.ClassPointer : NullRef), ref c0, ref e0, ref r0, t, p);
    }
    private float NxSegmentOBBSqrDist_virtual(IntPtr segment, [In] ref NxVec3 c0, [In] ref NxVec3 e0, [In] ref NxMat33 r0, float[] t, NxVec3[] p) {
      return NxSegmentOBBSqrDist(NxSegment.GetClass(segment), ref c0, ref e0, ref r0, t, p);
    }
    /// <summary>
    /// Creates the native object. do_override tells the native side whether this object will
    /// receive a function pointer table from managed code.
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint="new_NxUtilLib")]
    [System.Security.SuppressUnmanagedCodeSecurity() ]
    private static extern IntPtr new_NxUtilLib_INVOKE(bool do_override);
    /// <summary>
    /// Wraps an existing native pointer without creating anything native; GetClass uses this path
    /// when it has no live wrapper for a pointer.
    /// </summary>
    internal NxUtilLib(IntPtr ptr) : 
            base(ptr) {
    }
    /// <summary>
    /// Starts from a zero pointer, then creates the native object itself.
    /// </summary>
    protected NxUtilLib() : 
            base(IntPtr.Zero) {
      // Requests finalization for this object again in case SuppressFinalize was applied to it
      // earlier, so it stays eligible for its finalizer once the native object is attached below.
      GC.ReRegisterForFinalize(this);
      // The exact-type test separates plain instances from subclasses. Only a subclass takes this
      // branch and gets override mode.
      if((this.GetType() != typeof(NxUtilLib))) {
        // Set before the native object is created, so new_NxUtilLib_INVOKE receives true and every
        // base method from then on throws.
        doSetFunctionPointers = true;
        // SetPointer must run before set_pointers_INVOKE, because the latter reads ClassPointer.
        // SetPointer also records this wrapper in database.
        SetPointer(new_NxUtilLib_INVOKE(doSetFunctionPointers));
        // CreateFunctionPointers is virtual and is called from a constructor, so an override in a
        // further derived class runs before that class's own constructor body.
        IntPtr[] function_pointers = CreateFunctionPointers().ToArray();
        // The array and its length go to the native side together. The entries are identified only
        // by position, so their order in CreateFunctionPointers is the contract.
        DoxyBindObject.set_pointers_INVOKE(ClassPointer, function_pointers, function_pointers.Length);
      }
      else {
        // Plain instances pass doSetFunctionPointers as it stands, register no callbacks, and use
        // only the outward calls.
        SetPointer(new_NxUtilLib_INVOKE(doSetFunctionPointers));
      }
    }
    /// <summary>
    /// Static and shared by every NxUtilLib instance, keyed by native pointer. WeakReference values
    /// let wrappers be collected even while their entry remains.
    /// </summary>
    static private Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
    protected override void SetPointer(IntPtr ptr) {
      base.SetPointer(ptr);
      // The indexer replaces any existing entry for the same pointer instead of throwing, so the
      // most recently set wrapper wins.
      NxUtilLib.database[ptr] = new WeakReference(this);
    }
    public override void Dispose() {
      // Removes the entry before the base Dispose runs, using ClassPointer.Handle as the key; it
      // only finds the entry when that handle equals the pointer SetPointer recorded.
      NxUtilLib.database.Remove(ClassPointer.Handle);
      base.Dispose();
    }
    static public NxUtilLib GetClass(IntPtr ptr) {
      // A zero pointer always maps to null, so an entry keyed by zero is never returned.
      if((ptr == IntPtr.Zero)) {
        return null;
      }
      WeakReference wr;
      // Returns the cached wrapper only when its target is still alive. A dead weak reference
      // falls through to building a new wrapper.
      if((NxUtilLib.database.TryGetValue(ptr, out wr) && wr.IsAlive)) {
        return ((NxUtilLib)(wr.Target));
      }
      // This method adds no entry to database for the new wrapper itself.
      return new NxUtilLib(ptr);
    }
    /// <summary>
    /// Builds the callback table. The base class's entries come first, then the entries for this
    /// class in the order of their numeric suffixes, 0 to 78. With N base entries, the array holds
    /// N plus 79 pointers, and NxIntChop, suffix 23, sits at index N+23.
    /// </summary>
    protected override List<IntPtr> CreateFunctionPointers() {
      List<IntPtr> functionPointers = base.CreateFunctionPointers();
      // Each pair of statements first stores the delegate in its field, keeping it reachable, then
      // appends its native function pointer. Keeping the store ahead of the conversion ties the
      // thunk's lifetime to this wrapper.
      NxBoxContainsPoint_0_delegatefield = new NxBoxContainsPoint_0_delegate(this.NxBoxContainsPoint_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxBoxContainsPoint_0_delegatefield));
      NxCreateBox_1_delegatefield = new NxCreateBox_1_delegate(this.NxCreateBox_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxCreateBox_1_delegatefield));
      NxComputeBoxPlanes_2_delegatefield = new NxComputeBoxPlanes_2_delegate(this.NxComputeBoxPlanes_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeBoxPlanes_2_delegatefield));
      NxComputeBoxPoints_3_delegatefield = new NxComputeBoxPoints_3_delegate(this.NxComputeBoxPoints_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeBoxPoints_3_delegatefield));
      NxComputeBoxVertexNormals_4_delegatefield = new NxComputeBoxVertexNormals_4_delegate(this.NxComputeBoxVertexNormals_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeBoxVertexNormals_4_delegatefield));
      NxGetBoxEdges_5_delegatefield = new NxGetBoxEdges_5_delegate(this.NxGetBoxEdges_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxGetBoxEdges_5_delegatefield));
      NxGetBoxEdgesAxes_6_delegatefield = new NxGetBoxEdgesAxes_6_delegate(this.NxGetBoxEdgesAxes_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxGetBoxEdgesAxes_6_delegatefield));
      NxGetBoxTriangles_7_delegatefield = new NxGetBoxTriangles_7_delegate(this.NxGetBoxTriangles_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxGetBoxTriangles_7_delegatefield));
      NxGetBoxLocalEdgeNormals_8_delegatefield = new NxGetBoxLocalEdgeNormals_8_delegate(this.NxGetBoxLocalEdgeNormals_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxGetBoxLocalEdgeNormals_8_delegatefield));
      NxComputeBoxWorldEdgeNormal_9_delegatefield = new NxComputeBoxWorldEdgeNormal_9_delegate(this.NxComputeBoxWorldEdgeNormal_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeBoxWorldEdgeNormal_9_delegatefield));
      NxComputeCapsuleAroundBox_10_delegatefield = new NxComputeCapsuleAroundBox_10_delegate(this.NxComputeCapsuleAroundBox_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeCapsuleAroundBox_10_delegatefield));
      NxIsBoxAInsideBoxB_11_delegatefield = new NxIsBoxAInsideBoxB_11_delegate(this.NxIsBoxAInsideBoxB_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxIsBoxAInsideBoxB_11_delegatefield));
      NxGetBoxQuads_12_delegatefield = new NxGetBoxQuads_12_delegate(this.NxGetBoxQuads_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxGetBoxQuads_12_delegatefield));
      NxBoxVertexToQuad_13_delegatefield = new NxBoxVertexToQuad_13_delegate(this.NxBoxVertexToQuad_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxBoxVertexToQuad_13_delegatefield));
      NxComputeBoxAroundCapsule_14_delegatefield = new NxComputeBoxAroundCapsule_14_delegate(this.NxComputeBoxAroundCapsule_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeBoxAroundCapsule_14_delegatefield));
      // Entries 15 to 21 are the parameterless routines; an entry inserted anywhere earlier would
      // shift every later slot the native side expects.
      NxSetFPUPrecision24_15_delegatefield = new NxSetFPUPrecision24_15_delegate(this.NxSetFPUPrecision24_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSetFPUPrecision24_15_delegatefield));
      NxSetFPUPrecision53_16_delegatefield = new NxSetFPUPrecision53_16_delegate(this.NxSetFPUPrecision53_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSetFPUPrecision53_16_delegatefield));
      NxSetFPUPrecision64_17_delegatefield = new NxSetFPUPrecision64_17_delegate(this.NxSetFPUPrecision64_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSetFPUPrecision64_17_delegatefield));
      NxSetFPURoundingChop_18_delegatefield = new NxSetFPURoundingChop_18_delegate(this.NxSetFPURoundingChop_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSetFPURoundingChop_18_delegatefield));
      NxSetFPURoundingUp_19_delegatefield = new NxSetFPURoundingUp_19_delegate(this.NxSetFPURoundingUp_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSetFPURoundingUp_19_delegatefield));
      NxSetFPURoundingDown_20_delegatefield = new NxSetFPURoundingDown_20_delegate(this.NxSetFPURoundingDown_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSetFPURoundingDown_20_delegatefield));
      NxSetFPURoundingNear_21_delegatefield = new NxSetFPURoundingNear_21_delegate(this.NxSetFPURoundingNear_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSetFPURoundingNear_21_delegatefield));
      NxSetFPUExceptions_22_delegatefield = new NxSetFPUExceptions_22_delegate(this.NxSetFPUExceptions_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSetFPUExceptions_22_delegatefield));
      NxIntChop_23_delegatefield = new NxIntChop_23_delegate(this.NxIntChop_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxIntChop_23_delegatefield));
      NxIntFloor_24_delegatefield = new NxIntFloor_24_delegate(this.NxIntFloor_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxIntFloor_24_delegatefield));
      NxIntCeil_25_delegatefield = new NxIntCeil_25_delegate(this.NxIntCeil_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxIntCeil_25_delegatefield));
      NxComputeDistanceSquared_26_delegatefield = new NxComputeDistanceSquared_26_delegate(this.NxComputeDistanceSquared_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeDistanceSquared_26_delegatefield));
      NxComputeSquareDistance_27_delegatefield = new NxComputeSquareDistance_27_delegate(this.NxComputeSquareDistance_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeSquareDistance_27_delegatefield));
      NxComputeSphere_28_delegatefield = new NxComputeSphere_28_delegate(this.NxComputeSphere_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeSphere_28_delegatefield));
      NxFastComputeSphere_29_delegatefield = new NxFastComputeSphere_29_delegate(this.NxFastComputeSphere_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxFastComputeSphere_29_delegatefield));
      NxMergeSpheres_30_delegatefield = new NxMergeSpheres_30_delegate(this.NxMergeSpheres_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxMergeSpheres_30_delegatefield));
      NxNormalToTangents_31_delegatefield = new NxNormalToTangents_31_delegate(this.NxNormalToTangents_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxNormalToTangents_31_delegatefield));
      NxDiagonalizeInertiaTensor_32_delegatefield = new NxDiagonalizeInertiaTensor_32_delegate(this.NxDiagonalizeInertiaTensor_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxDiagonalizeInertiaTensor_32_delegatefield));
      NxFindRotationMatrix_33_delegatefield = new NxFindRotationMatrix_33_delegate(this.NxFindRotationMatrix_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxFindRotationMatrix_33_delegatefield));
      NxComputeBounds_34_delegatefield = new NxComputeBounds_34_delegate(this.NxComputeBounds_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeBounds_34_delegatefield));
      NxCrc32_35_delegatefield = new NxCrc32_35_delegate(this.NxCrc32_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxCrc32_35_delegatefield));
      NxComputeSphereMass_36_delegatefield = new NxComputeSphereMass_36_delegate(this.NxComputeSphereMass_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeSphereMass_36_delegatefield));
      NxComputeSphereDensity_37_delegatefield = new NxComputeSphereDensity_37_delegate(this.NxComputeSphereDensity_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeSphereDensity_37_delegatefield));
      NxComputeBoxMass_38_delegatefield = new NxComputeBoxMass_38_delegate(this.NxComputeBoxMass_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeBoxMass_38_delegatefield));
      NxComputeBoxDensity_39_delegatefield = new NxComputeBoxDensity_39_delegate(this.NxComputeBoxDensity_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeBoxDensity_39_delegatefield));
      NxComputeEllipsoidMass_40_delegatefield = new NxComputeEllipsoidMass_40_delegate(this.NxComputeEllipsoidMass_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeEllipsoidMass_40_delegatefield));
      NxComputeEllipsoidDensity_41_delegatefield = new NxComputeEllipsoidDensity_41_delegate(this.NxComputeEllipsoidDensity_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeEllipsoidDensity_41_delegatefield));
      NxComputeCylinderMass_42_delegatefield = new NxComputeCylinderMass_42_delegate(this.NxComputeCylinderMass_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeCylinderMass_42_delegatefield));
      NxComputeCylinderDensity_43_delegatefield = new NxComputeCylinderDensity_43_delegate(this.NxComputeCylinderDensity_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeCylinderDensity_43_delegatefield));
      NxComputeConeMass_44_delegatefield = new NxComputeConeMass_44_delegate(this.NxComputeConeMass_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeConeMass_44_delegatefield));
      NxComputeConeDensity_45_delegatefield = new NxComputeConeDensity_45_delegate(this.NxComputeConeDensity_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeConeDensity_45_delegatefield));
      NxComputeBoxInertiaTensor_46_delegatefield = new NxComputeBoxInertiaTensor_46_delegate(this.NxComputeBoxInertiaTensor_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeBoxInertiaTensor_46_delegatefield));
      NxComputeSphereInertiaTensor_47_delegatefield = new NxComputeSphereInertiaTensor_47_delegate(this.NxComputeSphereInertiaTensor_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxComputeSphereInertiaTensor_47_delegatefield));
      NxJointDesc_SetGlobalAnchor_48_delegatefield = new NxJointDesc_SetGlobalAnchor_48_delegate(this.NxJointDesc_SetGlobalAnchor_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxJointDesc_SetGlobalAnchor_48_delegatefield));
      NxJointDesc_SetGlobalAxis_49_delegatefield = new NxJointDesc_SetGlobalAxis_49_delegate(this.NxJointDesc_SetGlobalAxis_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxJointDesc_SetGlobalAxis_49_delegatefield));
      NxBoxBoxIntersect_50_delegatefield = new NxBoxBoxIntersect_50_delegate(this.NxBoxBoxIntersect_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxBoxBoxIntersect_50_delegatefield));
      NxTriBoxIntersect_51_delegatefield = new NxTriBoxIntersect_51_delegate(this.NxTriBoxIntersect_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxTriBoxIntersect_51_delegatefield));
      NxSeparatingAxis_52_delegatefield = new NxSeparatingAxis_52_delegate(this.NxSeparatingAxis_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSeparatingAxis_52_delegatefield));
      // The same method group name NxSeparatingAxis_virtual serves both this entry and the
      // previous one; the delegate type picks the six- or seven-argument bridge.
      NxSeparatingAxis_53_delegatefield = new NxSeparatingAxis_53_delegate(this.NxSeparatingAxis_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSeparatingAxis_53_delegatefield));
      NxSegmentPlaneIntersect_54_delegatefield = new NxSegmentPlaneIntersect_54_delegate(this.NxSegmentPlaneIntersect_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSegmentPlaneIntersect_54_delegatefield));
      NxRayPlaneIntersect_55_delegatefield = new NxRayPlaneIntersect_55_delegate(this.NxRayPlaneIntersect_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxRayPlaneIntersect_55_delegatefield));
      NxRaySphereIntersect_56_delegatefield = new NxRaySphereIntersect_56_delegate(this.NxRaySphereIntersect_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxRaySphereIntersect_56_delegatefield));
      NxSegmentBoxIntersect_57_delegatefield = new NxSegmentBoxIntersect_57_delegate(this.NxSegmentBoxIntersect_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSegmentBoxIntersect_57_delegatefield));
      NxRayAABBIntersect_58_delegatefield = new NxRayAABBIntersect_58_delegate(this.NxRayAABBIntersect_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxRayAABBIntersect_58_delegatefield));
      NxRayAABBIntersect2_59_delegatefield = new NxRayAABBIntersect2_59_delegate(this.NxRayAABBIntersect2_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxRayAABBIntersect2_59_delegatefield));
      NxSegmentOBBIntersect_60_delegatefield = new NxSegmentOBBIntersect_60_delegate(this.NxSegmentOBBIntersect_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSegmentOBBIntersect_60_delegatefield));
      NxSegmentAABBIntersect_61_delegatefield = new NxSegmentAABBIntersect_61_delegate(this.NxSegmentAABBIntersect_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSegmentAABBIntersect_61_delegatefield));
      NxRayOBBIntersect_62_delegatefield = new NxRayOBBIntersect_62_delegate(this.NxRayOBBIntersect_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxRayOBBIntersect_62_delegatefield));
      NxRayCapsuleIntersect_63_delegatefield = new NxRayCapsuleIntersect_63_delegate(this.NxRayCapsuleIntersect_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxRayCapsuleIntersect_63_delegatefield));
      NxSweptSpheresIntersect_64_delegatefield = new NxSweptSpheresIntersect_64_delegate(this.NxSweptSpheresIntersect_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSweptSpheresIntersect_64_delegatefield));
      NxRayTriIntersect_65_delegatefield = new NxRayTriIntersect_65_delegate(this.NxRayTriIntersect_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxRayTriIntersect_65_delegatefield));
      NxBuildSmoothNormals_66_delegatefield = new NxBuildSmoothNormals_66_delegate(this.NxBuildSmoothNormals_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxBuildSmoothNormals_66_delegatefield));
      // As with the NxSeparatingAxis pair, the delegate type chooses between the two
      // NxBuildSmoothNormals_virtual overloads.
      NxBuildSmoothNormals_67_delegatefield = new NxBuildSmoothNormals_67_delegate(this.NxBuildSmoothNormals_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxBuildSmoothNormals_67_delegatefield));
      NxSweepBoxCapsule_68_delegatefield = new NxSweepBoxCapsule_68_delegate(this.NxSweepBoxCapsule_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSweepBoxCapsule_68_delegatefield));
      NxSweepBoxSphere_69_delegatefield = new NxSweepBoxSphere_69_delegate(this.NxSweepBoxSphere_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSweepBoxSphere_69_delegatefield));
      NxSweepCapsuleCapsule_70_delegatefield = new NxSweepCapsuleCapsule_70_delegate(this.NxSweepCapsuleCapsule_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSweepCapsuleCapsule_70_delegatefield));
      NxSweepSphereCapsule_71_delegatefield = new NxSweepSphereCapsule_71_delegate(this.NxSweepSphereCapsule_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSweepSphereCapsule_71_delegatefield));
      NxSweepBoxBox_72_delegatefield = new NxSweepBoxBox_72_delegate(this.NxSweepBoxBox_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSweepBoxBox_72_delegatefield));
      NxSweepBoxTriangles_73_delegatefield = new NxSweepBoxTriangles_73_delegate(this.NxSweepBoxTriangles_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSweepBoxTriangles_73_delegatefield));
      // The delegate type selects the NxSweepBoxTriangles_virtual overload without cachedIndex for
      // this slot.
      NxSweepBoxTriangles_74_delegatefield = new NxSweepBoxTriangles_74_delegate(this.NxSweepBoxTriangles_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSweepBoxTriangles_74_delegatefield));
      NxSweepCapsuleTriangles_75_delegatefield = new NxSweepCapsuleTriangles_75_delegate(this.NxSweepCapsuleTriangles_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSweepCapsuleTriangles_75_delegatefield));
      // The delegate type selects the NxSweepCapsuleTriangles_virtual overload without
      // cachedIndex.
      NxSweepCapsuleTriangles_76_delegatefield = new NxSweepCapsuleTriangles_76_delegate(this.NxSweepCapsuleTriangles_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSweepCapsuleTriangles_76_delegatefield));
      NxPointOBBSqrDist_77_delegatefield = new NxPointOBBSqrDist_77_delegate(this.NxPointOBBSqrDist_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxPointOBBSqrDist_77_delegatefield));
      NxSegmentOBBSqrDist_78_delegatefield = new NxSegmentOBBSqrDist_78_delegate(this.NxSegmentOBBSqrDist_virtual);
      functionPointers.Add(Marshal.GetFunctionPointerForDelegate(NxSegmentOBBSqrDist_78_delegatefield));
      // The returned list becomes the array passed to set_pointers_INVOKE in the constructor; a
      // derived override that appends its own entries adds them after these 79.
      return functionPointers;
    }
  }
}
