/*
 * Exposes a native wheel contact record as a plain data object. Each property get or set makes one
 * call to the matching get_ or set_ export on ClassPointer, and no value is kept on the managed
 * side. The public constructor allocates a native record with do_override false and installs no
 * callbacks. The internal constructor and GetClass wrap an existing pointer instead. A static
 * table of weak references, written by SetPointer and cleared by Dispose, lets GetClass return the
 * wrapper already known for a pointer.
 */
#pragma warning disable 1591

namespace PhysX.NET {
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

	
	public class NxWheelContactData :DoxyBindObject {
		
		/// <summary>
		/// Every field has a set and get export pair that takes the native pointer as a HandleRef.
		/// The managed parameter and return types (NxVec3, float, ushort) decide how the marshaler
		/// copies each value, so they must match the native field layout.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint="set_NxWheelContactData_contactPoint"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelContactData_contactPoint_INVOKE(HandleRef classPointer, NxVec3 newvalue);
		
		[DllImport("PhysX.dll", EntryPoint="get_NxWheelContactData_contactPoint"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern NxVec3 get_NxWheelContactData_contactPoint_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint="set_NxWheelContactData_contactNormal"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelContactData_contactNormal_INVOKE(HandleRef classPointer, NxVec3 newvalue);
		
		[DllImport("PhysX.dll", EntryPoint="get_NxWheelContactData_contactNormal"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern NxVec3 get_NxWheelContactData_contactNormal_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint="set_NxWheelContactData_longitudalDirection"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelContactData_longitudalDirection_INVOKE(HandleRef classPointer, NxVec3 newvalue);
		
		[DllImport("PhysX.dll", EntryPoint="get_NxWheelContactData_longitudalDirection"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern NxVec3 get_NxWheelContactData_longitudalDirection_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint="set_NxWheelContactData_lateralDirection"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelContactData_lateralDirection_INVOKE(HandleRef classPointer, NxVec3 newvalue);
		
		[DllImport("PhysX.dll", EntryPoint="get_NxWheelContactData_lateralDirection"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern NxVec3 get_NxWheelContactData_lateralDirection_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint="set_NxWheelContactData_contactForce"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelContactData_contactForce_INVOKE(HandleRef classPointer, float newvalue);
		
		[DllImport("PhysX.dll", EntryPoint="get_NxWheelContactData_contactForce"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern float get_NxWheelContactData_contactForce_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint="set_NxWheelContactData_longitudalSlip"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelContactData_longitudalSlip_INVOKE(HandleRef classPointer, float newvalue);
		
		[DllImport("PhysX.dll", EntryPoint="get_NxWheelContactData_longitudalSlip"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern float get_NxWheelContactData_longitudalSlip_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint="set_NxWheelContactData_lateralSlip"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelContactData_lateralSlip_INVOKE(HandleRef classPointer, float newvalue);
		
		[DllImport("PhysX.dll", EntryPoint="get_NxWheelContactData_lateralSlip"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern float get_NxWheelContactData_lateralSlip_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint="set_NxWheelContactData_longitudalImpulse"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelContactData_longitudalImpulse_INVOKE(HandleRef classPointer, float newvalue);
		
		[DllImport("PhysX.dll", EntryPoint="get_NxWheelContactData_longitudalImpulse"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern float get_NxWheelContactData_longitudalImpulse_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint="set_NxWheelContactData_lateralImpulse"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelContactData_lateralImpulse_INVOKE(HandleRef classPointer, float newvalue);
		
		[DllImport("PhysX.dll", EntryPoint="get_NxWheelContactData_lateralImpulse"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern float get_NxWheelContactData_lateralImpulse_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint="set_NxWheelContactData_otherShapeMaterialIndex"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelContactData_otherShapeMaterialIndex_INVOKE(HandleRef classPointer, ushort newvalue);
		
		[DllImport("PhysX.dll", EntryPoint="get_NxWheelContactData_otherShapeMaterialIndex"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern ushort get_NxWheelContactData_otherShapeMaterialIndex_INVOKE(HandleRef classPointer);
		
		[DllImport("PhysX.dll", EntryPoint="set_NxWheelContactData_contactPosition"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void set_NxWheelContactData_contactPosition_INVOKE(HandleRef classPointer, float newvalue);
		
		[DllImport("PhysX.dll", EntryPoint="get_NxWheelContactData_contactPosition"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern float get_NxWheelContactData_contactPosition_INVOKE(HandleRef classPointer);
		
		/// <summary>
		/// Passing do_override true would ask for an overriding native object, but this type only
		/// ever passes false.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint="new_NxWheelContactData"), System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxWheelContactData_INVOKE(bool do_override);
		/// <summary>
		/// Wraps a pointer that already exists without allocating anything; GetClass uses it when
		/// no live wrapper is registered.
		/// </summary>
		internal NxWheelContactData(IntPtr ptr) : base(ptr) { }
		/// <summary>
		/// Nothing is cached. Each read is a fresh native call, so a value changed on the native
		/// side between two reads shows up on the second.
		/// </summary>
		public NxVec3 contactPoint {
			get {
				NxVec3 ret_value = (get_NxWheelContactData_contactPoint_INVOKE((ClassPointer)));
				return ret_value;
			}
			
			// The whole vector is sent to native code unchanged, with no managed check on its
			// length or direction.
			set {
				set_NxWheelContactData_contactPoint_INVOKE((ClassPointer), value);
			}
		}
		
		/// <summary>
		/// Uses the same get and set pattern as contactPoint, and stores no normal on the managed
		/// side.
		/// </summary>
		public NxVec3 contactNormal {
			get {
				NxVec3 ret_value = (get_NxWheelContactData_contactNormal_INVOKE((ClassPointer)));
				return ret_value;
			}
			
			set {
				set_NxWheelContactData_contactNormal_INVOKE((ClassPointer), value);
			}
		}
		
		/// <summary>
		/// The name is used exactly as it appears in the export entry points, so renaming it here
		/// alone would break the link.
		/// </summary>
		public NxVec3 longitudalDirection {
			get {
				NxVec3 ret_value = (get_NxWheelContactData_longitudalDirection_INVOKE((ClassPointer)));
				return ret_value;
			}
			
			set {
				set_NxWheelContactData_longitudalDirection_INVOKE((ClassPointer), value);
			}
		}
		
		public NxVec3 lateralDirection {
			get {
				NxVec3 ret_value = (get_NxWheelContactData_lateralDirection_INVOKE((ClassPointer)));
				return ret_value;
			}
			
			set {
				set_NxWheelContactData_lateralDirection_INVOKE((ClassPointer), value);
			}
		}
		
		/// <summary>
		/// Float values pass through in both directions with no managed check, so NaN, infinity or
		/// a negative number reaches the native field as given.
		/// </summary>
		public float contactForce {
			get {
				float ret_value = (get_NxWheelContactData_contactForce_INVOKE((ClassPointer)));
				return ret_value;
			}
			
			set {
				set_NxWheelContactData_contactForce_INVOKE((ClassPointer), value);
			}
		}
		
		/// <summary>
		/// Uses the same unchecked float pattern as contactForce.
		/// </summary>
		public float longitudalSlip {
			get {
				float ret_value = (get_NxWheelContactData_longitudalSlip_INVOKE((ClassPointer)));
				return ret_value;
			}
			
			set {
				set_NxWheelContactData_longitudalSlip_INVOKE((ClassPointer), value);
			}
		}
		
		public float lateralSlip {
			get {
				float ret_value = (get_NxWheelContactData_lateralSlip_INVOKE((ClassPointer)));
				return ret_value;
			}
			
			set {
				set_NxWheelContactData_lateralSlip_INVOKE((ClassPointer), value);
			}
		}
		
		public float longitudalImpulse {
			get {
				float ret_value = (get_NxWheelContactData_longitudalImpulse_INVOKE((ClassPointer)));
				return ret_value;
			}
			
			set {
				set_NxWheelContactData_longitudalImpulse_INVOKE((ClassPointer), value);
			}
		}
		
		/// <summary>
		/// Uses the same unchecked float pattern; writes and reads are separate native calls with
		/// no managed caching.
		/// </summary>
		public float lateralImpulse {
			get {
				float ret_value = (get_NxWheelContactData_lateralImpulse_INVOKE((ClassPointer)));
				return ret_value;
			}
			
			set {
				set_NxWheelContactData_lateralImpulse_INVOKE((ClassPointer), value);
			}
		}
		
		/// <summary>
		/// The ushort type limits the index to 0 through 65535 on this side. An int from the caller
		/// needs an explicit cast, and an unchecked (ushort)70000 wraps to 4464 before it is
		/// stored.
		/// </summary>
		public ushort otherShapeMaterialIndex {
			get {
				ushort ret_value = (get_NxWheelContactData_otherShapeMaterialIndex_INVOKE((ClassPointer)));
				return ret_value;
			}
			
			set {
				set_NxWheelContactData_otherShapeMaterialIndex_INVOKE((ClassPointer), value);
			}
		}
		
		/// <summary>
		/// Despite the name it is a single float, not a vector like contactPoint.
		/// </summary>
		public float contactPosition {
			get {
				float ret_value = (get_NxWheelContactData_contactPosition_INVOKE((ClassPointer)));
				return ret_value;
			}
			
			set {
				set_NxWheelContactData_contactPosition_INVOKE((ClassPointer), value);
			}
		}
		
		/// <summary>
		/// The native record is allocated in the base constructor call, before this body runs.
		/// Passing false requests no function pointers, which matches CreateFunctionPointers adding
		/// none.
		/// </summary>
		public NxWheelContactData() : base(new_NxWheelContactData_INVOKE(false)) {
			// Re-enables finalization for this object, so its finalizer runs even if finalization
			// was suppressed before.
			GC.ReRegisterForFinalize(this);		}
		
		 /// <summary>
		 /// Records the wrapper under its pointer with the indexer, so a repeated pointer replaces
		 /// the old entry.
		 /// </summary>
		 protected override void SetPointer(IntPtr ptr) {
			base.SetPointer (ptr);
			database[ptr] = new WeakReference(this);
		}
		
		#region override 
		/// <summary>
		/// Removes the entry first, while ClassPointer still carries the key, and then lets the
		/// base release the object.
		/// </summary>
		public override void Dispose() {
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		
		// End region override 
		#endregion

		
		private static System.Collections.Generic.Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		/// <summary>
		/// A zero pointer gives null. A live registered wrapper is reused, and anything else,
		/// including a collected weak target, gets a new wrapper over the same native record.
		/// </summary>
		public static NxWheelContactData GetClass(IntPtr ptr) {
			if (ptr == IntPtr.Zero) {
				return null;
			}
			if (database.ContainsKey (ptr) && database[ptr].IsAlive) {
				return (NxWheelContactData)database[ptr].Target;
			} else {
				return new NxWheelContactData(ptr);
			}
		}
		/// <summary>
		/// Returns only the base list, because this record has no overridable callbacks.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers () {
			List<IntPtr> ptrs = base.CreateFunctionPointers();
			return ptrs;
		}
	}
}

#pragma warning restore 1591
