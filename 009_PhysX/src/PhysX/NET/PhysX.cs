/*
 * Wraps three native PhysX objects so managed code can use them through P/Invoke: an output stream
 * for errors, assert violations and messages, a sweep-query hit record, and a sphere force-field
 * shape. Each class keeps a static map from native pointer to a weak reference, so GetClass
 * returns the live wrapper already registered for a pointer, or else builds a new one. The output
 * stream and the sphere shape can be subclassed in managed code. Their protected constructor then
 * creates the native object in override mode, turns the private *_virtual methods into delegates,
 * and passes those function pointers to native code. Calls made on the native side then run back
 * into the managed overrides.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
namespace PhysX.NET {
  /// <summary>
  /// Managed wrapper for the native output stream; subclass it and override reportError,
  /// reportAssertViolation and print to receive native diagnostics in managed code.
  /// </summary>
  public class NxUserOutputStream : DoxyBindObject {
    /// <summary>
    /// Each delegate type mirrors the managed side of one native callback, and its field holds the
    /// one instance whose function pointer was handed to native code.
    /// </summary>
    private delegate void reportError_0_delegate(NxErrorCode code,string message,string file,int line);
    /// <summary>
    /// The field keeps the delegate reachable; a pointer from GetFunctionPointerForDelegate does
    /// not keep its delegate alive, so without the field the delegate could be collected while
    /// native code still calls it.
    /// </summary>
    private reportError_0_delegate reportError_0_delegatefield;
    private delegate NxAssertResponse reportAssertViolation_1_delegate(string message,string file,int line);
    private reportAssertViolation_1_delegate reportAssertViolation_1_delegatefield;
    private delegate void print_2_delegate(string message);
    private print_2_delegate print_2_delegatefield;
    /// <summary>
    /// The bool argument receives doSetFunctionPointers, so the native side learns whether this
    /// instance was built in override mode.
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "NxUserOutputStream_reportError")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern void NxUserOutputStream_reportError_INVOKE(System.Runtime.InteropServices.HandleRef classPointer,bool call_explicit,NxErrorCode code,string message,string file,int line);
    [DllImport("PhysX.dll", EntryPoint = "NxUserOutputStream_reportAssertViolation")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern NxAssertResponse NxUserOutputStream_reportAssertViolation_INVOKE(System.Runtime.InteropServices.HandleRef classPointer,bool call_explicit,string message,string file,int line);
    [DllImport("PhysX.dll", EntryPoint = "NxUserOutputStream_print")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern void NxUserOutputStream_print_INVOKE(System.Runtime.InteropServices.HandleRef classPointer,bool call_explicit,string message);
    /// <summary>
    /// do_override is true only when a managed subclass is being constructed; see the protected
    /// constructor.
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "new_NxUserOutputStream")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern System.IntPtr new_NxUserOutputStream_INVOKE(bool do_override);
    /// <summary>
    /// Wraps a pointer the caller already holds, without creating a native object; GetClass uses
    /// this for pointers it has no live wrapper for.
    /// </summary>
    internal NxUserOutputStream(System.IntPtr ptr) : base(ptr) {
    }
    /// <summary>
    /// For a plain instance this forwards to the native implementation; in override mode the base
    /// body throws, so a subclass must override this method rather than call base.reportError.
    /// </summary>
    public virtual void reportError(NxErrorCode code,string message,string file,int line) {
      if (this.doSetFunctionPointers) {
        throw new System.NotSupportedException("Cannot call abstract base member");
      }
      NxUserOutputStream_reportError_INVOKE(this.ClassPointer,this.doSetFunctionPointers,code,message,file,line);
    }
    /// <summary>
    /// Target of the delegate handed to native code: the native callback lands here and the virtual
    /// call dispatches to the subclass override.
    /// </summary>
    private void reportError_virtual(NxErrorCode code,string message,string file,int line) {
      this.reportError(code,message,file,line);
    }
    /// <summary>
    /// Returns the native NxAssertResponse unchanged; the same override-mode rule as reportError
    /// applies.
    /// </summary>
    public virtual NxAssertResponse reportAssertViolation(string message,string file,int line) {
      if (this.doSetFunctionPointers) {
        throw new System.NotSupportedException("Cannot call abstract base member");
      }
      return NxUserOutputStream_reportAssertViolation_INVOKE(this.ClassPointer,this.doSetFunctionPointers,message,file,line);
    }
    /// <summary>
    /// Native assert callbacks come through here, so a subclass override's return value is what
    /// native code receives.
    /// </summary>
    private NxAssertResponse reportAssertViolation_virtual(string message,string file,int line) {
      return this.reportAssertViolation(message,file,line);
    }
    /// <summary>
    /// Same override-mode rule as reportError: a subclass must override print or calls throw.
    /// </summary>
    public virtual void print(string message) {
      if (this.doSetFunctionPointers) {
        throw new System.NotSupportedException("Cannot call abstract base member");
      }
      NxUserOutputStream_print_INVOKE(this.ClassPointer,this.doSetFunctionPointers,message);
    }
    private void print_virtual(string message) {
      this.print(message);
    }
    /// <summary>
    /// Starts with a zero pointer and sets the real one below, because the native object must be
    /// created before its pointer can be registered.
    /// </summary>
    protected NxUserOutputStream() : base(System.IntPtr.Zero) {
      System.GC.ReRegisterForFinalize(this);
      // Only a derived type enters override mode; for example, with class MyStream :
      // NxUserOutputStream, GetType() is MyStream, so callbacks are installed, while a direct
      // NxUserOutputStream uses the native behaviour.
      if ((this.GetType() != typeof(NxUserOutputStream))) {
        this.doSetFunctionPointers = true;
        // SetPointer has to run before set_pointers_INVOKE, because that call reads ClassPointer,
        // which is only valid once the native object exists.
        this.SetPointer(new_NxUserOutputStream_INVOKE(this.doSetFunctionPointers));
        // The list order is the order native code reads the pointers in: the base class's entries
        // first, then this class's entries in the order CreateFunctionPointers appends them.
        System.IntPtr[] intPtrArray = this.CreateFunctionPointers().ToArray();
        set_pointers_INVOKE(this.ClassPointer,intPtrArray,intPtrArray.Length);
      }
      else {
        this.SetPointer(new_NxUserOutputStream_INVOKE(this.doSetFunctionPointers));
      }
    }
    /// <summary>
    /// Registers this wrapper under its native pointer, so later GetClass calls for the same
    /// pointer return this object instead of building a new one.
    /// </summary>
    protected override void SetPointer(System.IntPtr ptr) {
      base.SetPointer(ptr);
      database[ptr] = new System.WeakReference(this);
    }
    /// <summary>
    /// The entry is removed before base.Dispose so the handle is read while this wrapper still
    /// holds it.
    /// </summary>
    public override void Dispose() {
      database.Remove(this.ClassPointer.Handle);
      base.Dispose();
    }
    /// <summary>
    /// One map per class, shared by all its instances; weak references let wrappers be collected,
    /// and an entry whose target has died is treated as a miss by GetClass.
    /// </summary>
    private static System.Collections.Generic.Dictionary<System.IntPtr,System.WeakReference> database = new System.Collections.Generic.Dictionary<System.IntPtr,System.WeakReference>();
    /// <summary>
    /// Maps a native pointer back to a managed wrapper: a zero pointer gives null, a registered
    /// live wrapper is returned as is (keeping any subclass overrides), and otherwise a new plain
    /// wrapper is built around the pointer.
    /// </summary>
    public static NxUserOutputStream GetClass(System.IntPtr ptr) {
      if ((ptr == System.IntPtr.Zero)) {
        return null;
      }
      System.WeakReference weakRef;
      if ((database.TryGetValue(ptr,out weakRef) && weakRef.IsAlive)) {
        return ((NxUserOutputStream)(weakRef.Target));
      }
      else {
        return new NxUserOutputStream(ptr);
      }
    }
    /// <summary>
    /// Appends this class's three callbacks after whatever the base class supplies; reordering
    /// these Add calls would change which native slot each managed method is attached to.
    /// </summary>
    protected override System.Collections.Generic.List<System.IntPtr> CreateFunctionPointers() {
      System.Collections.Generic.List<System.IntPtr> retval = base.CreateFunctionPointers();
      this.reportError_0_delegatefield = new reportError_0_delegate(this.reportError_virtual);
      retval.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.reportError_0_delegatefield));
      this.reportAssertViolation_1_delegatefield = new reportAssertViolation_1_delegate(this.reportAssertViolation_virtual);
      retval.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.reportAssertViolation_1_delegatefield));
      this.print_2_delegatefield = new print_2_delegate(this.print_virtual);
      retval.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.print_2_delegatefield));
      return retval;
    }
  }
  /// <summary>
  /// Wrapper for a native sweep-query hit record; every property reads or writes the native memory
  /// on each access, so no managed copy goes stale.
  /// </summary>
  public class NxSweepQueryHit : DoxyBindObject {
    [DllImport("PhysX.dll", EntryPoint = "set_NxSweepQueryHit_t")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern void set_NxSweepQueryHit_t_INVOKE(System.Runtime.InteropServices.HandleRef classPointer,float newvalue);
    [DllImport("PhysX.dll", EntryPoint = "get_NxSweepQueryHit_t")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern float get_NxSweepQueryHit_t_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
    [DllImport("PhysX.dll", EntryPoint = "set_NxSweepQueryHit_hitShape")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern void set_NxSweepQueryHit_hitShape_INVOKE(System.Runtime.InteropServices.HandleRef classPointer,System.Runtime.InteropServices.HandleRef newvalue);
    [DllImport("PhysX.dll", EntryPoint = "get_NxSweepQueryHit_hitShape")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern System.IntPtr get_NxSweepQueryHit_hitShape_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
    [DllImport("PhysX.dll", EntryPoint = "set_NxSweepQueryHit_sweepShape")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern void set_NxSweepQueryHit_sweepShape_INVOKE(System.Runtime.InteropServices.HandleRef classPointer,System.Runtime.InteropServices.HandleRef newvalue);
    [DllImport("PhysX.dll", EntryPoint = "get_NxSweepQueryHit_sweepShape")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern System.IntPtr get_NxSweepQueryHit_sweepShape_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
    [DllImport("PhysX.dll", EntryPoint = "set_NxSweepQueryHit_userData")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern void set_NxSweepQueryHit_userData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer,System.IntPtr newvalue);
    [DllImport("PhysX.dll", EntryPoint = "get_NxSweepQueryHit_userData")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern System.IntPtr get_NxSweepQueryHit_userData_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
    [DllImport("PhysX.dll", EntryPoint = "set_NxSweepQueryHit_internalFaceID")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern void set_NxSweepQueryHit_internalFaceID_INVOKE(System.Runtime.InteropServices.HandleRef classPointer,uint newvalue);
    [DllImport("PhysX.dll", EntryPoint = "get_NxSweepQueryHit_internalFaceID")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern uint get_NxSweepQueryHit_internalFaceID_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
    [DllImport("PhysX.dll", EntryPoint = "set_NxSweepQueryHit_faceID")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern void set_NxSweepQueryHit_faceID_INVOKE(System.Runtime.InteropServices.HandleRef classPointer,uint newvalue);
    [DllImport("PhysX.dll", EntryPoint = "get_NxSweepQueryHit_faceID")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern uint get_NxSweepQueryHit_faceID_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
    [DllImport("PhysX.dll", EntryPoint = "set_NxSweepQueryHit_point")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern void set_NxSweepQueryHit_point_INVOKE(System.Runtime.InteropServices.HandleRef classPointer,NxVec3 newvalue);
    [DllImport("PhysX.dll", EntryPoint = "get_NxSweepQueryHit_point")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern NxVec3 get_NxSweepQueryHit_point_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
    [DllImport("PhysX.dll", EntryPoint = "set_NxSweepQueryHit_normal")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern void set_NxSweepQueryHit_normal_INVOKE(System.Runtime.InteropServices.HandleRef classPointer,NxVec3 newvalue);
    [DllImport("PhysX.dll", EntryPoint = "get_NxSweepQueryHit_normal")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern NxVec3 get_NxSweepQueryHit_normal_INVOKE(System.Runtime.InteropServices.HandleRef classPointer);
    [DllImport("PhysX.dll", EntryPoint = "new_NxSweepQueryHit")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern System.IntPtr new_NxSweepQueryHit_INVOKE(bool do_override);
    /// <summary>
    /// Wraps an existing native hit, for example one returned through GetClass.
    /// </summary>
    internal NxSweepQueryHit(System.IntPtr ptr) : base(ptr) {
    }
    /// <summary>
    /// Each get is a native call, so reading the same property in a loop costs one P/Invoke per
    /// read.
    /// </summary>
    public float t {
      get {
        float ret = get_NxSweepQueryHit_t_INVOKE(this.ClassPointer);
        return ret;
      }
      set {
        set_NxSweepQueryHit_t_INVOKE(this.ClassPointer,value);
      }
    }
    /// <summary>
    /// The native pointer is mapped through NxShape.GetClass, so a zero pointer reads as null and a
    /// registered shape keeps its identity; the setter passes the shape's handle.
    /// </summary>
    public NxShape hitShape {
      get {
        return NxShape.GetClass(get_NxSweepQueryHit_hitShape_INVOKE(this.ClassPointer));
      }
      set {
        set_NxSweepQueryHit_hitShape_INVOKE(this.ClassPointer,value.ClassPointer);
      }
    }
    /// <summary>
    /// Resolved the same way as hitShape: zero gives null, otherwise the registered or a fresh
    /// NxShape wrapper.
    /// </summary>
    public NxShape sweepShape {
      get {
        return NxShape.GetClass(get_NxSweepQueryHit_sweepShape_INVOKE(this.ClassPointer));
      }
      set {
        set_NxSweepQueryHit_sweepShape_INVOKE(this.ClassPointer,value.ClassPointer);
      }
    }
    /// <summary>
    /// An opaque pointer stored and returned without interpretation; the managed side never
    /// dereferences it.
    /// </summary>
    public System.IntPtr userData {
      get {
        System.IntPtr ret = get_NxSweepQueryHit_userData_INVOKE(this.ClassPointer);
        return ret;
      }
      set {
        set_NxSweepQueryHit_userData_INVOKE(this.ClassPointer,value);
      }
    }
    public uint internalFaceID {
      get {
        uint ret = get_NxSweepQueryHit_internalFaceID_INVOKE(this.ClassPointer);
        return ret;
      }
      set {
        set_NxSweepQueryHit_internalFaceID_INVOKE(this.ClassPointer,value);
      }
    }
    public uint faceID {
      get {
        uint ret = get_NxSweepQueryHit_faceID_INVOKE(this.ClassPointer);
        return ret;
      }
      set {
        set_NxSweepQueryHit_faceID_INVOKE(this.ClassPointer,value);
      }
    }
    /// <summary>
    /// The vector comes back as a marshaled value, so changing the returned value does not touch
    /// the native hit; assign the property to write it.
    /// </summary>
    public NxVec3 point {
      get {
        NxVec3 retval = get_NxSweepQueryHit_point_INVOKE(this.ClassPointer);
        return retval;
      }
      set {
        set_NxSweepQueryHit_point_INVOKE(this.ClassPointer,value);
      }
    }
    public NxVec3 normal {
      get {
        NxVec3 retval = get_NxSweepQueryHit_normal_INVOKE(this.ClassPointer);
        return retval;
      }
      set {
        set_NxSweepQueryHit_normal_INVOKE(this.ClassPointer,value);
      }
    }
    /// <summary>
    /// Creates a native hit with do_override false; this class has no overridable callbacks, so
    /// there is no override mode here.
    /// </summary>
    public NxSweepQueryHit() : base(new_NxSweepQueryHit_INVOKE(false)) {
      System.GC.ReRegisterForFinalize(this);
    }
    /// <summary>
    /// Same pointer-to-wrapper registration as NxUserOutputStream.SetPointer.
    /// </summary>
    protected override void SetPointer(System.IntPtr ptr) {
      base.SetPointer(ptr);
      database[ptr] = new System.WeakReference(this);
    }
    public override void Dispose() {
      database.Remove(this.ClassPointer.Handle);
      base.Dispose();
    }
    private static System.Collections.Generic.Dictionary<System.IntPtr,System.WeakReference> database = new System.Collections.Generic.Dictionary<System.IntPtr,System.WeakReference>();
    /// <summary>
    /// Zero gives null, a live registered wrapper is reused, and otherwise a new wrapper is built.
    /// </summary>
    public static NxSweepQueryHit GetClass(System.IntPtr ptr) {
      if ((ptr == System.IntPtr.Zero)) {
        return null;
      }
      System.WeakReference weakRef;
      if ((database.TryGetValue(ptr,out weakRef) && weakRef.IsAlive)) {
        return ((NxSweepQueryHit)(weakRef.Target));
      }
      else {
        return new NxSweepQueryHit(ptr);
      }
    }
    /// <summary>
    /// This class adds no callbacks, so the list holds only the base class's entries.
    /// </summary>
    protected override System.Collections.Generic.List<System.IntPtr> CreateFunctionPointers() {
      System.Collections.Generic.List<System.IntPtr> retval = base.CreateFunctionPointers();
      return retval;
    }
  }
  /// <summary>
  /// Managed wrapper for a native sphere force-field shape; a managed subclass can override
  /// setRadius, getRadius and saveToDesc to supply the behaviour to native code.
  /// </summary>
  public class NxSphereForceFieldShape : NxForceFieldShape {
    /// <summary>
    /// Delegates are kept in fields for the same reason as in NxUserOutputStream: they must outlive
    /// every native call through their pointers.
    /// </summary>
    private delegate void setRadius_0_delegate(float radius);
    private setRadius_0_delegate setRadius_0_delegatefield;
    private delegate float getRadius_1_delegate();
    private getRadius_1_delegate getRadius_1_delegatefield;
    private delegate void saveToDesc_2_delegate(System.IntPtr desc);
    private saveToDesc_2_delegate saveToDesc_2_delegatefield;
    [DllImport("PhysX.dll", EntryPoint = "NxSphereForceFieldShape_setRadius")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern void NxSphereForceFieldShape_setRadius_INVOKE(System.Runtime.InteropServices.HandleRef classPointer,bool call_explicit,float radius);
    [DllImport("PhysX.dll", EntryPoint = "NxSphereForceFieldShape_getRadius")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern float NxSphereForceFieldShape_getRadius_INVOKE(System.Runtime.InteropServices.HandleRef classPointer,bool call_explicit);
    [DllImport("PhysX.dll", EntryPoint = "NxSphereForceFieldShape_saveToDesc")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern void NxSphereForceFieldShape_saveToDesc_INVOKE(System.Runtime.InteropServices.HandleRef classPointer,bool call_explicit,System.Runtime.InteropServices.HandleRef desc);
    [DllImport("PhysX.dll", EntryPoint = "new_NxSphereForceFieldShape")]
    [SuppressUnmanagedCodeSecurityAttribute()]
    private static extern System.IntPtr new_NxSphereForceFieldShape_INVOKE(bool do_override);
    internal NxSphereForceFieldShape(System.IntPtr ptr) : base(ptr) {
    }
    /// <summary>
    /// For a plain instance this forwards to native code; in override mode the base body throws, so
    /// a subclass has to override it.
    /// </summary>
    public virtual void setRadius(float radius) {
      if (this.doSetFunctionPointers) {
        throw new System.NotSupportedException("Cannot call abstract base member");
      }
      NxSphereForceFieldShape_setRadius_INVOKE(this.ClassPointer,this.doSetFunctionPointers,radius);
    }
    private void setRadius_virtual(float radius) {
      this.setRadius(radius);
    }
    /// <summary>
    /// Returns the native radius for plain instances; in override mode only a subclass override can
    /// answer.
    /// </summary>
    public virtual float getRadius() {
      if (this.doSetFunctionPointers) {
        throw new System.NotSupportedException("Cannot call abstract base member");
      }
      return NxSphereForceFieldShape_getRadius_INVOKE(this.ClassPointer,this.doSetFunctionPointers);
    }
    private float getRadius_virtual() {
      return this.getRadius();
    }
    /// <summary>
    /// A null desc is sent as DoxyBindObject.NullRef, so native code receives a null handle instead
    /// of a managed exception being raised.
    /// </summary>
    public virtual void saveToDesc(NxSphereForceFieldShapeDesc desc) {
      if (this.doSetFunctionPointers) {
        throw new System.NotSupportedException("Cannot call abstract base member");
      }
      NxSphereForceFieldShape_saveToDesc_INVOKE(this.ClassPointer,this.doSetFunctionPointers,(desc != null ? desc.ClassPointer : DoxyBindObject.NullRef));
    }
    /// <summary>
    /// Native code passes a raw pointer, which is mapped through
    /// NxSphereForceFieldShapeDesc.GetClass; a zero pointer reaches the override as null.
    /// </summary>
    private void saveToDesc_virtual(System.IntPtr desc) {
      this.saveToDesc(NxSphereForceFieldShapeDesc.GetClass(desc));
    }
    /// <summary>
    /// Same two-phase construction as NxUserOutputStream: create the native object in override mode
    /// only for a derived type, register the pointer, then install the callback table.
    /// </summary>
    protected NxSphereForceFieldShape() : base(System.IntPtr.Zero) {
      System.GC.ReRegisterForFinalize(this);
      if ((this.GetType() != typeof(NxSphereForceFieldShape))) {
        this.doSetFunctionPointers = true;
        this.SetPointer(new_NxSphereForceFieldShape_INVOKE(this.doSetFunctionPointers));
        System.IntPtr[] intPtrArray = this.CreateFunctionPointers().ToArray();
        set_pointers_INVOKE(this.ClassPointer,intPtrArray,intPtrArray.Length);
      }
      else {
        this.SetPointer(new_NxSphereForceFieldShape_INVOKE(this.doSetFunctionPointers));
      }
    }
    /// <summary>
    /// Registers the wrapper so GetClass can return it, subclass overrides intact, when native code
    /// hands the pointer back.
    /// </summary>
    protected override void SetPointer(System.IntPtr ptr) {
      base.SetPointer(ptr);
      database[ptr] = new System.WeakReference(this);
    }
    /// <summary>
    /// The map entry is removed before base.Dispose, while the handle is still readable.
    /// </summary>
    public override void Dispose() {
      database.Remove(this.ClassPointer.Handle);
      base.Dispose();
    }
    private static System.Collections.Generic.Dictionary<System.IntPtr,System.WeakReference> database = new System.Collections.Generic.Dictionary<System.IntPtr,System.WeakReference>();
    /// <summary>
    /// Zero gives null, a live registered wrapper is reused, and otherwise a plain wrapper is
    /// created without override mode.
    /// </summary>
    public static NxSphereForceFieldShape GetClass(System.IntPtr ptr) {
      if ((ptr == System.IntPtr.Zero)) {
        return null;
      }
      System.WeakReference weakRef;
      if ((database.TryGetValue(ptr,out weakRef) && weakRef.IsAlive)) {
        return ((NxSphereForceFieldShape)(weakRef.Target));
      }
      else {
        return new NxSphereForceFieldShape(ptr);
      }
    }
    /// <summary>
    /// The base class's callback pointers come first, then setRadius, getRadius and saveToDesc, in
    /// the order native code expects for this class.
    /// </summary>
    protected override System.Collections.Generic.List<System.IntPtr> CreateFunctionPointers() {
      System.Collections.Generic.List<System.IntPtr> retval = base.CreateFunctionPointers();
      this.setRadius_0_delegatefield = new setRadius_0_delegate(this.setRadius_virtual);
      retval.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.setRadius_0_delegatefield));
      this.getRadius_1_delegatefield = new getRadius_1_delegate(this.getRadius_virtual);
      retval.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.getRadius_1_delegatefield));
      this.saveToDesc_2_delegatefield = new saveToDesc_2_delegate(this.saveToDesc_virtual);
      retval.Add(System.Runtime.InteropServices.Marshal.GetFunctionPointerForDelegate(this.saveToDesc_2_delegatefield));
      return retval;
    }
  }
}
