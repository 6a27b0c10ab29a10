/*
 * Wraps a native force-field shape through P/Invoke calls into PhysX.dll. userData and appData
 * pass raw pointers through unchanged. The virtual methods forward pose, owner, group, name and
 * type queries to the native object, and the is-family methods return either a raw cast pointer or
 * a wrapper of the matching shape type. When a managed subclass is constructed, the native object
 * is created in override mode and receives the base callbacks plus seven more built in
 * CreateFunctionPointers, through which native code calls the private _virtual methods and so
 * reaches the managed overrides. A static weak-reference table maps native pointers to wrappers so
 * that GetClass reuses live ones.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace PhysX.NET
{
    /// <summary>
    /// a force field shape that transforms the force field to be relative to the shape's pose  
    /// </summary>
    public class NxForceFieldShape : DoxyBindObject
    {
        [DllImport("PhysX.dll", EntryPoint = "set_NxForceFieldShape_userData")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxForceFieldShape_userData_INVOKE(HandleRef classPointer, IntPtr newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxForceFieldShape_userData")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr get_NxForceFieldShape_userData_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxForceFieldShape_appData")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void set_NxForceFieldShape_appData_INVOKE(HandleRef classPointer, IntPtr newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxForceFieldShape_appData")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr get_NxForceFieldShape_appData_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "new_NxForceFieldShape")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr new_NxForceFieldShape_INVOKE(bool do_override);
        /// <summary>
        /// The matrix comes back by value, so the managed NxMat34 layout has to match the native
        /// one field for field.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShape_getPose")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern NxMat34 NxForceFieldShape_getPose_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShape_setPose")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void NxForceFieldShape_setPose_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxMat34 unknown6);
        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShape_getForceField")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr NxForceFieldShape_getForceField_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShape_getShapeGroup")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr NxForceFieldShape_getShapeGroup_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShape_setName")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern void NxForceFieldShape_setName_INVOKE(HandleRef classPointer, bool call_explicit, string name);
        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShape_getName")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern string NxForceFieldShape_getName_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShape_getType")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern NxShapeType NxForceFieldShape_getType_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShape_is")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr NxForceFieldShape_is_INVOKE(HandleRef classPointer, bool call_explicit, NxShapeType type);
        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShape_is_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr NxForceFieldShape_is_1_INVOKE(HandleRef classPointer, bool call_explicit, NxShapeType type);
        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShape_isSphere")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr NxForceFieldShape_isSphere_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShape_isSphere_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr NxForceFieldShape_isSphere_1_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShape_isBox")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr NxForceFieldShape_isBox_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShape_isBox_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr NxForceFieldShape_isBox_1_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShape_isCapsule")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr NxForceFieldShape_isCapsule_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShape_isCapsule_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr NxForceFieldShape_isCapsule_1_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShape_isConvex")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr NxForceFieldShape_isConvex_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxForceFieldShape_isConvex_1")]
        [System.Security.SuppressUnmanagedCodeSecurity()]
        private static extern IntPtr NxForceFieldShape_isConvex_1_INVOKE(HandleRef classPointer, bool call_explicit);
        /// <summary>
        /// Binds a wrapper to an existing native shape without creating one; GetClass uses it for
        /// unknown or collected pointers.
        /// </summary>
        internal NxForceFieldShape(IntPtr ptr)
            : base(ptr)
        {
        }
        /// <summary>
        /// An opaque pointer stored on the native shape; the wrapper neither interprets it nor owns
        /// what it points to.
        /// </summary>
        public IntPtr userData
        {
            get
            {
                var __result0 = get_NxForceFieldShape_userData_INVOKE(ClassPointer);
                return __result0;
            }
            set
            {
                set_NxForceFieldShape_userData_INVOKE(ClassPointer, value);
            }
        }
        /// <summary>
        /// A second opaque pointer slot, handled exactly like userData.
        /// </summary>
        public IntPtr appData
        {
            get
            {
                var __result0 = get_NxForceFieldShape_appData_INVOKE(ClassPointer);
                return __result0;
            }
            set
            {
                set_NxForceFieldShape_appData_INVOKE(ClassPointer, value);
            }
        }
        /// <summary>
        /// Because it is protected, this constructor runs only as part of building a derived class,
        /// unless it is called from inside this class itself.
        /// </summary>
        protected NxForceFieldShape()
            : base(IntPtr.Zero)
        {
            // A derived runtime type switches on override mode: the native shape is created with
            // do_override true and then given the callback array, which set_pointers_INVOKE
            // installs on the pointer that SetPointer has just stored.
            if (GetType() != typeof(NxForceFieldShape))
            {
                doSetFunctionPointers = true;
                SetPointer(new_NxForceFieldShape_INVOKE(doSetFunctionPointers));
                var funcPtrs = CreateFunctionPointers().ToArray();
                DoxyBindObject.set_pointers_INVOKE(ClassPointer, funcPtrs, funcPtrs.Length);
            }
            else
            {
                SetPointer(new_NxForceFieldShape_INVOKE(doSetFunctionPointers));
            }
            // Requests finalization again for this instance now that it holds a native pointer.
            System.GC.ReRegisterForFinalize(this);
        }
        /// <summary>
        /// returns the pose of the trigger shape in global space
        /// </summary>
        /// <returns>global pose of trigger shape</returns>
        public virtual NxMat34 getPose()
        {
            // When this instance was built as a managed subclass, the base version is treated as
            // abstract and throws, so the subclass must override getPose if native code may call
            // it. The same guard appears in each virtual method below.
            if (doSetFunctionPointers)
                throw new NotSupportedException("Cannot call abstract base member");
            var __result0 = NxForceFieldShape_getPose_INVOKE(ClassPointer, doSetFunctionPointers);
            return __result0;
        }
        /// <summary>
        /// This is the callback target for native code; calling the virtual getPose dispatches to
        /// the subclass override, and if that override is missing, the exception above is raised.
        /// </summary>
        private NxMat34 getPose_virtual()
        {
            return getPose();
        }
        /// <summary>
        /// sets the pose of the trigger shape in global space
        /// </summary>
        /// <param name="unknown6">global pose to set this shape to</param>
        public virtual void setPose(ref NxMat34 unknown6)
        {
            if (doSetFunctionPointers)
                throw new NotSupportedException("Cannot call abstract base member");
            // doSetFunctionPointers is passed as call_explicit, as in every native call in this
            // class.
            NxForceFieldShape_setPose_INVOKE(ClassPointer, doSetFunctionPointers, ref unknown6);
        }
        private void setPose_virtual([In] ref NxMat34 unknown6)
        {
            setPose(ref unknown6);
        }
        /// <summary>
        /// returns the force field owning this shape
        /// </summary>
        public virtual NxForceField getForceField()
        {
            if (doSetFunctionPointers)
                throw new NotSupportedException("Cannot call abstract base member");
            var __result0 = NxForceFieldShape_getForceField_INVOKE(ClassPointer, doSetFunctionPointers);
            // The raw owner pointer is turned into a managed wrapper through
            // NxForceField.GetClass, which is not shown here.
            var __result1 = NxForceField.GetClass(__result0);
            return __result1;
        }
        private IntPtr getForceField_virtual()
        {
            // Native code expects a raw pointer, so the override's result is unwrapped to its
            // handle. The override must not return null, because ClassPointer is read from it
            // directly.
            return getForceField().ClassPointer.Handle;
        }
        /// <summary>
        /// returns the force shape group this shape is a member of
        /// </summary>
        public virtual NxForceFieldShapeGroup getShapeGroup()
        {
            if (doSetFunctionPointers)
                throw new NotSupportedException("Cannot call abstract base member");
            var __result0 = NxForceFieldShape_getShapeGroup_INVOKE(ClassPointer, doSetFunctionPointers);
            // The group pointer is wrapped through NxForceFieldShapeGroup.GetClass, in the same
            // way that getForceField wraps its owner pointer.
            var __result1 = NxForceFieldShapeGroup.GetClass(__result0);
            return __result1;
        }
        private IntPtr getShapeGroup_virtual()
        {
            // This unwraps the override's group to a raw handle for native code, and the same rule
            // applies: the returned group must not be null.
            return getShapeGroup().ClassPointer.Handle;
        }
        /// <summary>
        /// Sets name string associated with a shape
        /// </summary>
        /// <param name="name">new name of shape</param>
        public virtual void setName(string name)
        {
            if (doSetFunctionPointers)
                throw new NotSupportedException("Cannot call abstract base member");
            // The managed string is marshalled to the native side with the default string
            // marshalling for this DllImport.
            NxForceFieldShape_setName_INVOKE(ClassPointer, doSetFunctionPointers, name);
        }
        private void setName_virtual(string name)
        {
            setName(name);
        }
        /// <summary>
        /// Retrieves name string set with setName.
        /// </summary>
        public virtual string getName()
        {
            if (doSetFunctionPointers)
                throw new NotSupportedException("Cannot call abstract base member");
            // The native return value is marshalled into a new managed string.
            var __result0 = NxForceFieldShape_getName_INVOKE(ClassPointer, doSetFunctionPointers);
            return __result0;
        }
        private string getName_virtual()
        {
            return getName();
        }
        /// <summary>
        /// returns the shape type
        /// </summary>
        public virtual NxShapeType getType()
        {
            if (doSetFunctionPointers)
                throw new NotSupportedException("Cannot call abstract base member");
            var __result0 = NxForceFieldShape_getType_INVOKE(ClassPointer, doSetFunctionPointers);
            return __result0;
        }
        private NxShapeType getType_virtual()
        {
            // This callback forwards native type queries to the managed getType override, which
            // returns the enum value directly.
            return getType();
        }
        /// <summary>
        /// The @ prefix lets the C# keyword serve as a method name. The native cast result comes
        /// back as a raw pointer with no wrapper. This method is not virtual and has no
        /// override-mode guard.
        /// </summary>
        public IntPtr @is(NxShapeType type)
        {
            return NxForceFieldShape_is_INVOKE(ClassPointer, doSetFunctionPointers, type);
        }
        /// <summary>
        /// This asks the native shape for its sphere view and wraps the returned pointer with
        /// NxSphereForceFieldShape.GetClass. Like the other is helpers it is not virtual and
        /// registers no callback.
        /// </summary>
        public NxSphereForceFieldShape isSphere()
        {
            var __result0 = NxForceFieldShape_isSphere_INVOKE(ClassPointer, doSetFunctionPointers);
            var __result1 = NxSphereForceFieldShape.GetClass(__result0);
            return __result1;
        }
        public NxBoxForceFieldShape isBox()
        {
            // The same pattern as isSphere: a native cast, then the matching GetClass of the box
            // shape wrapper.
            var __result0 = NxForceFieldShape_isBox_1_INVOKE(ClassPointer, doSetFunctionPointers);
            var __result1 = NxBoxForceFieldShape.GetClass(__result0);
            return __result1;
        }
        public NxCapsuleForceFieldShape isCapsule()
        {
            var __result0 = NxForceFieldShape_isCapsule_1_INVOKE(ClassPointer, doSetFunctionPointers);
            var __result1 = NxCapsuleForceFieldShape.GetClass(__result0);
            return __result1;
        }
        public NxConvexForceFieldShape isConvex()
        {
            var __result0 = NxForceFieldShape_isConvex_1_INVOKE(ClassPointer, doSetFunctionPointers);
            var __result1 = NxConvexForceFieldShape.GetClass(__result0);
            return __result1;
        }
        /// <summary>
        /// Every pointer bound to this class is recorded in its own table, so GetClass can later
        /// return this same wrapper for that pointer.
        /// </summary>
        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
        }
        /// <summary>
        /// Releases unmanaged resources and performs other cleanup operations before the
        /// <see cref="NxForceFieldShape"/> is reclaimed by garbage collection.
        /// </summary>
        public override void Dispose()
        {
            // The key is read from ClassPointer before base.Dispose runs.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }
        /// <summary>
        /// A per-class static map from native pointer to weakly held wrapper, separate from the
        /// table kept by each other wrapper class.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
        /// <summary>
        /// Gets the class object based on the specified pointer.
        /// </summary>
        /// <param name="ptr">The pointer.</param>
        public static new NxForceFieldShape GetClass(IntPtr ptr)
        {
            // Example: zero gives null, a tracked and still-alive pointer returns the stored
            // wrapper, and any other pointer gets a new wrapper from the internal constructor.
            if (ptr == IntPtr.Zero) return null;
            WeakReference weakObj;
            if (database.TryGetValue(ptr, out weakObj) && weakObj.IsAlive)
                return (NxForceFieldShape)weakObj.Target;
            return new NxForceFieldShape(ptr);
        }
        /// <summary>
        /// The base callbacks come first, then seven entries in this order: getPose, setPose,
        /// getForceField, getShapeGroup, setName, getName, getType. The order fixes each callback's
        /// index in the array passed to set_pointers_INVOKE. The is-family methods are not
        /// included.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            var list = base.CreateFunctionPointers();
            getPose_0_delegatefield = new getPose_0_delegate(getPose_virtual);
            list.Add(Marshal.GetFunctionPointerForDelegate(getPose_0_delegatefield));
            setPose_1_delegatefield = new setPose_1_delegate(setPose_virtual);
            list.Add(Marshal.GetFunctionPointerForDelegate(setPose_1_delegatefield));
            getForceField_2_delegatefield = new getForceField_2_delegate(getForceField_virtual);
            list.Add(Marshal.GetFunctionPointerForDelegate(getForceField_2_delegatefield));
            getShapeGroup_3_delegatefield = new getShapeGroup_3_delegate(getShapeGroup_virtual);
            list.Add(Marshal.GetFunctionPointerForDelegate(getShapeGroup_3_delegatefield));
            setName_4_delegatefield = new setName_4_delegate(setName_virtual);
            list.Add(Marshal.GetFunctionPointerForDelegate(setName_4_delegatefield));
            getName_5_delegatefield = new getName_5_delegate(getName_virtual);
            list.Add(Marshal.GetFunctionPointerForDelegate(getName_5_delegatefield));
            getType_6_delegatefield = new getType_6_delegate(getType_virtual);
            list.Add(Marshal.GetFunctionPointerForDelegate(getType_6_delegatefield));
            return list;
        }
        private delegate NxMat34 getPose_0_delegate();
        /// <summary>
        /// The instance fields keep each delegate reachable for the wrapper's lifetime, so the
        /// function pointers that native code holds stay valid.
        /// </summary>
        private getPose_0_delegate getPose_0_delegatefield;
        /// <summary>
        /// The callback signature keeps [In] ref so that native code passes the matrix by
        /// reference, matching setPose_virtual.
        /// </summary>
        private delegate void setPose_1_delegate([In] ref NxMat34 unknown6);
        private setPose_1_delegate setPose_1_delegatefield;
        private delegate IntPtr getForceField_2_delegate();
        private getForceField_2_delegate getForceField_2_delegatefield;
        private delegate IntPtr getShapeGroup_3_delegate();
        private getShapeGroup_3_delegate getShapeGroup_3_delegatefield;
        private delegate void setName_4_delegate(string name);
        private setName_4_delegate setName_4_delegatefield;
        private delegate string getName_5_delegate();
        private getName_5_delegate getName_5_delegatefield;
        private delegate NxShapeType getType_6_delegate();
        private getType_6_delegate getType_6_delegatefield;
    }
}
