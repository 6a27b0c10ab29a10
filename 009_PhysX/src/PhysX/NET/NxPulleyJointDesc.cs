/*
 * Wraps a native pulley joint descriptor and exposes its two pulley points, distance, stiffness,
 * ratio, flags and motor as pass-through properties on ClassPointer. Unlike the plain wrappers, it
 * supports subclassing across the boundary. When the runtime type is a subclass, the constructor
 * creates the native object with overriding enabled and registers delegates for setToDefault and
 * isValid, so native calls can reach managed overrides. The delegates are kept in instance fields
 * so they stay reachable while the wrapper lives. GetClass and a static weak-reference table map
 * native addresses back to wrappers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET
{
	/// <summary>
	/// Because it derives from NxJointDesc, setToDefault and isValid override members declared
	/// there, and the base function-pointer list comes before this class's entries.
	/// </summary>
	public class NxPulleyJointDesc : NxJointDesc
	{
		/// <summary>
		/// DLL Imported function
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "set_NxPulleyJointDesc_pulley")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxPulleyJointDesc_pulley_INVOKE(
				[In] HandleRef classPointer,
				[In, MarshalAs(UnmanagedType.LPArray, SizeConst = 2)] NxVec3[] newvalue);
				
		[DllImport("PhysX.dll", EntryPoint = "get_NxPulleyJointDesc_pulley")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void get_NxPulleyJointDesc_pulley_INVOKE(
				[In] HandleRef classPointer,
				[Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 2)] NxVec3[] value);
				
		[DllImport("PhysX.dll", EntryPoint = "set_NxPulleyJointDesc_distance")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxPulleyJointDesc_distance_INVOKE(
				[In] HandleRef classPointer,
				float newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxPulleyJointDesc_distance")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxPulleyJointDesc_distance_INVOKE(
				[In] HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxPulleyJointDesc_stiffness")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxPulleyJointDesc_stiffness_INVOKE(
				[In] HandleRef classPointer,
				float newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxPulleyJointDesc_stiffness")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxPulleyJointDesc_stiffness_INVOKE(
				[In] HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxPulleyJointDesc_ratio")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxPulleyJointDesc_ratio_INVOKE(
				[In] HandleRef classPointer,
				float newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxPulleyJointDesc_ratio")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxPulleyJointDesc_ratio_INVOKE(
				[In] HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxPulleyJointDesc_flags")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxPulleyJointDesc_flags_INVOKE(
				[In] HandleRef classPointer,
				uint newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxPulleyJointDesc_flags")]
		[SuppressUnmanagedCodeSecurity]
		private static extern uint get_NxPulleyJointDesc_flags_INVOKE(
				[In] HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "set_NxPulleyJointDesc_motor")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxPulleyJointDesc_motor_INVOKE(
				[In] HandleRef classPointer,
				[In] HandleRef newvalue);

		[DllImport("PhysX.dll", EntryPoint = "get_NxPulleyJointDesc_motor")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_NxPulleyJointDesc_motor_INVOKE(
				[In] HandleRef classPointer);

		[DllImport("PhysX.dll", EntryPoint = "new_NxPulleyJointDesc")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxPulleyJointDesc_INVOKE(bool do_override);

		[DllImport("PhysX.dll", EntryPoint = "NxPulleyJointDesc_setToDefault")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxPulleyJointDesc_setToDefault_INVOKE(
				[In] HandleRef classPointer, 
				bool call_explicit);


/// <summary>
/// Signature of the native-to-managed callback for setToDefault; the field below holds the delegate
/// so the garbage collector does not reclaim it while native code keeps its function pointer.
/// </summary>
private delegate void setToDefault_0_delegate();
		setToDefault_0_delegate setToDefault_0_delegatefield;



		[DllImport("PhysX.dll", EntryPoint = "NxPulleyJointDesc_isValid")]
		[SuppressUnmanagedCodeSecurity]
		private static extern bool NxPulleyJointDesc_isValid_INVOKE(
				[In] HandleRef classPointer, 
				bool call_explicit);


/// <summary>
/// Callback signature for isValid, with its delegate held in the field below for the same reason.
/// </summary>
private delegate bool isValid_1_delegate();
		isValid_1_delegate isValid_1_delegatefield;


		/// <summary>
		/// Internal constructor used for downcasting.
		/// </summary>
		internal NxPulleyJointDesc(IntPtr ptr) : base(ptr){
		}

		/// <summary>
		/// The class property
		/// </summary>
		
		public NxVec3[] pulley
		{
			get
			{
				// Two points are read per call into a new array, so changes to the returned array
				// stay local until it is assigned back.
				NxVec3[] __value = new NxVec3[2];
				get_NxPulleyJointDesc_pulley_INVOKE(ClassPointer, __value);
				return __value;
			}

			set
			{
				// The caller's array is handed over as given; its length is not checked here.
				set_NxPulleyJointDesc_pulley_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// The class property
		/// </summary>
		
		public float distance
		{
			get
			{
				float __value = get_NxPulleyJointDesc_distance_INVOKE(ClassPointer);
				return __value;
			}

			set
			{
				set_NxPulleyJointDesc_distance_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// The class property
		/// </summary>
		
		public float stiffness
		{
			get
			{
				float __value = get_NxPulleyJointDesc_stiffness_INVOKE(ClassPointer);
				return __value;
			}

			set
			{
				set_NxPulleyJointDesc_stiffness_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// The class property
		/// </summary>
		
		public float ratio
		{
			get
			{
				float __value = get_NxPulleyJointDesc_ratio_INVOKE(ClassPointer);
				return __value;
			}

			set
			{
				set_NxPulleyJointDesc_ratio_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// The class property
		/// </summary>
		
		public uint flags
		{
			get
			{
				uint __value = get_NxPulleyJointDesc_flags_INVOKE(ClassPointer);
				return __value;
			}

			set
			{
				set_NxPulleyJointDesc_flags_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// The class property
		/// </summary>
		
		public NxMotorDesc motor
		{
			get
			{
				// NxMotorDesc.GetClass turns the returned native address into a managed motor
				// wrapper.
				return (NxMotorDesc)(NxMotorDesc.GetClass(get_NxPulleyJointDesc_motor_INVOKE(ClassPointer)));
			}

			set
			{
				// Assigning null throws NullReferenceException when ClassPointer is read.
				set_NxPulleyJointDesc_motor_INVOKE(ClassPointer, value.ClassPointer);
			}
		}
		/// <summary>
		/// Constructor for C++
		/// </summary>
		public NxPulleyJointDesc() : 
				base(IntPtr.Zero)
		{
			// Only a managed subclass can override setToDefault or isValid further, so only then
			// are the callbacks built and handed to native code.
			if(GetType() != typeof(NxPulleyJointDesc)){
				// Set before the native object is created, so new_NxPulleyJointDesc receives true
				// and the same flag is later forwarded as call_explicit by setToDefault and
				// isValid.
				doSetFunctionPointers = true;
				// SetPointer must run first so ClassPointer refers to the new native object.
				// CreateFunctionPointers then lists the base entries followed by the two
				// callbacks, and set_pointers_INVOKE receives the array together with its length.
				this.SetPointer(new_NxPulleyJointDesc_INVOKE(doSetFunctionPointers));IntPtr[] pointers = CreateFunctionPointers().ToArray();
				DoxyBindObject.set_pointers_INVOKE(ClassPointer, pointers, pointers.Length);
			}else{
				// A plain instance passes the inherited doSetFunctionPointers value and registers
				// no callbacks.
				this.SetPointer(new_NxPulleyJointDesc_INVOKE(doSetFunctionPointers));
			}
			// Re-enables the finalizer on both paths after the native object has been attached.
			System.GC.ReRegisterForFinalize(this);
		}

		/// <summary>
		/// Class member
		/// </summary>
		public override void  setToDefault(){
			// The call_explicit flag tells the native side which call mode is in use; for a
			// subclass it is true.
			NxPulleyJointDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		
		/// <summary>
		/// Target of the setToDefault callback. It calls the virtual setToDefault, so a subclass
		/// override runs when native code invokes the callback.
		/// </summary>
		private void  setToDefault_virtual(){
			setToDefault();
		}
		/// <summary>
		/// Class member
		/// </summary>
		public override bool  isValid(){
			return NxPulleyJointDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		
		/// <summary>
		/// Target of the isValid callback; dispatching through the virtual method lets a subclass
		/// supply the answer native code receives.
		/// </summary>
		private bool  isValid_virtual(){
			return isValid();
		}

		protected override void SetPointer(System.IntPtr ptr)
		{
 			base.SetPointer (ptr);
			// Records this wrapper under its native address; the constructor reaches this through
			// its explicit SetPointer call.
			database[ptr] = new WeakReference(this);
		}

		/// <summary>
		/// Destructor.
		/// </summary>
		public override void Dispose()
		{
			// The table entry goes first, while ClassPointer still carries the address used as its
			// key.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// Static lookup to get a NxPulleyJointDesc.
		/// This is useful for downcast retrieved classes.
		/// </summary>
		public static NxPulleyJointDesc GetClass(IntPtr ptr)
		{
			if(ptr == IntPtr.Zero)
				return null;
			WeakReference weakref;
			// A stale entry whose wrapper was collected falls through to building a new one.
			if(database.TryGetValue(ptr, out weakref) && weakref.IsAlive){
				return ((NxPulleyJointDesc)weakref.Target);
			}
                        else{
                                return new NxPulleyJointDesc(ptr);
                        }
		}

		protected override System.Collections.Generic.List<IntPtr> CreateFunctionPointers()
		{
				List<IntPtr> list = base.CreateFunctionPointers ();
							// Each call creates new delegates and stores them in the fields,
							// replacing earlier ones. The append order, setToDefault then isValid
							// after the base entries, is the order passed to set_pointers_INVOKE.
							setToDefault_0_delegatefield = new setToDefault_0_delegate(setToDefault_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(setToDefault_0_delegatefield));
			isValid_1_delegatefield = new isValid_1_delegate(isValid_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(isValid_1_delegatefield));
			return list;
		}

		/// <summary>
		/// Static map from native address to weak wrapper reference, separate from the maps in the
		/// other wrapper classes.
		/// </summary>
		private static Dictionary<IntPtr,WeakReference> database = new Dictionary<IntPtr, WeakReference>();
	}
}
