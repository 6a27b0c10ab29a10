/*
 * Wraps a native character controller so managed code can move it, set and read its position, and
 * query its actor, interaction mode, user data and type. Each public member checks the override
 * flag and then calls a matching exported function. A subclass built through the protected
 * constructor gets a native object created in override mode and fifteen function pointers, built
 * from the *_virtual methods, which lead native callbacks into the subclass's overrides. In that
 * mode the base members throw, so a subclass must override every member the native side may call
 * back. A static table of weak references lets GetClass hand back the existing wrapper for a
 * native pointer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Runtime.InteropServices;using NxVoid = System.IntPtr;
using NxU32 = System.UInt32;
using NxF32 = System.Single;

namespace PhysX.NET
{
    public class NxController : DoxyBindObject
    { 
        /// <summary>
        /// One field per callback, each holding the delegate behind a function pointer given to
        /// native code. The fields keep the delegates alive for the lifetime of the wrapper,
        /// because a function pointer obtained from a delegate does not root it.
        /// </summary>
        private move_0_delegate move_0_delegatefield;
        private move_1_delegate move_1_delegatefield;
        private move_2_delegate move_2_delegatefield;
        private setPosition_3_delegate setPosition_3_delegatefield;
        private getPosition_4_delegate getPosition_4_delegatefield;
        private getFilteredPosition_5_delegate getFilteredPosition_5_delegatefield;
        private getDebugPosition_6_delegate getDebugPosition_6_delegatefield;
        private getActor_7_delegate getActor_7_delegatefield;
        private setStepOffset_8_delegate setStepOffset_8_delegatefield;
        private setCollision_9_delegate setCollision_9_delegatefield;
        private setInteraction_10_delegate setInteraction_10_delegatefield;
        private getInteraction_11_delegate getInteraction_11_delegatefield;
        private reportSceneChanged_12_delegate reportSceneChanged_12_delegatefield;
        private getUserData_13_delegate getUserData_13_delegatefield;
        private getType_14_delegate getType_14_delegatefield;

        [DllImport("PhysX.dll", EntryPoint = "new_NxController")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern NxVoid new_NxController(bool do_override);

        /// <summary>
        /// collisionFlags is marshalled in and out, so a value written by native code is visible in
        /// the caller's variable after the call returns. groupsMask travels as a handle reference.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "NxController_move")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxController_move(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 disp, NxU32 activeGroups, NxF32 minDist, [In, Out] ref NxU32 collisionFlags, NxF32 sharpness, HandleRef groupsMask);

        [DllImport("PhysX.dll", EntryPoint = "NxController_move_1")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxController_move_1(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 disp, NxU32 activeGroups, NxF32 minDist, [In, Out] ref NxU32 collisionFlags, NxF32 sharpness);

        [DllImport("PhysX.dll", EntryPoint = "NxController_move_2")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxController_move_2(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 disp, NxU32 activeGroups, NxF32 minDist, [In, Out] ref NxU32 collisionFlags);

        [DllImport("PhysX.dll", EntryPoint = "NxController_setPosition")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern bool NxController_setPosition(HandleRef classPointer, bool call_explicit, [In] ref NxExtendedVec3 position);

        /// <summary>
        /// The three position getters declare an array of NxExtendedVec3 as their native return
        /// type.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "NxController_getPosition")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern NxExtendedVec3[] NxController_getPosition(HandleRef classPointer, bool call_explicit);

        [DllImport("PhysX.dll", EntryPoint = "NxController_getFilteredPosition")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern NxExtendedVec3[] NxController_getFilteredPosition(HandleRef classPointer, bool call_explicit);

        [DllImport("PhysX.dll", EntryPoint = "NxController_getDebugPosition")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern NxExtendedVec3[] NxController_getDebugPosition(HandleRef classPointer, bool call_explicit);

        /// <summary>
        /// Returns a raw native pointer, which getActor turns into a managed wrapper.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "NxController_getActor")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern NxVoid NxController_getActor(HandleRef classPointer, bool call_explicit);

        [DllImport("PhysX.dll", EntryPoint = "NxController_setStepOffset")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxController_setStepOffset(HandleRef classPointer, bool call_explicit, NxF32 offset);

        [DllImport("PhysX.dll", EntryPoint = "NxController_setCollision")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxController_setCollision(HandleRef classPointer, bool call_explicit, bool enabled);

        [DllImport("PhysX.dll", EntryPoint = "NxController_setInteraction")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxController_setInteraction(HandleRef classPointer, bool call_explicit, NxCCTInteractionFlag flag);

        [DllImport("PhysX.dll", EntryPoint = "NxController_getInteraction")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern NxCCTInteractionFlag NxController_getInteraction(HandleRef classPointer, bool call_explicit);

        [DllImport("PhysX.dll", EntryPoint = "NxController_reportSceneChanged")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern void NxController_reportSceneChanged(HandleRef classPointer, bool call_explicit);

        [DllImport("PhysX.dll", EntryPoint = "NxController_getUserData")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern NxVoid NxController_getUserData(HandleRef classPointer, bool call_explicit);

        [DllImport("PhysX.dll", EntryPoint = "NxController_getType")]
        [System.Security.SuppressUnmanagedCodeSecurity]
        private static extern NxControllerType NxController_getType(HandleRef classPointer, bool call_explicit);

        internal NxController(NxVoid ptr) : base(ptr)
        {
        }

        /// <summary>
        /// Only a subclass can reach this constructor. For a subclass the type check is true, so
        /// the native object is created with do_override set and then receives the callback table.
        /// The else branch creates a native object without callbacks.
        /// </summary>
        protected NxController() : base(IntPtr.Zero)
        {
          if (GetType() != typeof(NxController)) //if its not a direct call to NxController, we HAVE to set internal function pointers as otherwise, it doesnt get them
          {
            doSetFunctionPointers = true;
            this.SetPointer(new_NxController(doSetFunctionPointers));
    
            // The virtual call runs the most-derived CreateFunctionPointers, so a further subclass
            // can append its own pointers after this class's fifteen.
            IntPtr[] funcPointers = CreateFunctionPointers().ToArray();
            DoxyBindObject.set_pointers_INVOKE(ClassPointer, funcPointers, funcPointers.Length);
          }
          else
          {
            this.SetPointer(new_NxController(doSetFunctionPointers));
          }
          // Puts the object back on the finalization queue, so a finalizer runs when it is
          // collected even if finalization was suppressed for it earlier.
          GC.ReRegisterForFinalize(this);
        }



        /// <summary>
        /// The flag is true only for objects built as subclasses, and in that mode these base
        /// bodies throw instead of calling native code. Every public member of this class follows
        /// the same rule, so an override that calls base will throw. A null groupsMask is sent as
        /// DoxyBindObject.NullRef rather than dereferenced.
        /// </summary>
        public virtual void move(ref NxVec3 disp, NxU32 activeGroups, NxF32 minDist, ref NxU32 collisionFlags, NxF32 sharpness, NxGroupsMask groupsMask)
        {
            if (this.doSetFunctionPointers == true)
                throw new NotSupportedException("Cannot call abstract base member");
            NxController_move(ClassPointer, doSetFunctionPointers, ref disp, activeGroups, minDist, ref collisionFlags, sharpness, groupsMask == null ? DoxyBindObject.NullRef : groupsMask.ClassPointer); 
        }

        /// <summary>
        /// This is the callback for the six-argument move. The native groupsMask pointer is turned
        /// into a wrapper through NxGroupsMask.GetClass before the virtual move is called, so an
        /// override receives a managed object rather than a raw pointer.
        /// </summary>
        private void move_virtual([In] ref NxVec3 disp, NxU32 activeGroups, NxF32 minDist, [In, Out] ref NxU32 collisionFlags, NxF32 sharpness, NxVoid groupsMask)
        {
            move(ref disp, activeGroups, minDist, ref collisionFlags, sharpness, PhysX.NET.NxGroupsMask.GetClass(groupsMask)); 
        }
        /// <summary>
        /// This overload omits groupsMask and calls a separate native entry point, move_1. The
        /// four-argument overload below also drops sharpness and calls move_2.
        /// </summary>
        public virtual void move(ref NxVec3 disp, NxU32 activeGroups, NxF32 minDist, ref NxU32 collisionFlags, NxF32 sharpness)
        {
            if (this.doSetFunctionPointers == true)
                throw new NotSupportedException("Cannot call abstract base member");
            NxController_move_1(ClassPointer, doSetFunctionPointers, ref disp, activeGroups, minDist, ref collisionFlags, sharpness); 
        }

        /// <summary>
        /// These move_virtual overloads share a name and differ only in their parameter lists. The
        /// delegate type chosen in CreateFunctionPointers decides which overload each function
        /// pointer binds to.
        /// </summary>
        private void move_virtual([In] ref NxVec3 disp, NxU32 activeGroups, NxF32 minDist, [In, Out] ref NxU32 collisionFlags, NxF32 sharpness)
        {
            move(ref disp, activeGroups, minDist, ref collisionFlags, sharpness); 
        }
        public virtual void move(ref NxVec3 disp, NxU32 activeGroups, NxF32 minDist, ref NxU32 collisionFlags)
        {
            if (this.doSetFunctionPointers == true)
                throw new NotSupportedException("Cannot call abstract base member");
            NxController_move_2(ClassPointer, doSetFunctionPointers, ref disp, activeGroups, minDist, ref collisionFlags); 
        }

        private void move_virtual([In] ref NxVec3 disp, NxU32 activeGroups, NxF32 minDist, [In, Out] ref NxU32 collisionFlags)
        {
            move(ref disp, activeGroups, minDist, ref collisionFlags); 
        }

        /// <summary>
        /// position is passed by reference into native code. The bool result is returned unchanged.
        /// </summary>
        public virtual bool setPosition(ref NxExtendedVec3 position)
        {
            if (this.doSetFunctionPointers == true)
                throw new NotSupportedException("Cannot call abstract base member");
            return NxController_setPosition(ClassPointer, doSetFunctionPointers, ref position); 
        }

        /// <summary>
        /// This is the callback for setPosition, and it returns the override's bool result to
        /// native code.
        /// </summary>
        private bool setPosition_virtual([In] ref NxExtendedVec3 position)
        {
            return setPosition(ref position); 
        }
        public virtual NxExtendedVec3[] getPosition()
        {
            if (this.doSetFunctionPointers == true)
                throw new NotSupportedException("Cannot call abstract base member");
            return NxController_getPosition(ClassPointer, doSetFunctionPointers); 
        }

        private NxExtendedVec3[] getPosition_virtual()
        {
            return getPosition(); 
        }
        public virtual NxExtendedVec3[] getFilteredPosition()
        {
            if (this.doSetFunctionPointers == true)
                throw new NotSupportedException("Cannot call abstract base member");
            return NxController_getFilteredPosition(ClassPointer, doSetFunctionPointers); 
        }

        private NxExtendedVec3[] getFilteredPosition_virtual()
        {
            return getFilteredPosition(); 
        }
        public virtual NxExtendedVec3[] getDebugPosition()
        {
            if (this.doSetFunctionPointers == true)
                throw new NotSupportedException("Cannot call abstract base member");
            return NxController_getDebugPosition(ClassPointer, doSetFunctionPointers); 
        }

        private NxExtendedVec3[] getDebugPosition_virtual()
        {
            return getDebugPosition(); 
        }
        /// <summary>
        /// The returned pointer goes through NxActor.GetClass, so repeated calls for the same
        /// native actor yield the same live wrapper. A zero pointer maps to null.
        /// </summary>
        public virtual NxActor getActor()
        {
            if (this.doSetFunctionPointers == true)
                throw new NotSupportedException("Cannot call abstract base member");
            return PhysX.NET.NxActor.GetClass(NxController_getActor(ClassPointer, doSetFunctionPointers)); 
        }

        /// <summary>
        /// This is the callback for getActor. It converts the override's wrapper back into its raw
        /// native handle, because native code expects a pointer and not a managed object.
        /// </summary>
        private NxVoid getActor_virtual()
        {
            return getActor().ClassPointer.Handle; 
        }

        public virtual void setStepOffset(NxF32 offset)
        {
            if (this.doSetFunctionPointers == true)
                throw new NotSupportedException("Cannot call abstract base member");
            NxController_setStepOffset(ClassPointer, doSetFunctionPointers, offset); 
        }

        private void setStepOffset_virtual(NxF32 offset)
        {
            setStepOffset(offset); 
        }
        /// <summary>
        /// enabled is forwarded as is. The base body throws only in override mode.
        /// </summary>
        public virtual void setCollision(bool enabled)
        {
            if (this.doSetFunctionPointers == true)
                throw new NotSupportedException("Cannot call abstract base member");
            NxController_setCollision(ClassPointer, doSetFunctionPointers, enabled); 
        }

        private void setCollision_virtual(bool enabled)
        {
            setCollision(enabled); 
        }
        public virtual void setInteraction(NxCCTInteractionFlag flag)
        {
            if (this.doSetFunctionPointers == true)
                throw new NotSupportedException("Cannot call abstract base member");
            NxController_setInteraction(ClassPointer, doSetFunctionPointers, flag); 
        }

        private void setInteraction_virtual(NxCCTInteractionFlag flag)
        {
            setInteraction(flag); 
        }
        public virtual NxCCTInteractionFlag getInteraction()
        {
            if (this.doSetFunctionPointers == true)
                throw new NotSupportedException("Cannot call abstract base member");
            return NxController_getInteraction(ClassPointer, doSetFunctionPointers); 
        }

        private NxCCTInteractionFlag getInteraction_virtual()
        {
            return getInteraction(); 
        }
        public virtual void reportSceneChanged()
        {
            if (this.doSetFunctionPointers == true)
                throw new NotSupportedException("Cannot call abstract base member");
            NxController_reportSceneChanged(ClassPointer, doSetFunctionPointers); 
        }

        private void reportSceneChanged_virtual()
        {
            reportSceneChanged(); 
        }
        /// <summary>
        /// Returns the native user-data pointer untouched. It is not wrapped in any managed type.
        /// </summary>
        public virtual NxVoid getUserData()
        {
            if (this.doSetFunctionPointers == true)
                throw new NotSupportedException("Cannot call abstract base member");
            return NxController_getUserData(ClassPointer, doSetFunctionPointers); 
        }

        /// <summary>
        /// This is the callback for getUserData. It hands the override's pointer back to native
        /// code unchanged.
        /// </summary>
        private NxVoid getUserData_virtual()
        {
            return getUserData(); 
        }
        public virtual NxControllerType getType()
        {
            if (this.doSetFunctionPointers == true)
                throw new NotSupportedException("Cannot call abstract base member");
            return NxController_getType(ClassPointer, doSetFunctionPointers); 
        }

        /// <summary>
        /// This is the callback for getType, and it returns the override's NxControllerType value.
        /// </summary>
        private NxControllerType getType_virtual()
        {
            return getType(); 
        }

        /// <summary>
        /// The wrapper is recorded under its native pointer through a weak reference, so the table
        /// never keeps the wrapper alive by itself. Assigning through the indexer replaces any
        /// older entry for the same pointer.
        /// </summary>
        protected override void SetPointer(NxVoid ptr)
        {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
        }

        public override void Dispose()
        {
            // The entry is removed before base.Dispose runs, using the handle under which the
            // object was registered.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// Returns null for a zero pointer. If a registered wrapper is still alive it is reused,
        /// and otherwise a new wrapper is built around the pointer without creating a new native
        /// object. The table is per class, so a pointer registered by another wrapper type is not
        /// found here.
        /// </summary>
        public static NxController GetClass(NxVoid ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            WeakReference reference;
            if (database.TryGetValue(ptr, out reference) && reference.IsAlive)
                return (NxController)reference.Target;
            return new NxController(ptr);
        }

        /// <summary>
        /// Static and shared by all NxController wrappers, it is keyed by native pointer.
        /// </summary>
        static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
        protected override List<IntPtr> CreateFunctionPointers() 
        {
            // Pointers from the base class come first. This class appends its fifteen after them,
            // so their positions start right after the base entries.
            List<IntPtr> _retVal = base.CreateFunctionPointers(); 
            // The array passed to native code carries no names, so each pointer is identified only
            // by its position. Reordering these appends changes which managed method sits at each
            // index. The three move delegates select the six-, five- and four-argument
            // move_virtual overloads in that order.
            move_0_delegatefield = new move_0_delegate(move_virtual);
            _retVal.Add(Marshal.GetFunctionPointerForDelegate(move_0_delegatefield));
            move_1_delegatefield = new move_1_delegate(move_virtual);
            _retVal.Add(Marshal.GetFunctionPointerForDelegate(move_1_delegatefield));
            move_2_delegatefield = new move_2_delegate(move_virtual);
            _retVal.Add(Marshal.GetFunctionPointerForDelegate(move_2_delegatefield));
            setPosition_3_delegatefield = new setPosition_3_delegate(setPosition_virtual);
            _retVal.Add(Marshal.GetFunctionPointerForDelegate(setPosition_3_delegatefield));
            getPosition_4_delegatefield = new getPosition_4_delegate(getPosition_virtual);
            _retVal.Add(Marshal.GetFunctionPointerForDelegate(getPosition_4_delegatefield));
            getFilteredPosition_5_delegatefield = new getFilteredPosition_5_delegate(getFilteredPosition_virtual);
            _retVal.Add(Marshal.GetFunctionPointerForDelegate(getFilteredPosition_5_delegatefield));
            getDebugPosition_6_delegatefield = new getDebugPosition_6_delegate(getDebugPosition_virtual);
            _retVal.Add(Marshal.GetFunctionPointerForDelegate(getDebugPosition_6_delegatefield));
            getActor_7_delegatefield = new getActor_7_delegate(getActor_virtual);
            _retVal.Add(Marshal.GetFunctionPointerForDelegate(getActor_7_delegatefield));
            setStepOffset_8_delegatefield = new setStepOffset_8_delegate(setStepOffset_virtual);
            _retVal.Add(Marshal.GetFunctionPointerForDelegate(setStepOffset_8_delegatefield));
            setCollision_9_delegatefield = new setCollision_9_delegate(setCollision_virtual);
            _retVal.Add(Marshal.GetFunctionPointerForDelegate(setCollision_9_delegatefield));
            setInteraction_10_delegatefield = new setInteraction_10_delegate(setInteraction_virtual);
            _retVal.Add(Marshal.GetFunctionPointerForDelegate(setInteraction_10_delegatefield));
            getInteraction_11_delegatefield = new getInteraction_11_delegate(getInteraction_virtual);
            _retVal.Add(Marshal.GetFunctionPointerForDelegate(getInteraction_11_delegatefield));
            reportSceneChanged_12_delegatefield = new reportSceneChanged_12_delegate(reportSceneChanged_virtual);
            _retVal.Add(Marshal.GetFunctionPointerForDelegate(reportSceneChanged_12_delegatefield));
            getUserData_13_delegatefield = new getUserData_13_delegate(getUserData_virtual);
            _retVal.Add(Marshal.GetFunctionPointerForDelegate(getUserData_13_delegatefield));
            getType_14_delegatefield = new getType_14_delegate(getType_virtual);
            _retVal.Add(Marshal.GetFunctionPointerForDelegate(getType_14_delegatefield));
            return _retVal; 
        }

        /// <summary>
        /// These delegate types give the callback signatures used when converting to function
        /// pointers. The [In] and [In, Out] attributes on the move and setPosition delegates match
        /// the corresponding DllImport declarations.
        /// </summary>
        private delegate NxVoid getActor_7_delegate();
        private delegate NxExtendedVec3[] getDebugPosition_6_delegate();
        private delegate NxExtendedVec3[] getFilteredPosition_5_delegate();
        private delegate NxCCTInteractionFlag getInteraction_11_delegate();
        private delegate NxExtendedVec3[] getPosition_4_delegate();
        private delegate NxControllerType getType_14_delegate();
        private delegate NxVoid getUserData_13_delegate();
        private delegate void move_0_delegate([In] ref NxVec3 disp, NxU32 activeGroups, NxF32 minDist, [In, Out] ref NxU32 collisionFlags, NxF32 sharpness, NxVoid groupsMask);
        private delegate void move_1_delegate([In] ref NxVec3 disp, NxU32 activeGroups, NxF32 minDist, [In, Out] ref NxU32 collisionFlags, NxF32 sharpness);
        private delegate void move_2_delegate([In] ref NxVec3 disp, NxU32 activeGroups, NxF32 minDist, [In, Out] ref NxU32 collisionFlags);
        private delegate void reportSceneChanged_12_delegate();
        private delegate void setCollision_9_delegate(bool enabled);
        private delegate void setInteraction_10_delegate(NxCCTInteractionFlag flag);
        private delegate bool setPosition_3_delegate([In] ref NxExtendedVec3 position);
        private delegate void setStepOffset_8_delegate(NxF32 offset);
    }
}
