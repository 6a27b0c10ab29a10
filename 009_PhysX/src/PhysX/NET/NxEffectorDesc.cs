/*
 * Wraps a native effector descriptor: userData and name are forwarded to PhysX.dll exports, and
 * setToDefault, isValid and getType call native functions, passing the doSetFunctionPointers flag.
 * When a subclass is constructed, the native record is created in override mode. Managed delegates
 * for setToDefault and isValid are then turned into function pointers and handed to it, so native
 * code can call back into the subclass's overrides. The same address-to-weak-reference table as
 * the other wrappers lets GetClass reuse a live wrapper.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;


namespace PhysX.NET
{
    public class NxEffectorDesc : DoxyBindObject
    {
        [DllImport("PhysX.dll", EntryPoint = "set_NxEffectorDesc_userData")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxEffectorDesc_userData_INVOKE(HandleRef classPointer, IntPtr newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxEffectorDesc_userData")]
        [SuppressUnmanagedCodeSecurity]
        private static extern IntPtr get_NxEffectorDesc_userData_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxEffectorDesc_name")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxEffectorDesc_name_INVOKE(HandleRef classPointer, [MarshalAs(UnmanagedType.LPStr)] String newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxEffectorDesc_name")]
        [SuppressUnmanagedCodeSecurity]
        [return: MarshalAs(UnmanagedType.LPStr)]
        private static extern String get_NxEffectorDesc_name_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "NxEffectorDesc_setToDefault")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void NxEffectorDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxEffectorDesc_isValid")]
        [SuppressUnmanagedCodeSecurity]
        private static extern bool NxEffectorDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);
        [DllImport("PhysX.dll", EntryPoint = "NxEffectorDesc_getType")]
        [SuppressUnmanagedCodeSecurity]
        private static extern NxEffectorType NxEffectorDesc_getType_INVOKE(HandleRef classPointer, bool call_explicit);
        /// <summary>
        /// The native record is built with the effector type chosen at construction, and getType
        /// later reads that type back.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "new_NxEffectorDesc")]
        [SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxEffectorDesc_INVOKE(bool do_override, NxEffectorType type);
		internal NxEffectorDesc(IntPtr ptr) : base(ptr)
		{
		}


		// Create body properties
        public IntPtr userData
        {
            get
            {
                IntPtr value=get_NxEffectorDesc_userData_INVOKE(ClassPointer);
                return value;
            }
            set { set_NxEffectorDesc_userData_INVOKE(ClassPointer, value); }
        }
        
        public String name
        {
            get
            {
                String value=get_NxEffectorDesc_name_INVOKE(ClassPointer);
                return value;
            }
            set { set_NxEffectorDesc_name_INVOKE(ClassPointer, value); }
        }
        

        // Create function wrappers
        public virtual void setToDefault()
        {
            // The flag tells the native side whether this instance registered callbacks, which
            // matters when an override calls back into this base implementation.
            NxEffectorDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
        }

        /// <summary>
        /// Trampoline handed to native code; calling the virtual method here lets a subclass
        /// override run when native code invokes the callback.
        /// </summary>
        private void setToDefault_virtual()
        {
            setToDefault();
        }
        private delegate void setToDefault_0_delegate();
        /// <summary>
        /// The delegate is stored in a field so it stays reachable as long as the wrapper does; a
        /// function pointer from GetFunctionPointerForDelegate does not keep its delegate alive.
        /// </summary>
        private setToDefault_0_delegate setToDefault_0_delegatefield;
        
        public virtual bool isValid()
        {
            bool value=NxEffectorDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
            return value;
        }

        private bool isValid_virtual()
        {
            return isValid();
        }
        private delegate bool isValid_1_delegate();
        private isValid_1_delegate isValid_1_delegatefield;
        
        /// <summary>
        /// Not virtual and not added to the callback list, so native code always uses its own
        /// answer for the type.
        /// </summary>
        public NxEffectorType getType()
        {
            NxEffectorType value=NxEffectorDesc_getType_INVOKE(ClassPointer, doSetFunctionPointers);
            return value;
        }
        

        protected NxEffectorDesc(NxEffectorType type) : base(IntPtr.Zero)
        {
            // True only for subclass instances. For example, a class derived from NxEffectorDesc
            // reports the derived type here and takes the callback path.
            if (GetType() != typeof (NxEffectorDesc))
            {
                doSetFunctionPointers = true;

                // Create the pointer first
                SetPointer(new_NxEffectorDesc_INVOKE(doSetFunctionPointers, type));

                // Create the list of function pointers
                List<IntPtr> list = CreateFunctionPointers();

                // Set the function pointers
                IntPtr[] array = list.ToArray();
                // SetPointer must run first, because this call identifies the native record
                // through ClassPointer.
                set_pointers_INVOKE(ClassPointer, array, array.Length);
            }
            else
            {
                // Create the pointer
                SetPointer(new_NxEffectorDesc_INVOKE(doSetFunctionPointers, type));
            }
            GC.ReRegisterForFinalize(this);
        }

        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
        }

        public override void Dispose()
        {
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        public static NxEffectorDesc GetClass(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero) return null;
            WeakReference reference;
            if (database.TryGetValue(ptr, out reference) && reference.IsAlive) return (NxEffectorDesc)reference.Target;
            return new NxEffectorDesc(ptr);
        }

        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        protected override List<IntPtr> CreateFunctionPointers()
        {
            List<IntPtr> list = base.CreateFunctionPointers();
            // Base entries come first, then setToDefault, then isValid; the order of these
            // additions fixes each callback's position in the array passed to set_pointers_INVOKE.
            setToDefault_0_delegatefield = setToDefault_virtual;
            list.Add(Marshal.GetFunctionPointerForDelegate(setToDefault_0_delegatefield));
            isValid_1_delegatefield = isValid_virtual;
            list.Add(Marshal.GetFunctionPointerForDelegate(isValid_1_delegatefield));
            return list;
        }
    }
}
