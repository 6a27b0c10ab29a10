/*
 * Wraps a native joint object in a managed class, forwarding each call to a DllImport entry point
 * in PhysX.dll along with the native pointer held in ClassPointer. Most members come in sets of
 * four: a public virtual method that calls its extern, a private delegate type and field, a
 * private _virtual callback that calls the public method back, and the extern itself. When a
 * managed subclass is constructed, the constructor registers every callback delegate with the
 * native object so native code can reach the subclass's overrides, and in that mode the base
 * methods refuse to run. A static table of weak references maps native pointers back to managed
 * wrappers for GetClass; SetPointer fills it and Dispose clears it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;
namespace PhysX.NET 
{
  /// <summary>
  /// Each public virtual method first checks doSetFunctionPointers. On an instance of a subclass
  /// that flag is true, so a method the subclass did not override throws NotSupportedException
  /// instead of making its native call.
  /// </summary>
  public class NxJoint : DoxyBindObject 
  {
    /// <summary>
    /// Throws on subclass instances. Otherwise it calls the native entry with call_explicit equal
    /// to doSetFunctionPointers, which is always false at that point because the true case has
    /// already thrown. The point and the bool pass through unchanged.
    /// </summary>
    public virtual void setLimitPoint ( ref  NxVec3 point ,  bool  pointIsOnActor2){
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      NxJoint_setLimitPoint_INVOKE ( this.ClassPointer ,  doSetFunctionPointers ,  ref point ,  pointIsOnActor2 ) ;
      
    }
    
    /// <summary>
    /// Kept in a field rather than a local because Marshal.GetFunctionPointerForDelegate does not
    /// keep the delegate alive. The native side holds the pointer made from it, and a callback
    /// through that pointer would fail if the delegate were collected. Every delegate field below
    /// exists for the same reason and lives as long as this wrapper.
    /// </summary>
    private  setLimitPoint_0_delegate setLimitPoint_0_delegatefield;
    /// <summary>
    /// The signature mirrors the native callback slot, and [In] marks the vector as input to the
    /// managed side.
    /// </summary>
    private delegate void setLimitPoint_0_delegate([In] ref NxVec3 point, bool pointIsOnActor2);
    
    /// <summary>
    /// Target of the callback pointer built in CreateFunctionPointers. Native code calls this, and
    /// the virtual call inside dispatches to the subclass override, so a managed subclass can
    /// supply the behaviour.
    /// </summary>
    private  void setLimitPoint_virtual( [In] ref  NxVec3 point ,  bool  pointIsOnActor2 ){
      setLimitPoint ( ref  point ,  pointIsOnActor2 ) ;
      
    }
    
    /// <summary>
    /// SuppressUnmanagedCodeSecurity skips the runtime's unmanaged-code permission stack walk on
    /// each call. classPointer names the native object, and call_explicit carries the caller's
    /// doSetFunctionPointers value.
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_setLimitPoint"),SuppressUnmanagedCodeSecurity]
    extern static  void NxJoint_setLimitPoint_INVOKE( HandleRef classPointer,
      bool call_explicit, [In] ref NxVec3 point, bool pointIsOnActor2 );

  /// <summary>
  /// This overload has no bool and uses its own entry point, NxJoint_setLimitPoint_1, because
  /// exported native functions are told apart by name, not by parameter list.
  /// </summary>
  public virtual void setLimitPoint ( ref  NxVec3 point ){
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      NxJoint_setLimitPoint_1_INVOKE ( this.ClassPointer ,  doSetFunctionPointers ,  ref point ) ;
      
    }
    
    private  setLimitPoint_1_delegate setLimitPoint_1_delegatefield;
    private delegate void setLimitPoint_1_delegate([In] ref NxVec3 point);
    
    /// <summary>
    /// Second overload of setLimitPoint_virtual. CreateFunctionPointers binds each delegate type to
    /// the overload whose parameters match it, so setLimitPoint_1_delegate gets this one.
    /// </summary>
    private  void setLimitPoint_virtual( [In] ref  NxVec3 point ){
      setLimitPoint ( ref  point ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_setLimitPoint_1"),SuppressUnmanagedCodeSecurity]
    extern static  void NxJoint_setLimitPoint_1_INVOKE( HandleRef classPointer,
      bool call_explicit, [In] ref NxVec3 point );

  /// <summary>
  /// Returns the native bool as it is. worldLimitPoint goes by reference, marked In and Out on the
  /// extern, so the native call can write the result into it.
  /// </summary>
  public virtual bool getLimitPoint ( ref  NxVec3 worldLimitPoint){
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      return NxJoint_getLimitPoint_INVOKE ( this.ClassPointer ,  doSetFunctionPointers ,  ref worldLimitPoint ) ;
      
    }
    
    private  getLimitPoint_2_delegate getLimitPoint_2_delegatefield;
    /// <summary>
    /// [In, Out] on the callback signature lets a value that an override writes into
    /// worldLimitPoint travel back to the native caller.
    /// </summary>
    private delegate bool getLimitPoint_2_delegate([In, Out] ref NxVec3 worldLimitPoint);
    
    private  bool getLimitPoint_virtual( [In,Out] ref  NxVec3 worldLimitPoint){
      return getLimitPoint ( ref  worldLimitPoint ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_getLimitPoint"),SuppressUnmanagedCodeSecurity]
    extern static  bool NxJoint_getLimitPoint_INVOKE( HandleRef classPointer,
      bool call_explicit,  [In, Out] ref NxVec3 worldLimitPoint );

  /// <summary>
  /// normal and pointInPlane go by reference but are marked In on the extern, and restitution goes
  /// by value. Nothing is validated here, and the native bool result is returned unchanged.
  /// </summary>
  public virtual bool addLimitPlane ( ref  NxVec3 normal , ref  NxVec3 pointInPlane , float restitution){
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      return NxJoint_addLimitPlane_INVOKE ( this.ClassPointer ,  doSetFunctionPointers ,  ref normal ,  ref pointInPlane ,  restitution ) ;
      
    }
    
    private  addLimitPlane_3_delegate addLimitPlane_3_delegatefield;
    private delegate bool addLimitPlane_3_delegate([In] ref NxVec3 normal, [In] ref NxVec3 pointInPlane, float restitution);
    
    private  bool addLimitPlane_virtual( [In] ref  NxVec3 normal , [In] ref  NxVec3 pointInPlane , float restitution){
      return addLimitPlane ( ref  normal ,  ref  pointInPlane ,  restitution ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_addLimitPlane"),SuppressUnmanagedCodeSecurity]
    extern static  bool NxJoint_addLimitPlane_INVOKE( HandleRef classPointer,
      bool call_explicit, [In] ref NxVec3 normal, [In] ref NxVec3 pointInPlane, float restitution );

  /// <summary>
  /// This overload has no restitution and is routed to NxJoint_addLimitPlane_1. Any value used in
  /// place of restitution is chosen on the native side, not here.
  /// </summary>
  public virtual bool addLimitPlane ( ref  NxVec3 normal , ref  NxVec3 pointInPlane){
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      return NxJoint_addLimitPlane_1_INVOKE ( this.ClassPointer ,  doSetFunctionPointers ,  ref normal ,  ref pointInPlane ) ;
      
    }
    
    private  addLimitPlane_4_delegate addLimitPlane_4_delegatefield;
    private delegate bool addLimitPlane_4_delegate([In] ref NxVec3 normal, [In] ref NxVec3 pointInPlane);
    
    private  bool addLimitPlane_virtual( [In] ref  NxVec3 normal , [In] ref  NxVec3 pointInPlane){
      return addLimitPlane ( ref  normal ,  ref  pointInPlane ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_addLimitPlane_1"),SuppressUnmanagedCodeSecurity]
    extern static  bool NxJoint_addLimitPlane_1_INVOKE( HandleRef classPointer,
      bool call_explicit, [In] ref NxVec3 normal, [In] ref NxVec3 pointInPlane );

  /// <summary>
  /// Only forwards the call. No managed list of planes exists, so there is nothing to clear on this
  /// side.
  /// </summary>
  public virtual void purgeLimitPlanes (){
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      NxJoint_purgeLimitPlanes_INVOKE ( this.ClassPointer ,  doSetFunctionPointers ) ;
      
    }
    
    private  purgeLimitPlanes_5_delegate purgeLimitPlanes_5_delegatefield;
    private delegate void purgeLimitPlanes_5_delegate();
    
    private  void purgeLimitPlanes_virtual(){
      purgeLimitPlanes (  ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_purgeLimitPlanes"),SuppressUnmanagedCodeSecurity]
    extern static  void NxJoint_purgeLimitPlanes_INVOKE( HandleRef classPointer,
      bool call_explicit );

  /// <summary>
  /// No managed field tracks the limit-plane iteration, so any position is kept natively. This
  /// method, hasMoreLimitPlanes and getNextLimitPlane only forward to the same native object, and
  /// the results of a sequence of calls depend entirely on what that object does.
  /// </summary>
  public virtual void resetLimitPlaneIterator (){
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      NxJoint_resetLimitPlaneIterator_INVOKE ( this.ClassPointer ,  doSetFunctionPointers ) ;
      
    }
    
    private  resetLimitPlaneIterator_6_delegate resetLimitPlaneIterator_6_delegatefield;
    private delegate void resetLimitPlaneIterator_6_delegate();
    
    private  void resetLimitPlaneIterator_virtual(){
      resetLimitPlaneIterator (  ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_resetLimitPlaneIterator"),SuppressUnmanagedCodeSecurity]
    extern static  void NxJoint_resetLimitPlaneIterator_INVOKE( HandleRef classPointer,
      bool call_explicit );

  /// <summary>
  /// Returns the native bool unchanged. The managed side adds no bound or counter, so a loop driven
  /// by this ends only when native code returns false.
  /// </summary>
  public virtual bool hasMoreLimitPlanes (){
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      return NxJoint_hasMoreLimitPlanes_INVOKE ( this.ClassPointer ,  doSetFunctionPointers ) ;
      
    }
    
    private  hasMoreLimitPlanes_7_delegate hasMoreLimitPlanes_7_delegatefield;
    private delegate bool hasMoreLimitPlanes_7_delegate();
    
    private  bool hasMoreLimitPlanes_virtual(){
      return hasMoreLimitPlanes (  ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_hasMoreLimitPlanes"),SuppressUnmanagedCodeSecurity]
    extern static  bool NxJoint_hasMoreLimitPlanes_INVOKE( HandleRef classPointer,
      bool call_explicit );

  /// <summary>
  /// planeNormal and planeD come back through In/Out references. restitution is a plain array
  /// handed over as given, so the caller supplies it and its length is not checked here.
  /// </summary>
  public virtual bool getNextLimitPlane ( ref  NxVec3 planeNormal , ref float planeD , float [] restitution){
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      return NxJoint_getNextLimitPlane_INVOKE ( this.ClassPointer ,  doSetFunctionPointers ,  ref planeNormal ,  ref planeD ,  restitution ) ;
      
    }
    
    private  getNextLimitPlane_8_delegate getNextLimitPlane_8_delegatefield;
    private delegate bool getNextLimitPlane_8_delegate([In, Out] ref NxVec3 planeNormal, [In, Out] ref float planeD, float[] restitution);
    
    private  bool getNextLimitPlane_virtual( [In,Out] ref  NxVec3 planeNormal , [In,Out] ref float planeD , float [] restitution){
      return getNextLimitPlane ( ref  planeNormal ,  ref planeD ,  restitution ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_getNextLimitPlane"),SuppressUnmanagedCodeSecurity]
    extern static  bool NxJoint_getNextLimitPlane_INVOKE( HandleRef classPointer,
      bool call_explicit,  [In, Out] ref NxVec3 planeNormal, [In, Out] ref float planeD,  float [] restitution );

  /// <summary>
  /// Overload without the restitution array, routed to NxJoint_getNextLimitPlane_1.
  /// </summary>
  public virtual bool getNextLimitPlane ( ref  NxVec3 planeNormal , ref float planeD){
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      return NxJoint_getNextLimitPlane_1_INVOKE ( this.ClassPointer ,  doSetFunctionPointers ,  ref planeNormal ,  ref planeD ) ;
      
    }
    
    private  getNextLimitPlane_9_delegate getNextLimitPlane_9_delegatefield;
    private delegate bool getNextLimitPlane_9_delegate([In, Out] ref NxVec3 planeNormal, [In, Out] ref float planeD);
    
    private  bool getNextLimitPlane_virtual( [In,Out] ref  NxVec3 planeNormal , [In,Out] ref float planeD){
      return getNextLimitPlane ( ref  planeNormal ,  ref planeD ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_getNextLimitPlane_1"),SuppressUnmanagedCodeSecurity]
    extern static  bool NxJoint_getNextLimitPlane_1_INVOKE( HandleRef classPointer,
      bool call_explicit,  [In, Out] ref NxVec3 planeNormal, [In, Out] ref float planeD );

  /// <summary>
  /// Needs the @ prefix because is is a C# keyword. The raw pointer from native code is returned
  /// without being wrapped, unlike the typed is...Joint methods below.
  /// </summary>
  public virtual System.IntPtr  @is (NxJointType type){
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      return NxJoint_is_INVOKE ( this.ClassPointer ,  doSetFunctionPointers ,  type ) ;
      
    }
    
    private  is_10_delegate is_10_delegatefield;
    /// <summary>
    /// The callback returns a raw IntPtr as well, so an override hands native code a pointer
    /// directly.
    /// </summary>
    private delegate IntPtr is_10_delegate(NxJointType type);
    
    private  IntPtr is_virtual(NxJointType type){
      return  @is(type) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_is"),SuppressUnmanagedCodeSecurity]
    extern static  System.IntPtr  NxJoint_is_INVOKE( HandleRef classPointer,
      bool call_explicit, NxJointType type );
  
  /// <summary>
  /// Not virtual and with no doSetFunctionPointers check, so it also runs on subclass instances,
  /// where it passes call_explicit as true. The pointer returned by native code is handed to
  /// NxRevoluteJoint.GetClass for wrapping, and the later is...Joint methods follow the same
  /// pattern with their own types.
  /// </summary>
  public  NxRevoluteJoint isRevoluteJoint (){
      return NxRevoluteJoint.GetClass ( NxJoint_isRevoluteJoint_INVOKE(this.ClassPointer ,   doSetFunctionPointers ) );
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_isRevoluteJoint"),SuppressUnmanagedCodeSecurity]
    extern static  IntPtr NxJoint_isRevoluteJoint_INVOKE( HandleRef classPointer,
      bool call_explicit );
  
  public  NxPointInPlaneJoint isPointInPlaneJoint (){
      return NxPointInPlaneJoint.GetClass ( NxJoint_isPointInPlaneJoint_INVOKE(this.ClassPointer ,   doSetFunctionPointers ) );
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_isPointInPlaneJoint"),SuppressUnmanagedCodeSecurity]
    extern static  IntPtr NxJoint_isPointInPlaneJoint_INVOKE( HandleRef classPointer,
      bool call_explicit );
  
  public  NxPointOnLineJoint isPointOnLineJoint (){
      return NxPointOnLineJoint.GetClass ( NxJoint_isPointOnLineJoint_INVOKE(this.ClassPointer ,   doSetFunctionPointers ) );
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_isPointOnLineJoint"),SuppressUnmanagedCodeSecurity]
    extern static  IntPtr NxJoint_isPointOnLineJoint_INVOKE( HandleRef classPointer,
      bool call_explicit );
  
  public  NxD6Joint isD6Joint (){
      return NxD6Joint.GetClass ( NxJoint_isD6Joint_INVOKE(this.ClassPointer ,   doSetFunctionPointers ) );
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_isD6Joint"),SuppressUnmanagedCodeSecurity]
    extern static  IntPtr NxJoint_isD6Joint_INVOKE( HandleRef classPointer,
      bool call_explicit );
  
  public  NxPrismaticJoint isPrismaticJoint (){
      return NxPrismaticJoint.GetClass ( NxJoint_isPrismaticJoint_INVOKE(this.ClassPointer ,   doSetFunctionPointers ) );
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_isPrismaticJoint"),SuppressUnmanagedCodeSecurity]
    extern static  IntPtr NxJoint_isPrismaticJoint_INVOKE( HandleRef classPointer,
      bool call_explicit );
  
  public  NxCylindricalJoint isCylindricalJoint (){
      return NxCylindricalJoint.GetClass ( NxJoint_isCylindricalJoint_INVOKE(this.ClassPointer ,   doSetFunctionPointers ) );
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_isCylindricalJoint"),SuppressUnmanagedCodeSecurity]
    extern static  IntPtr NxJoint_isCylindricalJoint_INVOKE( HandleRef classPointer,
      bool call_explicit );
  
  public  NxSphericalJoint isSphericalJoint (){
      return NxSphericalJoint.GetClass ( NxJoint_isSphericalJoint_INVOKE(this.ClassPointer ,   doSetFunctionPointers ) );
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_isSphericalJoint"),SuppressUnmanagedCodeSecurity]
    extern static  IntPtr NxJoint_isSphericalJoint_INVOKE( HandleRef classPointer,
      bool call_explicit );
  
  public  NxFixedJoint isFixedJoint (){
      return NxFixedJoint.GetClass ( NxJoint_isFixedJoint_INVOKE(this.ClassPointer ,   doSetFunctionPointers ) );
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_isFixedJoint"),SuppressUnmanagedCodeSecurity]
    extern static  IntPtr NxJoint_isFixedJoint_INVOKE( HandleRef classPointer,
      bool call_explicit );
  
  public  NxDistanceJoint isDistanceJoint (){
      return NxDistanceJoint.GetClass ( NxJoint_isDistanceJoint_INVOKE(this.ClassPointer ,   doSetFunctionPointers ) );
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_isDistanceJoint"),SuppressUnmanagedCodeSecurity]
    extern static  IntPtr NxJoint_isDistanceJoint_INVOKE( HandleRef classPointer,
      bool call_explicit );
  
  /// <summary>
  /// Last of the typed checks. None of the is...Joint methods has a delegate field or callback, so
  /// native code cannot route them to a managed override.
  /// </summary>
  public  NxPulleyJoint isPulleyJoint (){
      return NxPulleyJoint.GetClass ( NxJoint_isPulleyJoint_INVOKE(this.ClassPointer ,   doSetFunctionPointers ) );
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_isPulleyJoint"),SuppressUnmanagedCodeSecurity]
    extern static  IntPtr NxJoint_isPulleyJoint_INVOKE( HandleRef classPointer,
      bool call_explicit );
  
  /// <summary>
  /// Each get and set goes straight to the native field with nothing cached. The value is an opaque
  /// pointer that this class never reads or frees.
  /// </summary>
  public IntPtr userData {
      
      set {
        set_NxJoint_userData_INVOKE(ClassPointer, value);
      }
      get {
        System.IntPtr tempReturnValue = get_NxJoint_userData_INVOKE(ClassPointer);
        return tempReturnValue;
      }
    }
  
  /// <summary>
  /// A native slot separate from userData, accessed the same way. Neither property checks
  /// doSetFunctionPointers, so both also work on subclass instances.
  /// </summary>
  public IntPtr appData {
      
      set {
        set_NxJoint_appData_INVOKE(ClassPointer, value);
      }
      get {
        System.IntPtr tempReturnValue = get_NxJoint_appData_INVOKE(ClassPointer);
        return tempReturnValue;
      }
    }
  
  [DllImport("PhysX.dll", EntryPoint = "set_NxJoint_userData"),SuppressUnmanagedCodeSecurity]
    extern static void set_NxJoint_userData_INVOKE( HandleRef classPointer, System.IntPtr newvalue );
    [DllImport("PhysX.dll", EntryPoint = "get_NxJoint_userData"),SuppressUnmanagedCodeSecurity]
    extern static System.IntPtr get_NxJoint_userData_INVOKE( HandleRef classPointer );
    [DllImport("PhysX.dll", EntryPoint = "set_NxJoint_appData"),SuppressUnmanagedCodeSecurity]
    extern static void set_NxJoint_appData_INVOKE( HandleRef classPointer, System.IntPtr newvalue );
    [DllImport("PhysX.dll", EntryPoint = "get_NxJoint_appData"),SuppressUnmanagedCodeSecurity]
    extern static System.IntPtr get_NxJoint_appData_INVOKE( HandleRef classPointer );

    
    /// <summary>
    /// Creates the native object. The constructor passes its doSetFunctionPointers value as
    /// do_override.
    /// </summary>
    [DllImport("PhysX.dll", EntryPoint = "new_NxJoint"),SuppressUnmanagedCodeSecurity]
    extern static System.IntPtr new_NxJoint_INVOKE( bool do_override );

    /// <summary>
    /// Starts the base with IntPtr.Zero and then installs the real pointer through SetPointer,
    /// which also records this wrapper in database. For a subclass (runtime type not exactly
    /// NxJoint) it sets doSetFunctionPointers before creating the native object. It then builds the
    /// callback list and passes the array and its count to set_pointers_INVOKE. That step must come
    /// after SetPointer because ClassPointer names the object receiving the pointers.
    /// </summary>
    protected NxJoint( ) : base ( IntPtr.Zero )
    {
        if (this.GetType() != typeof(NxJoint))
        {
            doSetFunctionPointers = true;
            SetPointer(new_NxJoint_INVOKE(doSetFunctionPointers));
            var ptrs = CreateFunctionPointers();
            DoxyBindObject.set_pointers_INVOKE(this.ClassPointer,ptrs.ToArray(), ptrs.Count);
        }
        else
        {
            // Reached only when the runtime type is NxJoint itself. doSetFunctionPointers is not
            // assigned in this branch, so the native call receives whatever value the field
            // already holds.
            SetPointer(new_NxJoint_INVOKE(doSetFunctionPointers));
        }
        
        // Registers the object for finalization again once construction is done, so a finalizer
        // runs on collection whatever the earlier steps did about finalization.
        GC.ReRegisterForFinalize( this );
    }

    /// <summary>
    /// Wraps an existing native pointer without creating a native object or registering callbacks.
    /// The methods therefore forward straight to native code unless the base sets
    /// doSetFunctionPointers. GetClass uses this constructor for pointers that have no live
    /// wrapper.
    /// </summary>
    internal NxJoint(System.IntPtr ptr) : base (ptr)
    {
    
    }

    /// <summary>
    /// Converts each DoxyBindArray&lt;NxActor&gt; to IntPtr[] through that type's explicit
    /// conversion before the call. The native function receives the two arrays exactly as that
    /// conversion produces them.
    /// </summary>
    public virtual void getActors ( DoxyBindArray<NxActor> actor1 , DoxyBindArray<NxActor> actor2 )
    {
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      NxJoint_getActors_INVOKE ( this.ClassPointer ,  doSetFunctionPointers , (IntPtr[])actor1 , (IntPtr[])actor2  ) ;
      
    }
    
    private getActors_11_delegate getActors_11_delegatefield;
    private delegate void getActors_11_delegate(IntPtr[] actor1, IntPtr[] actor2);
    
    /// <summary>
    /// The reverse path: arrays arriving from native code are converted back to
    /// DoxyBindArray&lt;NxActor&gt;, so an override works with wrapper arrays rather than raw
    /// pointers.
    /// </summary>
    private void getActors_virtual(IntPtr[] actor1, IntPtr[] actor2){
      getActors( (DoxyBindArray<NxActor>)actor1 , (DoxyBindArray<NxActor>)actor2  ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_getActors"),SuppressUnmanagedCodeSecurity]
    extern static void NxJoint_getActors_INVOKE( HandleRef classPointer,
      bool call_explicit, IntPtr[] actor1, IntPtr[] actor2 );

  /// <summary>
  /// The vector goes by reference and is marked In on the extern. Nothing is normalised or
  /// range-checked on the managed side, and setGlobalAxis below behaves the same way.
  /// </summary>
  public virtual void setGlobalAnchor ( ref  NxVec3 vec )
    {
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      NxJoint_setGlobalAnchor_INVOKE ( this.ClassPointer ,  doSetFunctionPointers ,  ref vec ) ;
      
    }
    
    private setGlobalAnchor_12_delegate setGlobalAnchor_12_delegatefield;
    private delegate void setGlobalAnchor_12_delegate([In] ref NxVec3 vec);
    
    private  void setGlobalAnchor_virtual( [In] ref  NxVec3 vec ){
      setGlobalAnchor ( ref  vec ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_setGlobalAnchor"),SuppressUnmanagedCodeSecurity]
    extern static  void NxJoint_setGlobalAnchor_INVOKE( HandleRef classPointer,
      bool call_explicit, [In] ref NxVec3 vec );

  public virtual void setGlobalAxis ( ref  NxVec3 vec )
    {
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      NxJoint_setGlobalAxis_INVOKE ( this.ClassPointer ,  doSetFunctionPointers ,  ref vec ) ;
      
    }
    
    private setGlobalAxis_13_delegate setGlobalAxis_13_delegatefield;
    private delegate void setGlobalAxis_13_delegate([In] ref NxVec3 vec);
    
    private  void setGlobalAxis_virtual( [In] ref  NxVec3 vec ){
      setGlobalAxis ( ref  vec ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_setGlobalAxis"),SuppressUnmanagedCodeSecurity]
    extern static  void NxJoint_setGlobalAxis_INVOKE( HandleRef classPointer,
      bool call_explicit, [In] ref NxVec3 vec );

  /// <summary>
  /// Returns NxVec3 by value straight from the extern, so NxVec3's managed layout must match the
  /// native struct for the returned value to read correctly. getGlobalAxis relies on the same rule.
  /// </summary>
  public virtual  NxVec3 getGlobalAnchor (){
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      return NxJoint_getGlobalAnchor_INVOKE ( this.ClassPointer ,  doSetFunctionPointers  ) ;
      
    }
    
    private getGlobalAnchor_14_delegate getGlobalAnchor_14_delegatefield;
    private delegate NxVec3 getGlobalAnchor_14_delegate();
    
    private  NxVec3 getGlobalAnchor_virtual(){
      return getGlobalAnchor (  ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_getGlobalAnchor"),SuppressUnmanagedCodeSecurity]
    extern static  NxVec3 NxJoint_getGlobalAnchor_INVOKE( HandleRef classPointer,
      bool call_explicit );

  public virtual  NxVec3 getGlobalAxis (){
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      return NxJoint_getGlobalAxis_INVOKE ( this.ClassPointer ,  doSetFunctionPointers  ) ;
      
    }
    
    private getGlobalAxis_15_delegate getGlobalAxis_15_delegatefield;
    private delegate NxVec3 getGlobalAxis_15_delegate();
    
    private  NxVec3 getGlobalAxis_virtual(){
      return getGlobalAxis (  ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_getGlobalAxis"),SuppressUnmanagedCodeSecurity]
    extern static  NxVec3 NxJoint_getGlobalAxis_INVOKE( HandleRef classPointer,
      bool call_explicit );

  /// <summary>
  /// The native enum value is returned without being checked against NxJointState's named members,
  /// so a value with no name in the enum would still come through.
  /// </summary>
  public virtual  NxJointState getState (){
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      return NxJoint_getState_INVOKE ( this.ClassPointer ,  doSetFunctionPointers  ) ;
      
    }
    
    private getState_16_delegate getState_16_delegatefield;
    private delegate PhysX.NET.NxJointState getState_16_delegate();
    
    private  PhysX.NET.NxJointState getState_virtual(){
      return getState (  ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_getState"),SuppressUnmanagedCodeSecurity]
    extern static  NxJointState NxJoint_getState_INVOKE( HandleRef classPointer,
      bool call_explicit );

  /// <summary>
  /// Both limits go by value as given, with no range check on the managed side.
  /// </summary>
  public virtual void setBreakable ( float maxForce , float maxTorque )
    {
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      NxJoint_setBreakable_INVOKE ( this.ClassPointer ,  doSetFunctionPointers , maxForce , maxTorque  ) ;
      
    }
    
    private setBreakable_17_delegate setBreakable_17_delegatefield;
    private delegate void setBreakable_17_delegate(float maxForce, float maxTorque);
    
    private  void setBreakable_virtual(float maxForce, float maxTorque){
      setBreakable ( maxForce , maxTorque  ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_setBreakable"),SuppressUnmanagedCodeSecurity]
    extern static  void NxJoint_setBreakable_INVOKE( HandleRef classPointer,
      bool call_explicit, float maxForce, float maxTorque );

  /// <summary>
  /// Results come back through the two references. The caller's starting values are sent in as
  /// well, because the extern marks both In and Out.
  /// </summary>
  public virtual void getBreakable ( ref float maxForce , ref float maxTorque)
    {
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      NxJoint_getBreakable_INVOKE ( this.ClassPointer ,  doSetFunctionPointers ,  ref maxForce ,  ref maxTorque ) ;
      
    }
    
    private getBreakable_18_delegate getBreakable_18_delegatefield;
    private delegate void getBreakable_18_delegate([In, Out] ref float maxForce, [In, Out] ref float maxTorque);
    
    private  void getBreakable_virtual( [In,Out] ref float maxForce , [In,Out] ref float maxTorque){
      getBreakable ( ref maxForce ,  ref maxTorque ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_getBreakable"),SuppressUnmanagedCodeSecurity]
    extern static  void NxJoint_getBreakable_INVOKE( HandleRef classPointer,
      bool call_explicit,  [In, Out] ref float maxForce,  [In, Out] ref float maxTorque );

  /// <summary>
  /// The factor is forwarded unchanged. getSolverExtrapolationFactor reads it back through its own
  /// entry point, with nothing stored in managed code between the two calls.
  /// </summary>
  public virtual void setSolverExtrapolationFactor ( float solverExtrapolationFactor )
    {
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      NxJoint_setSolverExtrapolationFactor_INVOKE ( this.ClassPointer ,  doSetFunctionPointers , solverExtrapolationFactor  ) ;
      
    }
    
    private setSolverExtrapolationFactor_19_delegate setSolverExtrapolationFactor_19_delegatefield;
    private delegate void setSolverExtrapolationFactor_19_delegate(float solverExtrapolationFactor);
    
    private  void setSolverExtrapolationFactor_virtual(float solverExtrapolationFactor){
      setSolverExtrapolationFactor ( solverExtrapolationFactor  ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_setSolverExtrapolationFactor"),SuppressUnmanagedCodeSecurity]
    extern static  void NxJoint_setSolverExtrapolationFactor_INVOKE( HandleRef classPointer,
      bool call_explicit, float solverExtrapolationFactor );

  public virtual float getSolverExtrapolationFactor ()
    {
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      return NxJoint_getSolverExtrapolationFactor_INVOKE ( this.ClassPointer ,  doSetFunctionPointers  ) ;
      
    }
    
    private getSolverExtrapolationFactor_20_delegate getSolverExtrapolationFactor_20_delegatefield;
    private delegate float getSolverExtrapolationFactor_20_delegate();
    
    private  float getSolverExtrapolationFactor_virtual(){
      return getSolverExtrapolationFactor (  ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_getSolverExtrapolationFactor"),SuppressUnmanagedCodeSecurity]
    extern static  float NxJoint_getSolverExtrapolationFactor_INVOKE( HandleRef classPointer,
      bool call_explicit );

  /// <summary>
  /// bool parameters and returns here and elsewhere in this class use the default P/Invoke
  /// marshalling, a 4-byte BOOL, so the native exports must use that width for both b and
  /// call_explicit.
  /// </summary>
  public virtual void setUseAccelerationSpring ( bool b )
    {
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      NxJoint_setUseAccelerationSpring_INVOKE ( this.ClassPointer ,  doSetFunctionPointers , b  ) ;
      
    }
    
    private setUseAccelerationSpring_21_delegate setUseAccelerationSpring_21_delegatefield;
    private delegate void setUseAccelerationSpring_21_delegate(bool b);
    
    private  void setUseAccelerationSpring_virtual(bool b){
      setUseAccelerationSpring ( b  ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_setUseAccelerationSpring"),SuppressUnmanagedCodeSecurity]
    extern static  void NxJoint_setUseAccelerationSpring_INVOKE( HandleRef classPointer,
      bool call_explicit, bool b );

  public virtual bool getUseAccelerationSpring ()
    {
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      return NxJoint_getUseAccelerationSpring_INVOKE ( this.ClassPointer ,  doSetFunctionPointers  ) ;
      
    }
    
    private getUseAccelerationSpring_22_delegate getUseAccelerationSpring_22_delegatefield;
    private delegate bool getUseAccelerationSpring_22_delegate();
    
    private  bool getUseAccelerationSpring_virtual(){
      return getUseAccelerationSpring (  ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_getUseAccelerationSpring"),SuppressUnmanagedCodeSecurity]
    extern static  bool NxJoint_getUseAccelerationSpring_INVOKE( HandleRef classPointer,
      bool call_explicit );

  /// <summary>
  /// Reads the type from native code on every call. The is...Joint methods are the way to get a
  /// typed wrapper instead of this enum value.
  /// </summary>
  public virtual NxJointType getType ()
    {
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      return NxJoint_getType_INVOKE ( this.ClassPointer ,  doSetFunctionPointers  ) ;
      
    }
    
    private getType_23_delegate getType_23_delegatefield;
    private delegate PhysX.NET.NxJointType getType_23_delegate();
    
    private  PhysX.NET.NxJointType getType_virtual(){
      return getType (  ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_getType"),SuppressUnmanagedCodeSecurity]
    extern static  NxJointType NxJoint_getType_INVOKE( HandleRef classPointer,
      bool call_explicit );

  /// <summary>
  /// No CharSet is given on the DllImport, so the string is marshalled with the default ANSI
  /// character set, and a null name reaches native code as a null pointer.
  /// </summary>
  public virtual void setName ( string name )
    {
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      NxJoint_setName_INVOKE ( this.ClassPointer ,  doSetFunctionPointers , name  ) ;
      
    }
    
    private setName_24_delegate setName_24_delegatefield;
    private delegate void setName_24_delegate(string name);
    
    private  void setName_virtual(string name){
      setName ( name  ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_setName"),SuppressUnmanagedCodeSecurity]
    extern static  void NxJoint_setName_INVOKE( HandleRef classPointer,
      bool call_explicit, string name );

  /// <summary>
  /// The native string is converted into a new managed string on each call, so repeated calls
  /// return separate string objects.
  /// </summary>
  public virtual string getName ()
    {
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      return NxJoint_getName_INVOKE ( this.ClassPointer ,  doSetFunctionPointers  ) ;
      
    }
    
    private getName_25_delegate getName_25_delegatefield;
    private delegate string getName_25_delegate();
    
    private  string getName_virtual(){
      return getName (  ) ;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_getName"),SuppressUnmanagedCodeSecurity]
    extern static  string NxJoint_getName_INVOKE( HandleRef classPointer,
      bool call_explicit );

  /// <summary>
  /// Wraps the native scene pointer through NxScene.GetClass rather than returning the raw pointer.
  /// </summary>
  public virtual NxScene getScene ()
    {
      if ( doSetFunctionPointers )  {
        throw new NotSupportedException ( "Cannot call abstract base member" ) ;
      } 
      return NxScene.GetClass ( NxJoint_getScene_INVOKE ( this.ClassPointer ,  doSetFunctionPointers  ) );
      
    }
    
    private getScene_26_delegate getScene_26_delegatefield;
    private delegate IntPtr getScene_26_delegate();
    
    /// <summary>
    /// An override must return a non-null scene, because this callback reads ClassPointer.Handle
    /// from the result to hand a raw pointer back to native code.
    /// </summary>
    private  IntPtr getScene_virtual(){
      return getScene (  ).ClassPointer.Handle;
      
    }
    
    [DllImport("PhysX.dll", EntryPoint = "NxJoint_getScene"),SuppressUnmanagedCodeSecurity]
    extern static  System.IntPtr NxJoint_getScene_INVOKE( HandleRef classPointer,
      bool call_explicit );
  
    
    /// <summary>
    /// Starts from the base class's list and appends one pointer per callback, 27 in all, numbered
    /// 0 to 26 in the delegate names. set_pointers_INVOKE receives these positions, so reordering,
    /// inserting or removing an Add shifts every later callback. A subclass that overrides this
    /// method needs the base entries first for the same reason.
    /// </summary>
    protected override List<IntPtr> CreateFunctionPointers()
    {
      var baseptrs = base.CreateFunctionPointers();

      // setLimitPoint_virtual is overloaded, and the delegate type's signature picks the overload.
      // The same applies to addLimitPlane_virtual and getNextLimitPlane_virtual below.
      setLimitPoint_0_delegatefield = new  setLimitPoint_0_delegate(setLimitPoint_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( setLimitPoint_0_delegatefield) );
      setLimitPoint_1_delegatefield = new  setLimitPoint_1_delegate(setLimitPoint_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( setLimitPoint_1_delegatefield) );
      getLimitPoint_2_delegatefield = new  getLimitPoint_2_delegate(getLimitPoint_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( getLimitPoint_2_delegatefield) );
      addLimitPlane_3_delegatefield = new  addLimitPlane_3_delegate(addLimitPlane_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( addLimitPlane_3_delegatefield) );
      addLimitPlane_4_delegatefield = new  addLimitPlane_4_delegate(addLimitPlane_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( addLimitPlane_4_delegatefield) );
      purgeLimitPlanes_5_delegatefield = new  purgeLimitPlanes_5_delegate(purgeLimitPlanes_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( purgeLimitPlanes_5_delegatefield) );
      resetLimitPlaneIterator_6_delegatefield = new  resetLimitPlaneIterator_6_delegate(resetLimitPlaneIterator_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( resetLimitPlaneIterator_6_delegatefield) );
      hasMoreLimitPlanes_7_delegatefield = new  hasMoreLimitPlanes_7_delegate(hasMoreLimitPlanes_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( hasMoreLimitPlanes_7_delegatefield) );
      getNextLimitPlane_8_delegatefield = new  getNextLimitPlane_8_delegate(getNextLimitPlane_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( getNextLimitPlane_8_delegatefield) );
      getNextLimitPlane_9_delegatefield = new  getNextLimitPlane_9_delegate(getNextLimitPlane_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( getNextLimitPlane_9_delegatefield) );
      is_10_delegatefield = new  is_10_delegate(is_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( is_10_delegatefield) );
      getActors_11_delegatefield = new getActors_11_delegate(getActors_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( getActors_11_delegatefield) );
      setGlobalAnchor_12_delegatefield = new  setGlobalAnchor_12_delegate(setGlobalAnchor_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( setGlobalAnchor_12_delegatefield) );
      setGlobalAxis_13_delegatefield = new  setGlobalAxis_13_delegate(setGlobalAxis_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( setGlobalAxis_13_delegatefield) );
      getGlobalAnchor_14_delegatefield = new getGlobalAnchor_14_delegate(getGlobalAnchor_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( getGlobalAnchor_14_delegatefield) );
      getGlobalAxis_15_delegatefield = new getGlobalAxis_15_delegate(getGlobalAxis_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( getGlobalAxis_15_delegatefield) );
      getState_16_delegatefield = new getState_16_delegate(getState_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( getState_16_delegatefield) );
      setBreakable_17_delegatefield = new  setBreakable_17_delegate(setBreakable_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( setBreakable_17_delegatefield) );
      getBreakable_18_delegatefield = new  getBreakable_18_delegate(getBreakable_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( getBreakable_18_delegatefield) );
      setSolverExtrapolationFactor_19_delegatefield = new  setSolverExtrapolationFactor_19_delegate(setSolverExtrapolationFactor_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( setSolverExtrapolationFactor_19_delegatefield) );
      getSolverExtrapolationFactor_20_delegatefield = new getSolverExtrapolationFactor_20_delegate(getSolverExtrapolationFactor_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( getSolverExtrapolationFactor_20_delegatefield) );
      setUseAccelerationSpring_21_delegatefield = new  setUseAccelerationSpring_21_delegate(setUseAccelerationSpring_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( setUseAccelerationSpring_21_delegatefield) );
      getUseAccelerationSpring_22_delegatefield = new getUseAccelerationSpring_22_delegate(getUseAccelerationSpring_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( getUseAccelerationSpring_22_delegatefield) );
      getType_23_delegatefield = new getType_23_delegate(getType_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( getType_23_delegatefield) );
      setName_24_delegatefield = new  setName_24_delegate(setName_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( setName_24_delegatefield) );
      getName_25_delegatefield = new getName_25_delegate(getName_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( getName_25_delegatefield) );
      getScene_26_delegatefield = new getScene_26_delegate(getScene_virtual);
        baseptrs.Add( Marshal.GetFunctionPointerForDelegate( getScene_26_delegatefield) );

      return baseptrs;
    }

    /// <summary>
    /// Maps each native pointer to the managed wrapper made for it, using weak references so the
    /// table alone does not keep wrappers alive. It is static and shared by all NxJoint instances,
    /// subclasses included. An entry whose target has been collected stays until SetPointer
    /// overwrites that pointer or Dispose removes it.
    /// </summary>
    static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

    /// <summary>
    /// Indexer assignment overwrites any existing entry for ptr, so the newest wrapper for a native
    /// pointer wins. A zero pointer is stored under IntPtr.Zero like any other, but GetClass never
    /// looks that key up.
    /// </summary>
    protected override void SetPointer(System.IntPtr ptr)
    {
        base.SetPointer(ptr);
        NxJoint.database[ptr] = new WeakReference(this);
    }

    /// <summary>
    /// Removes this wrapper's entry, taking the key from ClassPointer.Handle before base.Dispose
    /// runs. Remove on a key that is not present returns false and does not throw.
    /// </summary>
    public override void Dispose()
    {
        NxJoint.database.Remove(this.ClassPointer.Handle);
        base.Dispose();
    }

    /// <summary>
    /// Has three outcomes. A zero pointer gives null. A live table entry gives the existing
    /// wrapper, which may be a subclass instance. Anything else gets a new plain NxJoint built
    /// around ptr.
    /// </summary>
    public static NxJoint GetClass(IntPtr ptr)
    {
        if (ptr == IntPtr.Zero)
            return null;
            
        WeakReference weakref;
        if (NxJoint.database.TryGetValue(ptr, out weakref))
            if (weakref.IsAlive)
                return (NxJoint)weakref.Target;
                
        // Also reached when an entry exists but its target has been collected. The result is a
        // fresh NxJoint with no callbacks registered, even if the collected wrapper was a
        // subclass.
        return new NxJoint(ptr);
    }
  }
}
