/*
 * Exposes a native PhysX fluid emitter to managed code: each public member forwards to an exported
 * PhysX.dll function, passing the wrapped native pointer held in ClassPointer. The class works in
 * two modes, chosen in the protected constructor. A plain NxFluidEmitter, or one wrapped around an
 * existing pointer, calls straight through to native code. A managed subclass instead creates the
 * native object in override mode and registers one callback per virtual member, so native calls
 * reach the subclass's overrides through the *_virtual thunks, while the base implementations
 * throw. A static table of weak references maps native addresses back to their wrappers for
 * GetClass.
 */
using System;
using System.Linq;
using System.Collections.Generic;

using System.Runtime.InteropServices;
using System.Security;

using StackFrame = System.Diagnostics.StackFrame;

namespace PhysX.NET
{
    /// <summary>
    /// Every native call takes ClassPointer as the object handle. doSetFunctionPointers is set only
    /// for subclass instances, and it doubles as the call_explicit argument sent with most calls.
    /// </summary>
    public class NxFluidEmitter : DoxyBindObject {
        /// <summary>
        /// Fills this emitter from a descriptor in native code. Like every virtual member below, it
        /// refuses to run when doSetFunctionPointers is true. In a subclass the override is the
        /// implementation and calling the base member throws, so overrides cannot chain to it.
        /// </summary>
        public virtual Boolean loadFromDesc(NxFluidEmitterDesc desc) {
            // The guard makes the base member behave as abstract for subclass instances. It also
            // means call_explicit is always false when the native call below is reached.
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            // A null descriptor is sent as NullRef rather than dereferenced. The Boolean result is
            // returned exactly as the native function reports it.
            return NxFluidEmitter_loadFromDesc_INVOKE(ClassPointer, doSetFunctionPointers, desc==null?NullRef:desc.ClassPointer);
        }
        /// <summary>
        /// SuppressUnmanagedCodeSecurity skips the runtime's unmanaged-code permission stack walk
        /// on each call. Every import in this class carries it.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_loadFromDesc"), SuppressUnmanagedCodeSecurity]
        private static extern Boolean NxFluidEmitter_loadFromDesc_INVOKE(HandleRef classPointer, Boolean call_explicit, HandleRef desc);

        /// <summary>
        /// Holds the delegate whose function pointer is handed to native code, so it stays
        /// reachable as long as this object does. A delegate collected by the GC would leave native
        /// code holding a dangling callback. Each *_delegatefield below has the same role.
        /// </summary>
        private loadFromDesc_0_delegate loadFromDesc_0_delegatefield;

        /// <summary>
        /// Callback signature as native code invokes it. Pointers arrive as raw IntPtr, and no
        /// object handle is passed because the delegate is already bound to this instance.
        /// </summary>
        private delegate Boolean loadFromDesc_0_delegate(IntPtr desc);
        /// <summary>
        /// Thunk called from native code. It wraps the raw pointer with NxFluidEmitterDesc.GetClass
        /// and dispatches through the virtual loadFromDesc, which in a subclass is the override.
        /// </summary>
        private Boolean loadFromDesc_virtual(IntPtr desc) { return loadFromDesc(NxFluidEmitterDesc.GetClass(desc)); }
        /// <summary>
        /// Writes this emitter's settings into the given descriptor. Null is sent as NullRef, and
        /// the same subclass restriction applies as for loadFromDesc.
        /// </summary>
        public virtual Boolean saveToDesc(NxFluidEmitterDesc desc) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxFluidEmitter_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, desc==null?NullRef:desc.ClassPointer);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_saveToDesc"), SuppressUnmanagedCodeSecurity]
        private static extern Boolean NxFluidEmitter_saveToDesc_INVOKE(HandleRef classPointer, Boolean call_explicit, HandleRef desc);

        private saveToDesc_1_delegate saveToDesc_1_delegatefield;

        private delegate Boolean saveToDesc_1_delegate(IntPtr desc);
        /// <summary>
        /// Mirrors loadFromDesc_virtual: the descriptor pointer is wrapped before the override sees
        /// it, and the override's Boolean goes back to native code unchanged.
        /// </summary>
        private Boolean saveToDesc_virtual(IntPtr desc) { return saveToDesc(NxFluidEmitterDesc.GetClass(desc)); }
        /// <summary>
        /// Raw pointer slot stored on the native emitter, which the wrapper never interprets.
        /// Unlike the methods, it has no subclass check, no call_explicit argument and no callback
        /// slot, so it works the same for every instance.
        /// </summary>
        public IntPtr userData {
            get {
                var ret_cpp = get_NxFluidEmitter_userData_INVOKE(ClassPointer);
                return ret_cpp;
            }
            set {
                set_NxFluidEmitter_userData_INVOKE(ClassPointer, value);
            }
        }
        [DllImport("PhysX.dll", EntryPoint = "set_NxFluidEmitter_userData"), SuppressUnmanagedCodeSecurity]
        private static extern void set_NxFluidEmitter_userData_INVOKE(HandleRef classPointer, IntPtr  newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxFluidEmitter_userData"), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr  get_NxFluidEmitter_userData_INVOKE(HandleRef classPointer);

        /// <summary>
        /// Only subclasses can call this. For a subclass runtime type, the native object is created
        /// in override mode and the callback table is registered. For NxFluidEmitter itself, it is
        /// created in plain mode. Either way the pointer goes through SetPointer, which records it
        /// in the lookup table.
        /// </summary>
        protected NxFluidEmitter() : base(IntPtr.Zero) {
            // GetType returns the most-derived type even inside a base constructor, so every
            // subclass instance takes this branch.
            if(GetType()!=typeof(NxFluidEmitter)) {
                // Must be set before new_NxFluidEmitter_INVOKE so the native object is created
                // with do_override true. From then on, every base virtual member throws for this
                // instance.
                doSetFunctionPointers = true;
                SetPointer(new_NxFluidEmitter_INVOKE(doSetFunctionPointers));
                // This runs inside the base constructor, so the subclass constructor body has not
                // yet run when its overrides become reachable from native code.
                var ptrs = CreateFunctionPointers().ToArray();
        		// Needs ClassPointer, so it must come after SetPointer. The pointer array is
        		// passed together with its length.
        		DoxyBindObject.set_pointers_INVOKE(ClassPointer, ptrs, ptrs.Length);
            }
            else
                SetPointer(new_NxFluidEmitter_INVOKE(doSetFunctionPointers));
            // Puts this instance back on the finalization queue now that it owns a native pointer,
            // even if finalization was suppressed for it earlier.
            GC.ReRegisterForFinalize(this);
        }
        /// <summary>
        /// do_override receives doSetFunctionPointers: true for subclass instances and false
        /// otherwise.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "new_NxFluidEmitter"), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr  new_NxFluidEmitter_INVOKE(Boolean do_override);

        /// <summary>
        /// Returns the fluid that owns this emitter by passing the returned native pointer through
        /// NxFluid.GetClass, so an existing live wrapper may be reused.
        /// </summary>
        public virtual NxFluid getFluid() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxFluid.GetClass(NxFluidEmitter_getFluid_INVOKE(ClassPointer, doSetFunctionPointers));
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getFluid"), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr  NxFluidEmitter_getFluid_INVOKE(HandleRef classPointer, Boolean call_explicit);

        private getFluid_2_delegate getFluid_2_delegatefield;

        private delegate IntPtr  getFluid_2_delegate();
        /// <summary>
        /// Native code expects a raw pointer, so the override's result is unwrapped to its handle.
        /// The override must return a non-null NxFluid, because ClassPointer is read from it.
        /// </summary>
        private IntPtr  getFluid_virtual() { IntPtr ret_cpp = getFluid().ClassPointer.Handle; return ret_cpp; }
        /// <summary>
        /// Sets the world pose. The matrix is passed by reference and marked [In], so it is
        /// marshaled only into the call.
        /// </summary>
        public virtual void setGlobalPose(ref NxMat34 mat) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxFluidEmitter_setGlobalPose_INVOKE(ClassPointer, doSetFunctionPointers, ref mat);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_setGlobalPose"), SuppressUnmanagedCodeSecurity]
        private static extern void NxFluidEmitter_setGlobalPose_INVOKE(HandleRef classPointer, Boolean call_explicit, [In] ref NxMat34 mat);

        private setGlobalPose_3_delegate setGlobalPose_3_delegatefield;

        private delegate void setGlobalPose_3_delegate([In] ref NxMat34 mat);
        /// <summary>
        /// The by-reference matrix from native code is forwarded by reference to the virtual
        /// setter, with no copy made in the thunk.
        /// </summary>
        private void setGlobalPose_virtual([In] ref NxMat34 mat) { setGlobalPose(ref mat); }
        /// <summary>
        /// Position-only counterpart of setGlobalPose, with the same [In] reference marshaling and
        /// the same subclass guard.
        /// </summary>
        public virtual void setGlobalPosition(ref NxVec3 vec) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxFluidEmitter_setGlobalPosition_INVOKE(ClassPointer, doSetFunctionPointers, ref vec);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_setGlobalPosition"), SuppressUnmanagedCodeSecurity]
        private static extern void NxFluidEmitter_setGlobalPosition_INVOKE(HandleRef classPointer, Boolean call_explicit, [In] ref NxVec3 vec);

        private setGlobalPosition_4_delegate setGlobalPosition_4_delegatefield;

        private delegate void setGlobalPosition_4_delegate([In] ref NxVec3 vec);
        private void setGlobalPosition_virtual([In] ref NxVec3 vec) { setGlobalPosition(ref vec); }
        /// <summary>
        /// Orientation-only counterpart, taking a 3x3 matrix instead of the 3x4 pose.
        /// </summary>
        public virtual void setGlobalOrientation(ref NxMat33 mat) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxFluidEmitter_setGlobalOrientation_INVOKE(ClassPointer, doSetFunctionPointers, ref mat);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_setGlobalOrientation"), SuppressUnmanagedCodeSecurity]
        private static extern void NxFluidEmitter_setGlobalOrientation_INVOKE(HandleRef classPointer, Boolean call_explicit, [In] ref NxMat33 mat);

        private setGlobalOrientation_5_delegate setGlobalOrientation_5_delegatefield;

        private delegate void setGlobalOrientation_5_delegate([In] ref NxMat33 mat);
        private void setGlobalOrientation_virtual([In] ref NxMat33 mat) { setGlobalOrientation(ref mat); }
        /// <summary>
        /// The pose, position and orientation getters are not virtual. They have no subclass guard
        /// and no callback slot, and they always call native code, passing doSetFunctionPointers as
        /// call_explicit, which is true for subclass instances.
        /// </summary>
        public NxMat34 getGlobalPose() {
            // The struct comes back by value from native code; ret_cpp and ret_sharp hold the same
            // copy with no conversion.
            var ret_cpp = NxFluidEmitter_getGlobalPose_INVOKE(ClassPointer, doSetFunctionPointers);
            var ret_sharp = ret_cpp;
            return ret_sharp;
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getGlobalPose"), SuppressUnmanagedCodeSecurity]
        private static extern NxMat34  NxFluidEmitter_getGlobalPose_INVOKE(HandleRef classPointer, Boolean call_explicit);

        /// <summary>
        /// Returns only the translation part as a vector, through the same non-virtual direct call.
        /// </summary>
        public NxVec3 getGlobalPosition() {
            var ret_cpp = NxFluidEmitter_getGlobalPosition_INVOKE(ClassPointer, doSetFunctionPointers);
            var ret_sharp = ret_cpp;
            return ret_sharp;
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getGlobalPosition"), SuppressUnmanagedCodeSecurity]
        private static extern NxVec3  NxFluidEmitter_getGlobalPosition_INVOKE(HandleRef classPointer, Boolean call_explicit);

        /// <summary>
        /// Returns only the rotation part as a 3x3 matrix.
        /// </summary>
        public NxMat33 getGlobalOrientation() {
            var ret_cpp = NxFluidEmitter_getGlobalOrientation_INVOKE(ClassPointer, doSetFunctionPointers);
            var ret_sharp = ret_cpp;
            return ret_sharp;
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getGlobalOrientation"), SuppressUnmanagedCodeSecurity]
        private static extern NxMat33  NxFluidEmitter_getGlobalOrientation_INVOKE(HandleRef classPointer, Boolean call_explicit);

        /// <summary>
        /// Local counterparts of the global setters: the same by-reference [In] marshaling, the
        /// same guard, and each has its own callback slot.
        /// </summary>
        public virtual void setLocalPose(ref NxMat34 mat) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxFluidEmitter_setLocalPose_INVOKE(ClassPointer, doSetFunctionPointers, ref mat);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_setLocalPose"), SuppressUnmanagedCodeSecurity]
        private static extern void NxFluidEmitter_setLocalPose_INVOKE(HandleRef classPointer, Boolean call_explicit, [In] ref NxMat34 mat);

        private setLocalPose_6_delegate setLocalPose_6_delegatefield;

        private delegate void setLocalPose_6_delegate([In] ref NxMat34 mat);
        private void setLocalPose_virtual([In] ref NxMat34 mat) { setLocalPose(ref mat); }
        public virtual void setLocalPosition(ref NxVec3 vec) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxFluidEmitter_setLocalPosition_INVOKE(ClassPointer, doSetFunctionPointers, ref vec);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_setLocalPosition"), SuppressUnmanagedCodeSecurity]
        private static extern void NxFluidEmitter_setLocalPosition_INVOKE(HandleRef classPointer, Boolean call_explicit, [In] ref NxVec3 vec);

        private setLocalPosition_7_delegate setLocalPosition_7_delegatefield;

        private delegate void setLocalPosition_7_delegate([In] ref NxVec3 vec);
        private void setLocalPosition_virtual([In] ref NxVec3 vec) { setLocalPosition(ref vec); }
        public virtual void setLocalOrientation(ref NxMat33 mat) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxFluidEmitter_setLocalOrientation_INVOKE(ClassPointer, doSetFunctionPointers, ref mat);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_setLocalOrientation"), SuppressUnmanagedCodeSecurity]
        private static extern void NxFluidEmitter_setLocalOrientation_INVOKE(HandleRef classPointer, Boolean call_explicit, [In] ref NxMat33 mat);

        private setLocalOrientation_8_delegate setLocalOrientation_8_delegatefield;

        private delegate void setLocalOrientation_8_delegate([In] ref NxMat33 mat);
        private void setLocalOrientation_virtual([In] ref NxMat33 mat) { setLocalOrientation(ref mat); }
        /// <summary>
        /// Non-virtual like the global getters, so it reaches native code for subclass instances
        /// too, with call_explicit set to true.
        /// </summary>
        public NxMat34 getLocalPose() {
            var ret_cpp = NxFluidEmitter_getLocalPose_INVOKE(ClassPointer, doSetFunctionPointers);
            var ret_sharp = ret_cpp;
            return ret_sharp;
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getLocalPose"), SuppressUnmanagedCodeSecurity]
        private static extern NxMat34  NxFluidEmitter_getLocalPose_INVOKE(HandleRef classPointer, Boolean call_explicit);

        public NxVec3 getLocalPosition() {
            var ret_cpp = NxFluidEmitter_getLocalPosition_INVOKE(ClassPointer, doSetFunctionPointers);
            var ret_sharp = ret_cpp;
            return ret_sharp;
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getLocalPosition"), SuppressUnmanagedCodeSecurity]
        private static extern NxVec3  NxFluidEmitter_getLocalPosition_INVOKE(HandleRef classPointer, Boolean call_explicit);

        public NxMat33 getLocalOrientation() {
            var ret_cpp = NxFluidEmitter_getLocalOrientation_INVOKE(ClassPointer, doSetFunctionPointers);
            var ret_sharp = ret_cpp;
            return ret_sharp;
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getLocalOrientation"), SuppressUnmanagedCodeSecurity]
        private static extern NxMat33  NxFluidEmitter_getLocalOrientation_INVOKE(HandleRef classPointer, Boolean call_explicit);

        /// <summary>
        /// Attaches the emitter's frame to a shape. Passing null sends NullRef instead of a handle.
        /// </summary>
        public virtual void setFrameShape(NxShape shape) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxFluidEmitter_setFrameShape_INVOKE(ClassPointer, doSetFunctionPointers, shape==null?NullRef:shape.ClassPointer);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_setFrameShape"), SuppressUnmanagedCodeSecurity]
        private static extern void NxFluidEmitter_setFrameShape_INVOKE(HandleRef classPointer, Boolean call_explicit, HandleRef shape);

        private setFrameShape_9_delegate setFrameShape_9_delegatefield;

        private delegate void setFrameShape_9_delegate(IntPtr shape);
        /// <summary>
        /// Wraps the incoming native shape pointer with NxShape.GetClass before calling the virtual
        /// setter.
        /// </summary>
        private void setFrameShape_virtual(IntPtr shape) { setFrameShape(NxShape.GetClass(shape)); }
        /// <summary>
        /// Returns the frame shape, wrapped through NxShape.GetClass from the native pointer.
        /// </summary>
        public virtual NxShape getFrameShape() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxShape.GetClass(NxFluidEmitter_getFrameShape_INVOKE(ClassPointer, doSetFunctionPointers));
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getFrameShape"), SuppressUnmanagedCodeSecurity]
        private static extern IntPtr  NxFluidEmitter_getFrameShape_INVOKE(HandleRef classPointer, Boolean call_explicit);

        private getFrameShape_10_delegate getFrameShape_10_delegatefield;

        private delegate IntPtr  getFrameShape_10_delegate();
        /// <summary>
        /// As in getFluid_virtual, the override must return a non-null shape, because its handle is
        /// read to answer native code.
        /// </summary>
        private IntPtr  getFrameShape_virtual() { IntPtr ret_cpp = getFrameShape().ClassPointer.Handle; return ret_cpp; }
        /// <summary>
        /// Float getters return the native value unchanged. The ret_cpp/ret_sharp pair adds no
        /// conversion.
        /// </summary>
        public virtual Single getDimensionX() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            var ret_cpp = NxFluidEmitter_getDimensionX_INVOKE(ClassPointer, doSetFunctionPointers);
            var ret_sharp = ret_cpp;
            return ret_sharp;
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getDimensionX"), SuppressUnmanagedCodeSecurity]
        private static extern Single  NxFluidEmitter_getDimensionX_INVOKE(HandleRef classPointer, Boolean call_explicit);

        private getDimensionX_11_delegate getDimensionX_11_delegatefield;

        private delegate Single  getDimensionX_11_delegate();
        /// <summary>
        /// Thunk for native callers. It returns whatever the subclass override reports, without
        /// checks.
        /// </summary>
        private Single  getDimensionX_virtual() {
            var ret_sharp = getDimensionX();
            return ret_sharp;
        }
        /// <summary>
        /// Y counterpart of getDimensionX, with its own callback slot (12).
        /// </summary>
        public virtual Single getDimensionY() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            var ret_cpp = NxFluidEmitter_getDimensionY_INVOKE(ClassPointer, doSetFunctionPointers);
            var ret_sharp = ret_cpp;
            return ret_sharp;
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getDimensionY"), SuppressUnmanagedCodeSecurity]
        private static extern Single  NxFluidEmitter_getDimensionY_INVOKE(HandleRef classPointer, Boolean call_explicit);

        private getDimensionY_12_delegate getDimensionY_12_delegatefield;

        private delegate Single  getDimensionY_12_delegate();
        private Single  getDimensionY_virtual() {
            var ret_sharp = getDimensionY();
            return ret_sharp;
        }
        /// <summary>
        /// Unlike the pose setters, this vector is passed by value, both here and in its callback
        /// signature.
        /// </summary>
        public virtual void setRandomPos(NxVec3 disp) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxFluidEmitter_setRandomPos_INVOKE(ClassPointer, doSetFunctionPointers, disp);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_setRandomPos"), SuppressUnmanagedCodeSecurity]
        private static extern void NxFluidEmitter_setRandomPos_INVOKE(HandleRef classPointer, Boolean call_explicit, NxVec3 disp);

        private setRandomPos_13_delegate setRandomPos_13_delegatefield;

        private delegate void setRandomPos_13_delegate(NxVec3 disp);
        private void setRandomPos_virtual(NxVec3 disp) { setRandomPos(disp); }
        /// <summary>
        /// Returns the native vector by value. Its thunk passes the override's result back to
        /// native code the same way.
        /// </summary>
        public virtual NxVec3 getRandomPos() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxFluidEmitter_getRandomPos_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getRandomPos"), SuppressUnmanagedCodeSecurity]
        private static extern NxVec3  NxFluidEmitter_getRandomPos_INVOKE(HandleRef classPointer, Boolean call_explicit);

        private getRandomPos_14_delegate getRandomPos_14_delegatefield;

        private delegate NxVec3  getRandomPos_14_delegate();
        private NxVec3  getRandomPos_virtual() { NxVec3 ret_cpp = getRandomPos(); return ret_cpp; }
        /// <summary>
        /// The angle is forwarded as a raw Single with no range check.
        /// </summary>
        public virtual void setRandomAngle(Single angle) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxFluidEmitter_setRandomAngle_INVOKE(ClassPointer, doSetFunctionPointers, angle);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_setRandomAngle"), SuppressUnmanagedCodeSecurity]
        private static extern void NxFluidEmitter_setRandomAngle_INVOKE(HandleRef classPointer, Boolean call_explicit, Single angle);

        private setRandomAngle_15_delegate setRandomAngle_15_delegatefield;

        private delegate void setRandomAngle_15_delegate(Single angle);
        private void setRandomAngle_virtual(Single angle) { setRandomAngle(angle); }
        public virtual Single getRandomAngle() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxFluidEmitter_getRandomAngle_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getRandomAngle"), SuppressUnmanagedCodeSecurity]
        private static extern Single  NxFluidEmitter_getRandomAngle_INVOKE(HandleRef classPointer, Boolean call_explicit);

        private getRandomAngle_16_delegate getRandomAngle_16_delegatefield;

        private delegate Single  getRandomAngle_16_delegate();
        private Single  getRandomAngle_virtual() {
            var ret_sharp = getRandomAngle();
            return ret_sharp;
        }
        /// <summary>
        /// From here to getRepulsionCoefficient, each setting follows one pattern: a guarded
        /// forward to native code for a plain instance, plus a thunk that passes the value straight
        /// through to the virtual member for a subclass.
        /// </summary>
        public virtual void setFluidVelocityMagnitude(Single vel) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxFluidEmitter_setFluidVelocityMagnitude_INVOKE(ClassPointer, doSetFunctionPointers, vel);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_setFluidVelocityMagnitude"), SuppressUnmanagedCodeSecurity]
        private static extern void NxFluidEmitter_setFluidVelocityMagnitude_INVOKE(HandleRef classPointer, Boolean call_explicit, Single vel);

        private setFluidVelocityMagnitude_17_delegate setFluidVelocityMagnitude_17_delegatefield;

        private delegate void setFluidVelocityMagnitude_17_delegate(Single vel);
        /// <summary>
        /// Native code calls this with the new magnitude, and it reaches the override unchanged.
        /// </summary>
        private void setFluidVelocityMagnitude_virtual(Single vel) { setFluidVelocityMagnitude(vel); }
        public virtual Single getFluidVelocityMagnitude() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxFluidEmitter_getFluidVelocityMagnitude_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getFluidVelocityMagnitude"), SuppressUnmanagedCodeSecurity]
        private static extern Single  NxFluidEmitter_getFluidVelocityMagnitude_INVOKE(HandleRef classPointer, Boolean call_explicit);

        private getFluidVelocityMagnitude_18_delegate getFluidVelocityMagnitude_18_delegatefield;

        private delegate Single  getFluidVelocityMagnitude_18_delegate();
        private Single  getFluidVelocityMagnitude_virtual() {
            var ret_sharp = getFluidVelocityMagnitude();
            return ret_sharp;
        }
        /// <summary>
        /// The rate is forwarded without validation; any Single, including zero or negative,
        /// reaches native code as given.
        /// </summary>
        public virtual void setRate(Single rate) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxFluidEmitter_setRate_INVOKE(ClassPointer, doSetFunctionPointers, rate);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_setRate"), SuppressUnmanagedCodeSecurity]
        private static extern void NxFluidEmitter_setRate_INVOKE(HandleRef classPointer, Boolean call_explicit, Single rate);

        private setRate_19_delegate setRate_19_delegatefield;

        private delegate void setRate_19_delegate(Single rate);
        private void setRate_virtual(Single rate) { setRate(rate); }
        /// <summary>
        /// Read back directly from native code for plain instances. A subclass must override it, or
        /// calls throw.
        /// </summary>
        public virtual Single getRate() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxFluidEmitter_getRate_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getRate"), SuppressUnmanagedCodeSecurity]
        private static extern Single  NxFluidEmitter_getRate_INVOKE(HandleRef classPointer, Boolean call_explicit);

        private getRate_20_delegate getRate_20_delegatefield;

        private delegate Single  getRate_20_delegate();
        private Single  getRate_virtual() {
            var ret_sharp = getRate();
            return ret_sharp;
        }
        /// <summary>
        /// The lifetime value is passed as is; interpreting it is left to native code or the
        /// override.
        /// </summary>
        public virtual void setParticleLifetime(Single life) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxFluidEmitter_setParticleLifetime_INVOKE(ClassPointer, doSetFunctionPointers, life);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_setParticleLifetime"), SuppressUnmanagedCodeSecurity]
        private static extern void NxFluidEmitter_setParticleLifetime_INVOKE(HandleRef classPointer, Boolean call_explicit, Single life);

        private setParticleLifetime_21_delegate setParticleLifetime_21_delegatefield;

        private delegate void setParticleLifetime_21_delegate(Single life);
        private void setParticleLifetime_virtual(Single life) { setParticleLifetime(life); }
        public virtual Single getParticleLifetime() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxFluidEmitter_getParticleLifetime_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getParticleLifetime"), SuppressUnmanagedCodeSecurity]
        private static extern Single  NxFluidEmitter_getParticleLifetime_INVOKE(HandleRef classPointer, Boolean call_explicit);

        private getParticleLifetime_22_delegate getParticleLifetime_22_delegatefield;

        private delegate Single  getParticleLifetime_22_delegate();
        private Single  getParticleLifetime_virtual() {
            var ret_sharp = getParticleLifetime();
            return ret_sharp;
        }
        /// <summary>
        /// Stores the coefficient through native code; it has callback slot 23 in the table order.
        /// </summary>
        public virtual void setRepulsionCoefficient(Single coefficient) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxFluidEmitter_setRepulsionCoefficient_INVOKE(ClassPointer, doSetFunctionPointers, coefficient);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_setRepulsionCoefficient"), SuppressUnmanagedCodeSecurity]
        private static extern void NxFluidEmitter_setRepulsionCoefficient_INVOKE(HandleRef classPointer, Boolean call_explicit, Single coefficient);

        private setRepulsionCoefficient_23_delegate setRepulsionCoefficient_23_delegatefield;

        private delegate void setRepulsionCoefficient_23_delegate(Single coefficient);
        private void setRepulsionCoefficient_virtual(Single coefficient) { setRepulsionCoefficient(coefficient); }
        /// <summary>
        /// Returns the native coefficient; callback slot 24.
        /// </summary>
        public virtual Single getRepulsionCoefficient() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxFluidEmitter_getRepulsionCoefficient_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getRepulsionCoefficient"), SuppressUnmanagedCodeSecurity]
        private static extern Single  NxFluidEmitter_getRepulsionCoefficient_INVOKE(HandleRef classPointer, Boolean call_explicit);

        private getRepulsionCoefficient_24_delegate getRepulsionCoefficient_24_delegatefield;

        private delegate Single  getRepulsionCoefficient_24_delegate();
        private Single  getRepulsionCoefficient_virtual() {
            var ret_sharp = getRepulsionCoefficient();
            return ret_sharp;
        }
        /// <summary>
        /// maxParticles is an unsigned 32-bit count, passed unchanged, so a negative value cannot
        /// be expressed here.
        /// </summary>
        public virtual void resetEmission(UInt32 maxParticles) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxFluidEmitter_resetEmission_INVOKE(ClassPointer, doSetFunctionPointers, maxParticles);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_resetEmission"), SuppressUnmanagedCodeSecurity]
        private static extern void NxFluidEmitter_resetEmission_INVOKE(HandleRef classPointer, Boolean call_explicit, UInt32 maxParticles);

        private resetEmission_25_delegate resetEmission_25_delegatefield;

        private delegate void resetEmission_25_delegate(UInt32 maxParticles);
        /// <summary>
        /// The callback receives the same unsigned count and hands it to the virtual member.
        /// </summary>
        private void resetEmission_virtual(UInt32 maxParticles) { resetEmission(maxParticles); }
        /// <summary>
        /// Unsigned count read directly from native code for plain instances.
        /// </summary>
        public virtual UInt32 getMaxParticles() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxFluidEmitter_getMaxParticles_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getMaxParticles"), SuppressUnmanagedCodeSecurity]
        private static extern UInt32  NxFluidEmitter_getMaxParticles_INVOKE(HandleRef classPointer, Boolean call_explicit);

        private getMaxParticles_26_delegate getMaxParticles_26_delegatefield;

        private delegate UInt32  getMaxParticles_26_delegate();
        private UInt32  getMaxParticles_virtual() {
            var ret_sharp = getMaxParticles();
            return ret_sharp;
        }
        /// <summary>
        /// Another unsigned count returned as is. Its thunk at slot 27 returns the override's value
        /// to native code.
        /// </summary>
        public virtual UInt32 getNbParticlesEmitted() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxFluidEmitter_getNbParticlesEmitted_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getNbParticlesEmitted"), SuppressUnmanagedCodeSecurity]
        private static extern UInt32  NxFluidEmitter_getNbParticlesEmitted_INVOKE(HandleRef classPointer, Boolean call_explicit);

        private getNbParticlesEmitted_27_delegate getNbParticlesEmitted_27_delegatefield;

        private delegate UInt32  getNbParticlesEmitted_27_delegate();
        private UInt32  getNbParticlesEmitted_virtual() {
            var ret_sharp = getNbParticlesEmitted();
            return ret_sharp;
        }
        /// <summary>
        /// Sets or clears one NxFluidEmitterFlag value. The enum is marshaled as its underlying
        /// integer, and val as a Boolean.
        /// </summary>
        public virtual void setFlag(NxFluidEmitterFlag flag, Boolean val) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxFluidEmitter_setFlag_INVOKE(ClassPointer, doSetFunctionPointers, flag, val);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_setFlag"), SuppressUnmanagedCodeSecurity]
        private static extern void NxFluidEmitter_setFlag_INVOKE(HandleRef classPointer, Boolean call_explicit, NxFluidEmitterFlag flag, Boolean val);

        private setFlag_28_delegate setFlag_28_delegatefield;

        private delegate void setFlag_28_delegate(NxFluidEmitterFlag flag, Boolean val);
        private void setFlag_virtual(NxFluidEmitterFlag flag, Boolean val) { setFlag(flag, val); }
        /// <summary>
        /// Returns Int32 rather than Boolean, so the flag state arrives as the raw native integer.
        /// The thunk returns it to native code in the same form.
        /// </summary>
        public virtual Int32 getFlag(NxFluidEmitterFlag flag) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxFluidEmitter_getFlag_INVOKE(ClassPointer, doSetFunctionPointers, flag);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getFlag"), SuppressUnmanagedCodeSecurity]
        private static extern Int32 NxFluidEmitter_getFlag_INVOKE(HandleRef classPointer, Boolean call_explicit, NxFluidEmitterFlag flag);

        private getFlag_29_delegate getFlag_29_delegatefield;

        private delegate int getFlag_29_delegate(NxFluidEmitterFlag flag);
        private int getFlag_virtual(NxFluidEmitterFlag flag) { return getFlag(flag); }
        /// <summary>
        /// getShape and getType each take an enum value and return the native Int32 result
        /// unchanged. Both have callback slots (30 and 31).
        /// </summary>
        public virtual Int32 getShape(NxEmitterShape shape) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxFluidEmitter_getShape_INVOKE(ClassPointer, doSetFunctionPointers, shape);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getShape"), SuppressUnmanagedCodeSecurity]
        private static extern Int32 NxFluidEmitter_getShape_INVOKE(HandleRef classPointer, Boolean call_explicit, NxEmitterShape shape);

        private getShape_30_delegate getShape_30_delegatefield;

        private delegate int getShape_30_delegate(NxEmitterShape shape);
        private int getShape_virtual(NxEmitterShape shape) { return getShape(shape); }
        public virtual Int32 getType(NxEmitterType type) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxFluidEmitter_getType_INVOKE(ClassPointer, doSetFunctionPointers, type);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getType"), SuppressUnmanagedCodeSecurity]
        private static extern Int32 NxFluidEmitter_getType_INVOKE(HandleRef classPointer, Boolean call_explicit, NxEmitterType type);

        private getType_31_delegate getType_31_delegatefield;

        private delegate int getType_31_delegate(NxEmitterType type);
        private int getType_virtual(NxEmitterType type) { return getType(type); }
        /// <summary>
        /// The name uses the default DllImport string marshaling, which is ANSI. A null string is
        /// passed as a null pointer.
        /// </summary>
        public virtual void setName(String name) {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            NxFluidEmitter_setName_INVOKE(ClassPointer, doSetFunctionPointers, name);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_setName"), SuppressUnmanagedCodeSecurity]
        private static extern void NxFluidEmitter_setName_INVOKE(HandleRef classPointer, Boolean call_explicit, String name);

        private setName_32_delegate setName_32_delegatefield;

        private delegate void setName_32_delegate(String name);
        private void setName_virtual(String name) { setName(name); }
        /// <summary>
        /// The marshaler converts the returned native string into a managed String.
        /// </summary>
        public virtual String getName() {
            if (doSetFunctionPointers) throw new NotSupportedException("Cannot call abstract base member");
            return NxFluidEmitter_getName_INVOKE(ClassPointer, doSetFunctionPointers);
        }
        [DllImport("PhysX.dll", EntryPoint = "NxFluidEmitter_getName"), SuppressUnmanagedCodeSecurity]
        private static extern String  NxFluidEmitter_getName_INVOKE(HandleRef classPointer, Boolean call_explicit);

        private getName_33_delegate getName_33_delegatefield;

        private delegate String  getName_33_delegate();
        /// <summary>
        /// Returns the override's name to native code through the same default string marshaling.
        /// </summary>
        private String  getName_virtual() {
            var ret_sharp = getName();
            return ret_sharp;
        }

        /// <summary>
        /// Wraps an existing native emitter without creating one; GetClass uses it. This
        /// constructor neither sets doSetFunctionPointers nor registers callbacks.
        /// </summary>
        internal NxFluidEmitter(IntPtr ptr)
            : base(ptr) {
        }

        /// <summary>
        /// Every pointer assigned through SetPointer is recorded so GetClass can find this wrapper
        /// later.
        /// </summary>
        protected override void SetPointer(IntPtr ptr) {
            base.SetPointer(ptr);
            // The indexer replaces any earlier entry for the same address, so the most recent
            // wrapper for an address wins.
            database[ptr] = new WeakReference(this);
        }

        /// <summary>
        /// Drops this object's table entry, then releases through the base class.
        /// </summary>
        public override void Dispose() {
            // The key is read from ClassPointer before base.Dispose runs.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        /// <summary>
        /// Static map from native address to wrapper, shared by all instances. Weak references let
        /// wrappers be collected while their entries stay, so lookups must check IsAlive.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        /// <summary>
        /// Maps a native pointer to a managed wrapper. Zero gives null, a live registered wrapper
        /// is returned as is, and otherwise a new plain wrapper is built. For example, asking twice
        /// for the same address while the first wrapper is alive and registered returns the same
        /// object.
        /// </summary>
        public static NxFluidEmitter GetClass(IntPtr ptr) {
            if (ptr == IntPtr.Zero) return null;

            WeakReference target;
            // An entry whose wrapper has been collected fails IsAlive and falls through to
            // creating a new wrapper.
            if (database.TryGetValue(ptr, out target) && target.IsAlive) {
                return (NxFluidEmitter) target.Target;
            }

            // The new wrapper is always the plain NxFluidEmitter type, never a subclass, even for
            // a native object first created by one.
            return new NxFluidEmitter(ptr);
        }

        /// <summary>
        /// Builds the callback table: base entries first, then one function pointer per virtual
        /// member of this class, 34 entries in a fixed order matching the 0–33 suffix of each
        /// delegate name. Position is all that ties a pointer to a member, so adding, removing or
        /// reordering lines shifts every later slot.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers() {
            // The base list comes first, so this class's slots start after however many entries
            // the base adds.
            var res = base.CreateFunctionPointers();
            // Each line stores the delegate in its field before taking its pointer, which keeps
            // the delegate alive as long as this object is.
            loadFromDesc_0_delegatefield = loadFromDesc_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(loadFromDesc_0_delegatefield));
            saveToDesc_1_delegatefield = saveToDesc_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(saveToDesc_1_delegatefield));
            getFluid_2_delegatefield = getFluid_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(getFluid_2_delegatefield));
            setGlobalPose_3_delegatefield = setGlobalPose_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(setGlobalPose_3_delegatefield));
            setGlobalPosition_4_delegatefield = setGlobalPosition_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(setGlobalPosition_4_delegatefield));
            setGlobalOrientation_5_delegatefield = setGlobalOrientation_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(setGlobalOrientation_5_delegatefield));
            setLocalPose_6_delegatefield = setLocalPose_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(setLocalPose_6_delegatefield));
            setLocalPosition_7_delegatefield = setLocalPosition_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(setLocalPosition_7_delegatefield));
            setLocalOrientation_8_delegatefield = setLocalOrientation_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(setLocalOrientation_8_delegatefield));
            setFrameShape_9_delegatefield = setFrameShape_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(setFrameShape_9_delegatefield));
            getFrameShape_10_delegatefield = getFrameShape_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(getFrameShape_10_delegatefield));
            getDimensionX_11_delegatefield = getDimensionX_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(getDimensionX_11_delegatefield));
            getDimensionY_12_delegatefield = getDimensionY_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(getDimensionY_12_delegatefield));
            setRandomPos_13_delegatefield = setRandomPos_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(setRandomPos_13_delegatefield));
            getRandomPos_14_delegatefield = getRandomPos_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(getRandomPos_14_delegatefield));
            setRandomAngle_15_delegatefield = setRandomAngle_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(setRandomAngle_15_delegatefield));
            getRandomAngle_16_delegatefield = getRandomAngle_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(getRandomAngle_16_delegatefield));
            setFluidVelocityMagnitude_17_delegatefield = setFluidVelocityMagnitude_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(setFluidVelocityMagnitude_17_delegatefield));
            getFluidVelocityMagnitude_18_delegatefield = getFluidVelocityMagnitude_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(getFluidVelocityMagnitude_18_delegatefield));
            setRate_19_delegatefield = setRate_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(setRate_19_delegatefield));
            getRate_20_delegatefield = getRate_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(getRate_20_delegatefield));
            setParticleLifetime_21_delegatefield = setParticleLifetime_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(setParticleLifetime_21_delegatefield));
            getParticleLifetime_22_delegatefield = getParticleLifetime_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(getParticleLifetime_22_delegatefield));
            setRepulsionCoefficient_23_delegatefield = setRepulsionCoefficient_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(setRepulsionCoefficient_23_delegatefield));
            getRepulsionCoefficient_24_delegatefield = getRepulsionCoefficient_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(getRepulsionCoefficient_24_delegatefield));
            resetEmission_25_delegatefield = resetEmission_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(resetEmission_25_delegatefield));
            getMaxParticles_26_delegatefield = getMaxParticles_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(getMaxParticles_26_delegatefield));
            getNbParticlesEmitted_27_delegatefield = getNbParticlesEmitted_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(getNbParticlesEmitted_27_delegatefield));
            setFlag_28_delegatefield = setFlag_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(setFlag_28_delegatefield));
            getFlag_29_delegatefield = getFlag_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(getFlag_29_delegatefield));
            getShape_30_delegatefield = getShape_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(getShape_30_delegatefield));
            getType_31_delegatefield = getType_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(getType_31_delegatefield));
            setName_32_delegatefield = setName_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(setName_32_delegatefield));
            getName_33_delegatefield = getName_virtual; res.Add(Marshal.GetFunctionPointerForDelegate(getName_33_delegatefield));
            // The list goes to set_pointers_INVOKE in the constructor, only for subclass
            // instances.
            return res;
        }
    }
}
