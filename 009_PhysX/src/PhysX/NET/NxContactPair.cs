/*
 * Wraps one native contact-pair record, exposing each of its fields as a property whose getter and
 * setter call a matching export of PhysX.dll through ClassPointer. Wrappers are tracked in a
 * static table keyed by native address. SetPointer adds an entry, Dispose removes it, and GetClass
 * looks it up, so the same address yields the same live wrapper. The public constructor allocates
 * a new native record, while GetClass and the internal constructor only wrap an address that
 * already exists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;


namespace PhysX.NET
{
    public class NxContactPair : DoxyBindObject
    {
        /// <summary>
        /// The marshaller sends exactly two pointers (SizeConst = 2), so the native field holds a
        /// pair of actor addresses.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "set_NxContactPair_actors")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxContactPair_actors_INVOKE(HandleRef classPointer, [In] [MarshalAs(UnmanagedType.LPArray, SizeConst = 2)] IntPtr[] newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxContactPair_actors")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void get_NxContactPair_actors_INVOKE(HandleRef classPointer, [Out] [MarshalAs(UnmanagedType.LPArray, SizeConst = 2)] IntPtr[] value);
        [DllImport("PhysX.dll", EntryPoint = "set_NxContactPair_stream")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxContactPair_stream_INVOKE(HandleRef classPointer, UInt32 newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxContactPair_stream")]
        [SuppressUnmanagedCodeSecurity]
        private static extern UInt32 get_NxContactPair_stream_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxContactPair_sumNormalForce")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxContactPair_sumNormalForce_INVOKE(HandleRef classPointer, NxVec3 newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxContactPair_sumNormalForce")]
        [SuppressUnmanagedCodeSecurity]
        private static extern NxVec3 get_NxContactPair_sumNormalForce_INVOKE(HandleRef classPointer);
        [DllImport("PhysX.dll", EntryPoint = "set_NxContactPair_sumFrictionForce")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxContactPair_sumFrictionForce_INVOKE(HandleRef classPointer, NxVec3 newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxContactPair_sumFrictionForce")]
        [SuppressUnmanagedCodeSecurity]
        private static extern NxVec3 get_NxContactPair_sumFrictionForce_INVOKE(HandleRef classPointer);
        /// <summary>
        /// Like the actors field, this crosses as a two-element array, with one flag per slot.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "set_NxContactPair_isDeletedActor")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void set_NxContactPair_isDeletedActor_INVOKE(HandleRef classPointer, [In] [MarshalAs(UnmanagedType.LPArray, SizeConst = 2)] bool[] newvalue);
        [DllImport("PhysX.dll", EntryPoint = "get_NxContactPair_isDeletedActor")]
        [SuppressUnmanagedCodeSecurity]
        private static extern void get_NxContactPair_isDeletedActor_INVOKE(HandleRef classPointer, [Out] [MarshalAs(UnmanagedType.LPArray, SizeConst = 2)] bool[] value);
        /// <summary>
        /// The public constructor passes false for do_override, because this class registers no
        /// managed callbacks with the native record.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "new_NxContactPair")]
        [SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxContactPair_INVOKE(bool do_override);
		internal NxContactPair(IntPtr ptr) : base(ptr)
		{
		}


		// Create body properties
        public DoxyBindArray<NxActor> actors
        {
            get
            {
                // The native getter writes into a caller-owned buffer rather than returning one,
                // so the buffer must already have both slots.
                IntPtr[] value=new IntPtr[2];
                get_NxContactPair_actors_INVOKE(ClassPointer, value);
                // IntPtr[] cannot derive from DoxyBindArray, so this cast runs a user-defined
                // explicit conversion declared on DoxyBindArray<NxActor>.
                return (DoxyBindArray<NxActor>)value;
            }
            // The reverse user-defined conversion turns the wrapper array back into raw addresses
            // for the native setter.
            set { set_NxContactPair_actors_INVOKE(ClassPointer, (IntPtr[])value); }
        }
        
        public UInt32 stream
        {
            get
            {
                UInt32 value=get_NxContactPair_stream_INVOKE(ClassPointer);
                return value;
            }
            set { set_NxContactPair_stream_INVOKE(ClassPointer, value); }
        }
        
        public NxVec3 sumNormalForce
        {
            get
            {
                NxVec3 value=get_NxContactPair_sumNormalForce_INVOKE(ClassPointer);
                return value;
            }
            set { set_NxContactPair_sumNormalForce_INVOKE(ClassPointer, value); }
        }
        
        public NxVec3 sumFrictionForce
        {
            get
            {
                NxVec3 value=get_NxContactPair_sumFrictionForce_INVOKE(ClassPointer);
                return value;
            }
            set { set_NxContactPair_sumFrictionForce_INVOKE(ClassPointer, value); }
        }
        
        public bool[] isDeletedActor
        {
            get
            {
                // The buffer is filled in place by the native call and handed to the caller as a
                // new array, so editing it does not change native state until it is assigned back
                // through the setter.
                bool[] value=new bool[2];
                get_NxContactPair_isDeletedActor_INVOKE(ClassPointer, value);
                return value;
            }
            set { set_NxContactPair_isDeletedActor_INVOKE(ClassPointer, value); }
        }
        
        public NxContactPair()
            : base(new_NxContactPair_INVOKE(false))
        {
            // Puts the object back in the finalization queue, so its finalizer runs even if an
            // earlier call suppressed it.
            GC.ReRegisterForFinalize(this);
        }

        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            // The table holds a weak reference, so recording a wrapper here does not keep it
            // alive; registering the same address again replaces the older entry.
            database[ptr] = new WeakReference(this);
        }

        public override void Dispose()
        {
            // The entry is removed under the same native address that SetPointer stored it under,
            // so GetClass stops handing out this disposed wrapper.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }

        public static NxContactPair GetClass(IntPtr ptr)
        {
            // A null native address maps to null rather than to a wrapper.
            if (ptr == IntPtr.Zero) return null;
            WeakReference reference;
            // A hit counts only while the weak target is still alive; entries for collected
            // wrappers stay in the table but are skipped here.
            if (database.TryGetValue(ptr, out reference) && reference.IsAlive) return (NxContactPair)reference.Target;
            // On a miss or a dead entry, a fresh wrapper is built over the existing native address
            // without allocating a new record.
            return new NxContactPair(ptr);
        }

        /// <summary>
        /// Static and shared by every NxContactPair, keyed by the raw native address.
        /// </summary>
        private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        protected override List<IntPtr> CreateFunctionPointers()
        {
            // Nothing is appended to the base list, because this class has no overridable methods
            // for native code to call back.
            List<IntPtr> list = base.CreateFunctionPointers();
            return list;
        }
    }
}
