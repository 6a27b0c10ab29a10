/*
 * Wraps a native remote-debugger object behind P/Invoke calls into PhysX.dll and, for managed
 * subclasses, lets native code call back into overridden C# methods. Each public virtual method
 * forwards its arguments, with the wrapper's ClassPointer, to a native entry point. Each private
 * *_virtual method is a callback target that native code reaches through a function-pointer table,
 * and it dispatches to the virtual method so a subclass override runs. The protected constructor
 * picks the mode: for a derived type it creates the native object with overriding on and installs
 * the table built by CreateFunctionPointers, and in that mode the public base bodies throw instead
 * of calling native code. A static map from native address to weak reference lets GetClass hand
 * back the existing wrapper for an address; SetPointer adds entries and Dispose removes them.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Runtime.InteropServices;
namespace PhysX.NET
{
  /// <summary>
  /// Builds on DoxyBindObject, which supplies ClassPointer, doSetFunctionPointers, NullRef,
  /// SetPointer, set_pointers_INVOKE and the base list of function pointers used here.
  /// </summary>
  public class NxRemoteDebugger : DoxyBindObject 
  {
    /// <summary>
    /// Each private delegate type mirrors one callback slot. Its numeric suffix is that slot's
    /// position among this class's callbacks, and the field next to it holds the instance created
    /// in CreateFunctionPointers.
    /// </summary>
    private delegate void connect_0_delegate(string host, uint port, uint eventMask);
    /// <summary>
    /// These fields keep the callback delegates reachable for as long as the wrapper lives. A
    /// delegate that has been turned into a pointer by Marshal.GetFunctionPointerForDelegate and
    /// then collected would leave native code holding a dangling function pointer.
    /// </summary>
    private connect_0_delegate connect_0_delegatefield;
    private delegate void connect_1_delegate(string host, uint port);
    private connect_1_delegate connect_1_delegatefield;
    private delegate void connect_2_delegate(string host);
    private connect_2_delegate connect_2_delegatefield;
    private delegate void disconnect_3_delegate();
    private disconnect_3_delegate disconnect_3_delegatefield;
    private delegate void flush_4_delegate();
    private flush_4_delegate flush_4_delegatefield;
    private delegate bool isConnected_5_delegate();
    private isConnected_5_delegate isConnected_5_delegatefield;
    private delegate void frameBreak_6_delegate();
    private frameBreak_6_delegate frameBreak_6_delegatefield;
    /// <summary>
    /// The object being described arrives as a raw address, and the class name arrives as a
    /// marshalled string.
    /// </summary>
    private delegate void createObject_7_delegate(IntPtr _object, NxRemoteDebuggerObjectType type, string className, uint mask);
    private createObject_7_delegate createObject_7_delegatefield;
    private delegate void removeObject_8_delegate(IntPtr _object, uint mask);
    private removeObject_8_delegate removeObject_8_delegatefield;
    private delegate void addChild_9_delegate(IntPtr _object, IntPtr child, uint mask);
    private addChild_9_delegate addChild_9_delegatefield;
    private delegate void removeChild_10_delegate(IntPtr _object, IntPtr child, uint mask);
    private removeChild_10_delegate removeChild_10_delegatefield;
    /// <summary>
    /// [In] on these by-reference callback parameters marks the value as flowing from native code
    /// into the callback only.
    /// </summary>
    private delegate void writeParameter_11_delegate([In] ref float parameter, IntPtr _object, bool create, string name, uint mask);
    private writeParameter_11_delegate writeParameter_11_delegatefield;
    private delegate void writeParameter_12_delegate([In] ref uint parameter, IntPtr _object, bool create, string name, uint mask);
    private writeParameter_12_delegate writeParameter_12_delegatefield;
    private delegate void writeParameter_13_delegate([In] ref NxVec3 parameter, IntPtr _object, bool create, string name, uint mask);
    private writeParameter_13_delegate writeParameter_13_delegatefield;
    /// <summary>
    /// Slot 14 and slot 20 share this exact shape. Slot 14's pointer is turned into an NxPlane
    /// wrapper, while slot 20's pointer is passed on unchanged.
    /// </summary>
    private delegate void writeParameter_14_delegate(IntPtr parameter, IntPtr _object, bool create, string name, uint mask);
    private writeParameter_14_delegate writeParameter_14_delegatefield;
    private delegate void writeParameter_15_delegate([In] ref NxMat34 parameter, IntPtr _object, bool create, string name, uint mask);
    private writeParameter_15_delegate writeParameter_15_delegatefield;
    private delegate void writeParameter_16_delegate([In] ref NxMat33 parameter, IntPtr _object, bool create, string name, uint mask);
    private writeParameter_16_delegate writeParameter_16_delegatefield;
    private delegate void writeParameter_17_delegate(byte[] parameter, IntPtr _object, bool create, string name, uint mask);
    private writeParameter_17_delegate writeParameter_17_delegatefield;
    private delegate void writeParameter_18_delegate(string parameter, IntPtr _object, bool create, string name, uint mask);
    private writeParameter_18_delegate writeParameter_18_delegatefield;
    private delegate void writeParameter_19_delegate([In] ref bool parameter, IntPtr _object, bool create, string name, uint mask);
    private writeParameter_19_delegate writeParameter_19_delegatefield;
    private delegate void writeParameter_20_delegate(IntPtr parameter, IntPtr _object, bool create, string name, uint mask);
    private writeParameter_20_delegate writeParameter_20_delegatefield;
    private delegate void setMask_21_delegate(uint mask);
    private setMask_21_delegate setMask_21_delegatefield;
    private delegate uint getMask_22_delegate();
    private getMask_22_delegate getMask_22_delegatefield;
    /// <summary>
    /// The picked object comes back as a bare address; no wrapper is attached to it.
    /// </summary>
    private delegate IntPtr getPickedObject_23_delegate();
    private getPickedObject_23_delegate getPickedObject_23_delegatefield;
    /// <summary>
    /// The pick point is returned as an NxVec3 value, not through a pointer.
    /// </summary>
    private delegate NxVec3 getPickPoint_24_delegate();
    private getPickPoint_24_delegate getPickPoint_24_delegatefield;
    private delegate void registerEventListener_25_delegate(IntPtr eventListener);
    private registerEventListener_25_delegate registerEventListener_25_delegatefield;
    private delegate void unregisterEventListener_26_delegate(IntPtr eventListener);
    private unregisterEventListener_26_delegate unregisterEventListener_26_delegatefield;
    
    /// <summary>
    /// Every native entry point takes the wrapper's handle first and a call_explicit flag second.
    /// Strings are marshalled as null-terminated ANSI text (LPStr), and each bool argument as a
    /// single byte (I1).
    /// </summary>
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_connect")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_connect_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit,[MarshalAs(UnmanagedType.LPStr)]string host,uint port,uint eventMask);
    
    
    /// <summary>
    /// Overloads of one C# method map to numbered native exports (_1, _2, ...), because exported C
    /// functions cannot share a name.
    /// </summary>
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_connect_1")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_connect_1_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit,[MarshalAs(UnmanagedType.LPStr)]string host,uint port);
    
    
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_connect_2")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_connect_2_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit,[MarshalAs(UnmanagedType.LPStr)]string host);
    
    
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_disconnect")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_disconnect_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit);
    
    
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_flush")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_flush_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit);
    
    
    /// <summary>
    /// The return value is also marshalled as a one-byte boolean, matching the I1 form used for the
    /// bool arguments.
    /// </summary>
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_isConnected")]
    [return: MarshalAs(UnmanagedType.I1)]
    [SuppressUnmanagedCodeSecurity]
    private static extern bool 
    NxRemoteDebugger_isConnected_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit);
    
    
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_frameBreak")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_frameBreak_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit);
    
    
    /// <summary>
    /// The debugged object is passed as a raw IntPtr, not a wrapper, so whatever address the caller
    /// supplies is forwarded as it is.
    /// </summary>
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_createObject")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_createObject_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit, IntPtr _object, NxRemoteDebuggerObjectType type,[MarshalAs(UnmanagedType.LPStr)]string className,uint mask);
    
    
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_removeObject")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_removeObject_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit, IntPtr _object,uint mask);
    
    
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_addChild")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_addChild_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit, IntPtr _object, IntPtr child,uint mask);
    
    
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_removeChild")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_removeChild_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit, IntPtr _object, IntPtr child,uint mask);
    
    
    /// <summary>
    /// The numeric and struct overloads pass the caller's variable by reference with [In], so the
    /// native side receives the address of the value.
    /// </summary>
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_writeParameter")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_writeParameter_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit,[In] ref float parameter, IntPtr _object, [MarshalAs(UnmanagedType.I1)]bool create,[MarshalAs(UnmanagedType.LPStr)]string name,uint mask);
    
    
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_writeParameter_1")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_writeParameter_1_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit,[In] ref uint parameter, IntPtr _object, [MarshalAs(UnmanagedType.I1)]bool create,[MarshalAs(UnmanagedType.LPStr)]string name,uint mask);
    
    
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_writeParameter_2")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_writeParameter_2_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit,[In] ref NxVec3 parameter, IntPtr _object, [MarshalAs(UnmanagedType.I1)]bool create,[MarshalAs(UnmanagedType.LPStr)]string name,uint mask);
    
    
    /// <summary>
    /// The NxPlane overload passes a HandleRef to the plane's native object, not the plane's
    /// fields.
    /// </summary>
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_writeParameter_3")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_writeParameter_3_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit, HandleRef parameter, IntPtr _object, [MarshalAs(UnmanagedType.I1)]bool create,[MarshalAs(UnmanagedType.LPStr)]string name,uint mask);
    
    
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_writeParameter_4")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_writeParameter_4_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit,[In] ref NxMat34 parameter, IntPtr _object, [MarshalAs(UnmanagedType.I1)]bool create,[MarshalAs(UnmanagedType.LPStr)]string name,uint mask);
    
    
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_writeParameter_5")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_writeParameter_5_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit,[In] ref NxMat33 parameter, IntPtr _object, [MarshalAs(UnmanagedType.I1)]bool create,[MarshalAs(UnmanagedType.LPStr)]string name,uint mask);
    
    
    /// <summary>
    /// The byte-array overload passes the array as a pointer to unsigned one-byte elements.
    /// </summary>
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_writeParameter_6")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_writeParameter_6_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit,[MarshalAs(UnmanagedType.LPArray, SizeConst=36, ArraySubType=UnmanagedType.U1)]byte []parameter, IntPtr _object, [MarshalAs(UnmanagedType.I1)]bool create,[MarshalAs(UnmanagedType.LPStr)]string name,uint mask);
    
    
    /// <summary>
    /// Both the value and the parameter name are marshalled as LPStr here.
    /// </summary>
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_writeParameter_7")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_writeParameter_7_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit,[MarshalAs(UnmanagedType.LPStr)]string parameter, IntPtr _object, [MarshalAs(UnmanagedType.I1)]bool create,[MarshalAs(UnmanagedType.LPStr)]string name,uint mask);
    
    
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_writeParameter_8")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_writeParameter_8_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit,[In] ref bool parameter, IntPtr _object, [MarshalAs(UnmanagedType.I1)]bool create,[MarshalAs(UnmanagedType.LPStr)]string name,uint mask);
    
    
    /// <summary>
    /// This raw-pointer overload forwards the address without any wrapper lookup.
    /// </summary>
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_writeParameter_9")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_writeParameter_9_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit, IntPtr parameter, IntPtr _object, [MarshalAs(UnmanagedType.I1)]bool create,[MarshalAs(UnmanagedType.LPStr)]string name,uint mask);
    
    
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_setMask")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_setMask_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit,uint mask);
    
    
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_getMask")]
    [SuppressUnmanagedCodeSecurity]
    private static extern uint 
    NxRemoteDebugger_getMask_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit);
    
    
    /// <summary>
    /// The picked object is returned as a plain address, and the managed side looks up no wrapper
    /// for it.
    /// </summary>
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_getPickedObject")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr 
    NxRemoteDebugger_getPickedObject_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit);
    
    
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_getPickPoint")]
    [SuppressUnmanagedCodeSecurity]
    private static extern NxVec3 
    NxRemoteDebugger_getPickPoint_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit);
    
    
    /// <summary>
    /// The listener is passed as a handle to its native object; register and unregister share this
    /// shape.
    /// </summary>
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_registerEventListener")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_registerEventListener_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit, HandleRef eventListener);
    
    
    [DllImport ("PhysX.dll", EntryPoint="NxRemoteDebugger_unregisterEventListener")]
    [SuppressUnmanagedCodeSecurity]
    private static extern void 
    NxRemoteDebugger_unregisterEventListener_INVOKE (HandleRef classPointer, [MarshalAs(UnmanagedType.I1)]bool call_explicit, HandleRef eventListener);
    
    
    /// <summary>
    /// Creates the native object and returns its address. The constructor passes true only for
    /// derived types, and only on that path does it install a callback table afterwards.
    /// </summary>
    [DllImport ("PhysX.dll", EntryPoint="new_NxRemoteDebugger")]
    [SuppressUnmanagedCodeSecurity]
    private static extern IntPtr 
    new_NxRemoteDebugger_INVOKE ([MarshalAs(UnmanagedType.I1)]bool do_override);
    
    
    /// <summary>
    /// Wraps a native object that already exists instead of creating one. GetClass uses it for
    /// addresses with no live wrapper in the map. No callback table is built on this path.
    /// </summary>
    internal NxRemoteDebugger(IntPtr ptr) : base (ptr) { }

    /// <summary>
    /// This pattern is shared by every public method below. When doSetFunctionPointers is true (a
    /// managed subclass), the base body throws. So a subclass that calls base.connect, or that
    /// leaves this method unoverridden and has it reached through connect_virtual, gets the
    /// exception. Otherwise the arguments go straight to the native entry point.
    /// </summary>
    public virtual void connect(string host, uint port, uint eventMask)
    {
    	
    	// Getting past this check means doSetFunctionPointers is false. As a result, call_explicit
    	// is always false in the native call that follows.
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_connect_INVOKE(ClassPointer, doSetFunctionPointers, host, port, eventMask);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 0. Native code calls it through the pointer made in
    /// CreateFunctionPointers, and the virtual call lands in the subclass override.
    /// </summary>
    private void connect_virtual(string host, uint port, uint eventMask)
    {
        
        connect(host, port, eventMask);
    }
    
    

    /// <summary>
    /// The two-argument overload uses its own native export (_1), leaving the event mask out.
    /// </summary>
    public virtual void connect(string host, uint port)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_connect_1_INVOKE(ClassPointer, doSetFunctionPointers, host, port);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 1, matched to connect_1_delegate by its parameter list.
    /// </summary>
    private void connect_virtual(string host, uint port)
    {
        
        connect(host, port);
    }
    
    

    /// <summary>
    /// The host-only overload maps to export _2. A null host is marshalled as a null pointer.
    /// </summary>
    public virtual void connect(string host)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_connect_2_INVOKE(ClassPointer, doSetFunctionPointers, host);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 2.
    /// </summary>
    private void connect_virtual(string host)
    {
        
        connect(host);
    }
    
    

    /// <summary>
    /// Forwards to the native disconnect; nothing is tracked on the managed side.
    /// </summary>
    public virtual void disconnect()
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_disconnect_INVOKE(ClassPointer, doSetFunctionPointers);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 3.
    /// </summary>
    private void disconnect_virtual()
    {
        
        disconnect();
    }
    
    

    /// <summary>
    /// Forwards to the native flush with no arguments beyond the handle.
    /// </summary>
    public virtual void flush()
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_flush_INVOKE(ClassPointer, doSetFunctionPointers);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 4.
    /// </summary>
    private void flush_virtual()
    {
        
        flush();
    }
    
    

    /// <summary>
    /// Returns the native answer unchanged. No connection state is cached in managed code, so each
    /// call asks the native object again.
    /// </summary>
    public virtual bool isConnected()
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	bool result = NxRemoteDebugger_isConnected_INVOKE(ClassPointer, doSetFunctionPointers);
    	return result;
    	
    }
    
    /// <summary>
    /// Callback target for slot 5. Its bool result is marshalled back to the native caller.
    /// </summary>
    private bool isConnected_virtual()
    {
        
        return isConnected();
    }
    
    

    /// <summary>
    /// Forwards to the native frameBreak.
    /// </summary>
    public virtual void frameBreak()
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_frameBreak_INVOKE(ClassPointer, doSetFunctionPointers);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 6.
    /// </summary>
    private void frameBreak_virtual()
    {
        
        frameBreak();
    }
    
    

    /// <summary>
    /// The address, the type enum value, the class name and the mask are all passed through without
    /// checks. A null className becomes a null pointer.
    /// </summary>
    public virtual void createObject(IntPtr _object, NxRemoteDebuggerObjectType type, string className, uint mask)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_createObject_INVOKE(ClassPointer, doSetFunctionPointers, _object, type, className, mask);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 7.
    /// </summary>
    private void createObject_virtual(IntPtr _object, NxRemoteDebuggerObjectType type, string className, uint mask)
    {
        
        createObject(_object, type, className, mask);
    }
    
    

    /// <summary>
    /// Forwards the object address and mask without checks.
    /// </summary>
    public virtual void removeObject(IntPtr _object, uint mask)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_removeObject_INVOKE(ClassPointer, doSetFunctionPointers, _object, mask);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 8.
    /// </summary>
    private void removeObject_virtual(IntPtr _object, uint mask)
    {
        
        removeObject(_object, mask);
    }
    
    

    /// <summary>
    /// Both addresses are passed through unchanged; nothing checks that they were announced with
    /// createObject.
    /// </summary>
    public virtual void addChild(IntPtr _object, IntPtr child, uint mask)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_addChild_INVOKE(ClassPointer, doSetFunctionPointers, _object, child, mask);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 9.
    /// </summary>
    private void addChild_virtual(IntPtr _object, IntPtr child, uint mask)
    {
        
        addChild(_object, child, mask);
    }
    
    

    /// <summary>
    /// Mirrors addChild with its own native export and takes the same three arguments.
    /// </summary>
    public virtual void removeChild(IntPtr _object, IntPtr child, uint mask)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_removeChild_INVOKE(ClassPointer, doSetFunctionPointers, _object, child, mask);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 10.
    /// </summary>
    private void removeChild_virtual(IntPtr _object, IntPtr child, uint mask)
    {
        
        removeChild(_object, child, mask);
    }
    
    

    /// <summary>
    /// The caller's variable is passed by reference. The native declaration marks it [In], while
    /// this public overload carries no [In] itself.
    /// </summary>
    public virtual void writeParameter(ref float parameter, IntPtr _object, bool create,  string name, uint mask)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_writeParameter_INVOKE(ClassPointer, doSetFunctionPointers, ref parameter, _object, create, name, mask);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 11. It forwards the by-reference value it receives from native code
    /// to the ref float overload.
    /// </summary>
    private void writeParameter_virtual([In] ref float parameter, IntPtr _object, bool create,  string name, uint mask)
    {
        
        writeParameter(ref  parameter, _object, create, name, mask);
    }
    
    

    /// <summary>
    /// Same shape as the float overload, using export _1.
    /// </summary>
    public virtual void writeParameter(ref uint parameter, IntPtr _object, bool create,  string name, uint mask)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_writeParameter_1_INVOKE(ClassPointer, doSetFunctionPointers, ref parameter, _object, create, name, mask);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 12.
    /// </summary>
    private void writeParameter_virtual([In] ref uint parameter, IntPtr _object, bool create,  string name, uint mask)
    {
        
        writeParameter(ref  parameter, _object, create, name, mask);
    }
    
    

    /// <summary>
    /// The NxVec3 is passed by reference as a struct, using export _2.
    /// </summary>
    public virtual void writeParameter(ref NxVec3 parameter, IntPtr _object, bool create,  string name, uint mask)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_writeParameter_2_INVOKE(ClassPointer, doSetFunctionPointers, ref parameter, _object, create, name, mask);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 13.
    /// </summary>
    private void writeParameter_virtual([In] ref NxVec3 parameter, IntPtr _object, bool create,  string name, uint mask)
    {
        
        writeParameter(ref  parameter, _object, create, name, mask);
    }
    
    

    /// <summary>
    /// A null plane becomes DoxyBindObject.NullRef, so the native side receives a null handle.
    /// Otherwise the plane's own ClassPointer is passed.
    /// </summary>
    public virtual void writeParameter(NxPlane parameter, IntPtr _object, bool create,  string name, uint mask)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_writeParameter_3_INVOKE(ClassPointer, doSetFunctionPointers, ((parameter == null) ? DoxyBindObject.NullRef : parameter.ClassPointer), _object, create, name, mask);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 14. It turns the native address back into an NxPlane with
    /// NxPlane.GetClass before dispatching. It has the same parameter list as slot 20's target,
    /// which is why that target carries a different name.
    /// </summary>
    private void writeParameter_virtual(IntPtr parameter, IntPtr _object, bool create,  string name, uint mask)
    {
        
        writeParameter(NxPlane.GetClass(parameter), _object, create, name, mask);
    }
    
    

    /// <summary>
    /// The 3x4 matrix is passed by reference, using export _4.
    /// </summary>
    public virtual void writeParameter(ref NxMat34 parameter, IntPtr _object, bool create,  string name, uint mask)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_writeParameter_4_INVOKE(ClassPointer, doSetFunctionPointers, ref parameter, _object, create, name, mask);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 15.
    /// </summary>
    private void writeParameter_virtual([In] ref NxMat34 parameter, IntPtr _object, bool create,  string name, uint mask)
    {
        
        writeParameter(ref  parameter, _object, create, name, mask);
    }
    
    

    /// <summary>
    /// The 3x3 matrix is passed by reference, using export _5.
    /// </summary>
    public virtual void writeParameter(ref NxMat33 parameter, IntPtr _object, bool create,  string name, uint mask)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_writeParameter_5_INVOKE(ClassPointer, doSetFunctionPointers, ref parameter, _object, create, name, mask);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 16.
    /// </summary>
    private void writeParameter_virtual([In] ref NxMat33 parameter, IntPtr _object, bool create,  string name, uint mask)
    {
        
        writeParameter(ref  parameter, _object, create, name, mask);
    }
    
    

    /// <summary>
    /// The array is handed to export _6 as is; its length is not checked here.
    /// </summary>
    public virtual void writeParameter(byte[] parameter, IntPtr _object, bool create,  string name, uint mask)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_writeParameter_6_INVOKE(ClassPointer, doSetFunctionPointers, parameter, _object, create, name, mask);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 17.
    /// </summary>
    private void writeParameter_virtual(byte[] parameter, IntPtr _object, bool create,  string name, uint mask)
    {
        
        writeParameter(parameter, _object, create, name, mask);
    }
    
    

    /// <summary>
    /// The string value and its name are both marshalled as LPStr through export _7.
    /// </summary>
    public virtual void writeParameter(string parameter, IntPtr _object, bool create,  string name, uint mask)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_writeParameter_7_INVOKE(ClassPointer, doSetFunctionPointers, parameter, _object, create, name, mask);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 18. A string overload exists for each direction.
    /// </summary>
    private void writeParameter_virtual(string parameter, IntPtr _object, bool create,  string name, uint mask)
    {
        
        writeParameter(parameter, _object, create, name, mask);
    }
    
    

    /// <summary>
    /// The bool is passed by reference and marshalled by the native declaration as a one-byte [In]
    /// value.
    /// </summary>
    public virtual void writeParameter(ref bool parameter, IntPtr _object, bool create,  string name, uint mask)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_writeParameter_8_INVOKE(ClassPointer, doSetFunctionPointers, ref parameter, _object, create, name, mask);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 19.
    /// </summary>
    private void writeParameter_virtual([In] ref bool parameter, IntPtr _object, bool create,  string name, uint mask)
    {
        
        writeParameter(ref  parameter, _object, create, name, mask);
    }
    
    

    /// <summary>
    /// An IntPtr argument binds here rather than to the NxPlane overload. Raw addresses and plane
    /// wrappers therefore reach different native exports (_9 and _3).
    /// </summary>
    public virtual void writeParameter(IntPtr parameter, IntPtr _object, bool create,  string name, uint mask)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_writeParameter_9_INVOKE(ClassPointer, doSetFunctionPointers, parameter, _object, create, name, mask);
    	
    	
    }
    
    

    /// <summary>
    /// Callback target for slot 20. It is named apart from the writeParameter_virtual overloads
    /// because its parameter list equals the NxPlane callback's, and C# does not allow two methods
    /// with the same signature.
    /// </summary>
    private void writeParameter_pointer_virtual(IntPtr parameter, IntPtr _object, bool create,  string name, uint mask)
    {
        
        writeParameter(parameter, _object, create, name, mask);
    }
    
    

    /// <summary>
    /// The mask is stored only on the native side; no managed copy exists.
    /// </summary>
    public virtual void setMask(uint mask)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_setMask_INVOKE(ClassPointer, doSetFunctionPointers, mask);
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 21.
    /// </summary>
    private void setMask_virtual(uint mask)
    {
        
        setMask(mask);
    }
    
    

    /// <summary>
    /// Reads the mask from the native object on every call, so the value reflects any native change
    /// since setMask.
    /// </summary>
    public virtual uint getMask()
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	uint result = NxRemoteDebugger_getMask_INVOKE(ClassPointer, doSetFunctionPointers);
    	return result;
    	
    }
    
    /// <summary>
    /// Callback target for slot 22.
    /// </summary>
    private uint getMask_virtual()
    {
        
        return getMask();
    }
    
    

    /// <summary>
    /// Returns the raw address unchanged, including IntPtr.Zero. Callers must wrap it themselves if
    /// they need an object.
    /// </summary>
    public virtual IntPtr getPickedObject()
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	IntPtr result = NxRemoteDebugger_getPickedObject_INVOKE(ClassPointer, doSetFunctionPointers);
    	return result;
    	
    }
    
    /// <summary>
    /// Callback target for slot 23.
    /// </summary>
    private IntPtr getPickedObject_virtual()
    {
        
        return getPickedObject();
    }
    
    

    /// <summary>
    /// The NxVec3 comes back as a marshalled struct return value.
    /// </summary>
    public virtual NxVec3 getPickPoint()
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxVec3 result = NxRemoteDebugger_getPickPoint_INVOKE(ClassPointer, doSetFunctionPointers);
    	return result;
    	
    }
    
    /// <summary>
    /// Callback target for slot 24.
    /// </summary>
    private NxVec3 getPickPoint_virtual()
    {
        
        return getPickPoint();
    }
    
    

    /// <summary>
    /// A null listener becomes NullRef. Only the listener's handle is passed; this class keeps no
    /// reference to the listener object itself.
    /// </summary>
    public virtual void registerEventListener(NxRemoteDebuggerEventListener eventListener)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_registerEventListener_INVOKE(ClassPointer, doSetFunctionPointers, ((eventListener == null) ? DoxyBindObject.NullRef : eventListener.ClassPointer));
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 25. It maps the incoming address to a wrapper with
    /// NxRemoteDebuggerEventListener.GetClass before dispatching.
    /// </summary>
    private void registerEventListener_virtual(IntPtr eventListener)
    {
        
        registerEventListener(NxRemoteDebuggerEventListener.GetClass(eventListener));
    }
    
    

    /// <summary>
    /// Sends the same handle form as registerEventListener, so passing the wrapper used at
    /// registration gives the same address.
    /// </summary>
    public virtual void unregisterEventListener(NxRemoteDebuggerEventListener eventListener)
    {
    	
    	if (doSetFunctionPointers)
    	throw new NotSupportedException("Cannot call abstract base member");
    	NxRemoteDebugger_unregisterEventListener_INVOKE(ClassPointer, doSetFunctionPointers, ((eventListener == null) ? DoxyBindObject.NullRef : eventListener.ClassPointer));
    	
    	
    }
    
    /// <summary>
    /// Callback target for slot 26, the last slot in the table.
    /// </summary>
    private void unregisterEventListener_virtual(IntPtr eventListener)
    {
        
        unregisterEventListener(NxRemoteDebuggerEventListener.GetClass(eventListener));
    }
    
    

    /// <summary>
    /// Steps run in a fixed order. The native object must exist, and SetPointer must have run,
    /// before set_pointers_INVOKE receives ClassPointer. CreateFunctionPointers runs only for
    /// derived types.
    /// </summary>
    protected NxRemoteDebugger()
    	: base(IntPtr.Zero)
    {
        // Re-registers this instance for finalization, undoing any SuppressFinalize applied to it
        // earlier.
        GC.ReRegisterForFinalize(this);
        // A derived type may override methods, so it gets a callback table. An exact
        // NxRemoteDebugger gets a plain native object.
        if (this.GetType() != typeof(NxRemoteDebugger))
        {
        	// This is set before the native call so do_override is true. From here on, the public
        	// base bodies throw.
        	doSetFunctionPointers = true;
        	SetPointer(new_NxRemoteDebugger_INVOKE(doSetFunctionPointers));
        	// The array holds the base class's pointers followed by this class's 27 callbacks. If
        	// the base list has n entries, the length is n + 27, connect_virtual(host, port,
        	// eventMask) sits at index n, and unregisterEventListener_virtual sits at n + 26.
        	IntPtr [] pointers = CreateFunctionPointers().ToArray();
            set_pointers_INVOKE(ClassPointer, pointers, pointers.Length);
        }
        else
        {
        	// No callback table is installed on this path, so native calls run the native
        	// implementation.
        	SetPointer(new_NxRemoteDebugger_INVOKE(doSetFunctionPointers));
        }
    }
    
    /// <summary>
    /// Every address assigned through SetPointer is also entered in the static map, so GetClass can
    /// find this wrapper later.
    /// </summary>
    protected override void SetPointer(IntPtr ptr)
    {
    	base.SetPointer(ptr);
        // The indexer replaces any earlier entry for the same address. The weak reference lets the
        // wrapper be collected even while its entry remains.
        database[ptr] = new WeakReference(this);
    }
    
    public override void Dispose()
    {
    	// The entry is removed using ClassPointer.Handle, the same address that SetPointer used as
    	// the key.
    	database.Remove(ClassPointer.Handle);
    	base.Dispose();
    }
    
    /// <summary>
    /// Shared by all instances. Keys are native addresses and values are weak references to their
    /// wrappers.
    /// </summary>
    private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
    /// <summary>
    /// Example: for an address registered by a live subclass instance, the same object comes back,
    /// overrides included. For an unknown address, or after that instance has been collected, a
    /// fresh base NxRemoteDebugger is created whose methods call native code directly.
    /// </summary>
    public static NxRemoteDebugger GetClass(IntPtr ptr)
    {
        // A zero address yields null, not a wrapper.
        if (ptr == IntPtr.Zero)
            return null;
        WeakReference val;
        if (database.TryGetValue(ptr, out val))
        {
            // A dead entry is not removed here. It stays until Dispose removes it or a later
            // SetPointer for that address overwrites it.
            if (val.IsAlive)
                return (NxRemoteDebugger)val.Target;
        }
        return new NxRemoteDebugger(ptr);
    }
    
    /// <summary>
    /// Overrides the base list builder. Base entries come first, then one pointer per callback slot
    /// in slot order.
    /// </summary>
    protected override List<IntPtr> CreateFunctionPointers()
    {
    	// The base pointers must come first, since the callback slots are numbered after them.
    	List<IntPtr> delegates = base.CreateFunctionPointers();
    	
    	// Each delegate is stored in its field before its pointer is taken, which keeps it
    	// reachable while native code holds the pointer.
    	connect_0_delegatefield = new connect_0_delegate(connect_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(connect_0_delegatefield));
    	
    	
    	// connect_virtual is a method group; the delegate type picks the two-argument overload.
    	connect_1_delegatefield = new connect_1_delegate(connect_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(connect_1_delegatefield));
    	
    	
    	connect_2_delegatefield = new connect_2_delegate(connect_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(connect_2_delegatefield));
    	
    	
    	disconnect_3_delegatefield = new disconnect_3_delegate(disconnect_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(disconnect_3_delegatefield));
    	
    	
    	flush_4_delegatefield = new flush_4_delegate(flush_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(flush_4_delegatefield));
    	
    	
    	isConnected_5_delegatefield = new isConnected_5_delegate(isConnected_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(isConnected_5_delegatefield));
    	
    	
    	frameBreak_6_delegatefield = new frameBreak_6_delegate(frameBreak_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(frameBreak_6_delegatefield));
    	
    	
    	createObject_7_delegatefield = new createObject_7_delegate(createObject_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(createObject_7_delegatefield));
    	
    	
    	removeObject_8_delegatefield = new removeObject_8_delegate(removeObject_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(removeObject_8_delegatefield));
    	
    	
    	addChild_9_delegatefield = new addChild_9_delegate(addChild_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(addChild_9_delegatefield));
    	
    	
    	removeChild_10_delegatefield = new removeChild_10_delegate(removeChild_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(removeChild_10_delegatefield));
    	
    	
    	// The method group writeParameter_virtual resolves to the overload whose parameters match
    	// each delegate type, so slots 11 to 19 each reach a different overload.
    	writeParameter_11_delegatefield = new writeParameter_11_delegate(writeParameter_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(writeParameter_11_delegatefield));
    	
    	
    	writeParameter_12_delegatefield = new writeParameter_12_delegate(writeParameter_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(writeParameter_12_delegatefield));
    	
    	
    	writeParameter_13_delegatefield = new writeParameter_13_delegate(writeParameter_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(writeParameter_13_delegatefield));
    	
    	
    	// Slot 14 binds to the IntPtr overload of writeParameter_virtual, which wraps the address
    	// as an NxPlane.
    	writeParameter_14_delegatefield = new writeParameter_14_delegate(writeParameter_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(writeParameter_14_delegatefield));
    	
    	
    	writeParameter_15_delegatefield = new writeParameter_15_delegate(writeParameter_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(writeParameter_15_delegatefield));
    	
    	
    	writeParameter_16_delegatefield = new writeParameter_16_delegate(writeParameter_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(writeParameter_16_delegatefield));
    	
    	
    	writeParameter_17_delegatefield = new writeParameter_17_delegate(writeParameter_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(writeParameter_17_delegatefield));
    	
    	
    	writeParameter_18_delegatefield = new writeParameter_18_delegate(writeParameter_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(writeParameter_18_delegatefield));
    	
    	
    	writeParameter_19_delegatefield = new writeParameter_19_delegate(writeParameter_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(writeParameter_19_delegatefield));
    	
    	
    	// Slot 20 uses writeParameter_pointer_virtual. The raw address reaches the IntPtr overload
    	// of writeParameter without being wrapped.
    	writeParameter_20_delegatefield = new writeParameter_20_delegate(writeParameter_pointer_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(writeParameter_20_delegatefield));
    	
    	
    	setMask_21_delegatefield = new setMask_21_delegate(setMask_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(setMask_21_delegatefield));
    	
    	
    	getMask_22_delegatefield = new getMask_22_delegate(getMask_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(getMask_22_delegatefield));
    	
    	
    	getPickedObject_23_delegatefield = new getPickedObject_23_delegate(getPickedObject_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(getPickedObject_23_delegatefield));
    	
    	
    	getPickPoint_24_delegatefield = new getPickPoint_24_delegate(getPickPoint_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(getPickPoint_24_delegatefield));
    	
    	
    	registerEventListener_25_delegatefield = new registerEventListener_25_delegate(registerEventListener_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(registerEventListener_25_delegatefield));
    	
    	
    	unregisterEventListener_26_delegatefield = new unregisterEventListener_26_delegate(unregisterEventListener_virtual);
    	delegates.Add(Marshal.GetFunctionPointerForDelegate(unregisterEventListener_26_delegatefield));
    	
    	// Position in this list is the only link between a pointer and its slot. Inserting or
    	// reordering an entry shifts every later slot.
    	return delegates;
    }
    
    

  }
    
}
