/*
 * Wraps a native box-shape descriptor whose added field, dimensions, is read and written through
 * native accessors. The public constructor allocates the native object. Only when the instance is
 * a subclass does it build delegates for setToDefault and isValid and hand their addresses to
 * set_pointers_INVOKE, so native code can call back into managed overrides. The *_virtual methods
 * are those callbacks and dispatch through the virtual methods. A static weak-reference table
 * keyed by native address lets GetClass reuse existing wrappers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
    public partial class NxBoxShapeDesc 
        : NxShapeDesc
    {
        /// <summary>
        /// Wraps an existing native descriptor; GetClass uses this when no live wrapper is found.
        /// </summary>
        internal NxBoxShapeDesc(IntPtr ptr)
            : base(ptr)
        {
        }
        //DoxyField
        public NxVec3 dimensions
        {
            // Reads the box size from native memory on each access.
            get
            {
                var result = get_NxBoxShapeDesc_dimensions_INVOKE(ClassPointer);
                return result;
            }
            // Writes the whole size vector to the native field.
            set
            {
                set_NxBoxShapeDesc_dimensions_INVOKE(ClassPointer, value);
                return;
            }
        }

        /// <summary>
        /// Starts the base with a zero pointer and assigns the real one through SetPointer in both
        /// branches, so the wrapper is entered in the table either way.
        /// </summary>
        public NxBoxShapeDesc()
            : base(IntPtr.Zero)
        {
            // For a subclass, doSetFunctionPointers is set before allocation so the native object
            // is created with do_override true; the callback table is built only after SetPointer,
            // because set_pointers_INVOKE is addressed through ClassPointer.
            if (this.GetType() != typeof(NxBoxShapeDesc)) //we do not want to set function pointers on this class because it is not derived
            {
                doSetFunctionPointers = true; // we want to set function pointers on all deriving classes
                SetPointer(new_NxBoxShapeDesc_INVOKE(doSetFunctionPointers));

                IntPtr[] pointers = CreateFunctionPointers().ToArray();
                set_pointers_INVOKE(ClassPointer, pointers, pointers.Length);
            }
            else
                SetPointer(new_NxBoxShapeDesc_INVOKE(doSetFunctionPointers));
            GC.ReRegisterForFinalize(this);
        }


        #region setToDefault

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBoxShapeDesc_setToDefault")]
        static extern void NxBoxShapeDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);


        /// <summary>
        /// Forwards with doSetFunctionPointers as call_explicit, which this constructor sets to
        /// true only for subclass instances.
        /// </summary>
        public override void setToDefault()
        {
            NxBoxShapeDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
            return;
        }
        /// <summary>
        /// Target of the setToDefault callback; setToDefault is virtual, so a subclass override is
        /// what runs when native code calls in.
        /// </summary>
        private void setToDefault_virtual()
        {
            setToDefault();
        }
        #endregion

        #region isValid

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBoxShapeDesc_isValid")]
        static extern bool NxBoxShapeDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);


        public override bool isValid()
        {
            var result = NxBoxShapeDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
            return result;
        }
        /// <summary>
        /// Callback target for isValid, dispatched virtually in the same way.
        /// </summary>
        private bool isValid_virtual()
        {
            return isValid();
        }
        #endregion

        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
        }
        public override void Dispose()
        {
            database.Remove(base.ClassPointer.Handle);
            base.Dispose();
        }
        /// <summary>
        /// Zero gives null, a live entry gives the cached wrapper, anything else a new wrapper
        /// around ptr.
        /// </summary>
        public static NxBoxShapeDesc GetClass(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            WeakReference wr;
            if (database.TryGetValue(ptr, out wr))
                if (wr.IsAlive)
                    return (NxBoxShapeDesc)wr.Target;
            return new NxBoxShapeDesc(ptr);
        }
        /// <summary>
        /// Appends the two callbacks after the base's pointers, setToDefault first and isValid
        /// second; the array passed to set_pointers_INVOKE keeps this order.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            var pointers = base.CreateFunctionPointers();
            setToDefault_0_delegatefield = new setToDefault_0_delegate(setToDefault_virtual);
            pointers.Add(Marshal.GetFunctionPointerForDelegate(setToDefault_0_delegatefield));
            isValid_1_delegatefield = new isValid_1_delegate(isValid_virtual);
            pointers.Add(Marshal.GetFunctionPointerForDelegate(isValid_1_delegatefield));
            return pointers;
        }
        static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        #region set_dimensions

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "set_NxBoxShapeDesc_dimensions")]
        static extern void set_NxBoxShapeDesc_dimensions_INVOKE(HandleRef classPointer, NxVec3 newvalue);

        #endregion
        #region get_dimensions

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "get_NxBoxShapeDesc_dimensions")]
        static extern NxVec3 get_NxBoxShapeDesc_dimensions_INVOKE(HandleRef classPointer);

        #endregion

        #region new NxBoxShapeDesc

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "new_NxBoxShapeDesc")]
        static extern System.IntPtr new_NxBoxShapeDesc_INVOKE(bool do_override);

        #endregion
        /// <summary>
        /// The delegate fields keep each callback reachable for as long as the wrapper lives;
        /// GetFunctionPointerForDelegate does not itself keep a delegate alive, so without them the
        /// pointers held natively could outlive their targets.
        /// </summary>
        delegate void setToDefault_0_delegate();
        setToDefault_0_delegate setToDefault_0_delegatefield;
        delegate bool isValid_1_delegate();
        isValid_1_delegate isValid_1_delegatefield;
    }
}
