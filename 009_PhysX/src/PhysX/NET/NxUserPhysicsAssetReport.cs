/*
 * Wraps four native PhysX classes as managed objects that hold a native pointer through
 * DoxyBindObject: a CCD skeleton, a user entity report, a contact-modify callback and its
 * per-contact data. Each class keeps a static map from native pointer to a weak reference of its
 * wrapper. SetPointer fills the map, Dispose clears it and GetClass reads it, so a native pointer
 * leads back to its live wrapper when one exists. The skeleton and contact-modify classes can be
 * subclassed in C#: their protected constructor creates the native object in override mode and
 * passes it function pointers to private *_virtual methods, which turn raw pointers into wrappers
 * and call the public virtual methods a subclass overrides.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using PhysX.NET.Math;
using PhysX.NET.Math.Collections;
using PhysX.NET.Geometry;

// disable warnings
#pragma warning disable 0108 

namespace PhysX.NET
{
	/** <summary>NxCCDSkeleton</summary>  */
	public class NxCCDSkeleton : DoxyBindObject
	{
		/// <summary>
		/// Signature of the native callback slot for save; native code calls it with a raw buffer
		/// pointer and a size and gets back whatever save returns.
		/// </summary>
		private delegate uint save_0_delegate(IntPtr destBuffer, uint bufferSize);
		/// <summary>
		/// Holds the delegate built in CreateFunctionPointers so it stays reachable while native
		/// code keeps the function pointer taken from it; a collected delegate would leave that
		/// pointer dangling.
		/// </summary>
		private save_0_delegate save_0_delegatefield;
		
		/// <summary>
		/// call_explicit receives doSetFunctionPointers, which the public save has already checked
		/// is false before it reaches this call.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint="NxCCDSkeleton_save")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern uint NxCCDSkeleton_save_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr destBuffer, uint bufferSize);
		
		/// <summary>
		/// Callback signature for getDataSize, kept alive by the field below for the same reason as
		/// the save delegate.
		/// </summary>
		private delegate uint getDataSize_1_delegate();
		private getDataSize_1_delegate getDataSize_1_delegatefield;
		
		[DllImport("PhysX.dll", EntryPoint="NxCCDSkeleton_getDataSize")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern uint NxCCDSkeleton_getDataSize_INVOKE(HandleRef classPointer, bool call_explicit);
		
		/// <summary>
		/// Callback signature and keep-alive field for getReferenceCount.
		/// </summary>
		private delegate uint getReferenceCount_2_delegate();
		private getReferenceCount_2_delegate getReferenceCount_2_delegatefield;
		
		[DllImport("PhysX.dll", EntryPoint="NxCCDSkeleton_getReferenceCount")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern uint NxCCDSkeleton_getReferenceCount_INVOKE(HandleRef classPointer, bool call_explicit);
		
		/// <summary>
		/// saveToDesc crosses as a raw pointer in the callback direction and as a HandleRef in the
		/// direct call below.
		/// </summary>
		private delegate uint saveToDesc_3_delegate(IntPtr desc);
		private saveToDesc_3_delegate saveToDesc_3_delegatefield;
		
		[DllImport("PhysX.dll", EntryPoint="NxCCDSkeleton_saveToDesc")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern uint NxCCDSkeleton_saveToDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);
		
		/// <summary>
		/// do_override is true only on the subclass path of the protected constructor, which
		/// follows this call with set_pointers_INVOKE.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint="new_NxCCDSkeleton")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxCCDSkeleton_INVOKE(bool do_override);
		
		/// <summary>
		/// Wraps an existing native pointer without creating a native object; GetClass uses it when
		/// no live wrapper is registered for that pointer.
		/// </summary>
		internal NxCCDSkeleton(IntPtr ptr) : base(ptr) { }
		
		/// <summary>
		/// Calls the native save directly. On a subclass instance doSetFunctionPointers is true, so
		/// reaching this base method, for example through base.save in an override, throws
		/// NotSupportedException.
		/// </summary>
		public virtual uint save(IntPtr destBuffer, uint bufferSize)
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			uint __result0;
			__result0 = NxCCDSkeleton_save_INVOKE(ClassPointer, doSetFunctionPointers, destBuffer, bufferSize);
			uint _result = __result0;
			return _result;
		}
		
		/// <summary>
		/// Target of the save function pointer: native code enters here, and the virtual call lands
		/// in the subclass override.
		/// </summary>
		private uint save_virtual(IntPtr destBuffer, uint bufferSize)
		{
			uint __result0 = save(destBuffer, bufferSize);
			return __result0;
		}
		
		/// <summary>
		/// Same pattern as save: a direct native call, or NotSupportedException on a subclass
		/// instance.
		/// </summary>
		public virtual uint getDataSize()
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			uint __result0;
			__result0 = NxCCDSkeleton_getDataSize_INVOKE(ClassPointer, doSetFunctionPointers);
			uint _result = __result0;
			return _result;
		}
		
		/// <summary>
		/// Native entry point for getDataSize callbacks; dispatches virtually to the override.
		/// </summary>
		private uint getDataSize_virtual()
		{
			uint __result0 = getDataSize();
			return __result0;
		}
		
		/// <summary>
		/// Same pattern as save: a direct native call, or NotSupportedException on a subclass
		/// instance.
		/// </summary>
		public virtual uint getReferenceCount()
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			uint __result0;
			__result0 = NxCCDSkeleton_getReferenceCount_INVOKE(ClassPointer, doSetFunctionPointers);
			uint _result = __result0;
			return _result;
		}
		
		/// <summary>
		/// Native entry point for getReferenceCount callbacks; dispatches virtually to the
		/// override.
		/// </summary>
		private uint getReferenceCount_virtual()
		{
			uint __result0 = getReferenceCount();
			return __result0;
		}
		
		/// <summary>
		/// A null desc is sent as NullRef, so native code receives a null handle rather than a
		/// wrapper's pointer.
		/// </summary>
		public virtual uint saveToDesc(NxSimpleTriangleMesh desc)
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			uint __result0;
			__result0 = NxCCDSkeleton_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, desc != null ? desc.ClassPointer : NullRef);
			uint _result = __result0;
			return _result;
		}
		
		/// <summary>
		/// GetClass turns IntPtr.Zero into null and any other pointer into its registered wrapper
		/// or a new one before the override sees it.
		/// </summary>
		private uint saveToDesc_virtual(IntPtr desc)
		{
			uint __result0 = saveToDesc(NxSimpleTriangleMesh.GetClass(desc));
			return __result0;
		}
		
		/// <summary>
		/// Only a derived constructor can call this. The base starts with a zero pointer and the
		/// real native object is attached through SetPointer, so the registry entry is made under
		/// the native pointer.
		/// </summary>
		protected NxCCDSkeleton() : base(new IntPtr(0))
		{
			GC.ReRegisterForFinalize(this); // Override finalizer
			// Comparing the runtime type with this class detects a C# subclass; only then are the
			// overrides wired into native code.
			if (GetType() != typeof(NxCCDSkeleton))
			{
				// Set before SetPointer and CreateFunctionPointers so the native object is created
				// in override mode and the public methods begin refusing base calls.
				doSetFunctionPointers = true;
				SetPointer(new_NxCCDSkeleton_INVOKE(doSetFunctionPointers));
				// The array is built after SetPointer because set_pointers_INVOKE targets the
				// ClassPointer that SetPointer has just installed.
				IntPtr[] ptrs = CreateFunctionPointers().ToArray();
				set_pointers_INVOKE(ClassPointer, ptrs, ptrs.Length);
			}
			else
			{
				SetPointer(new_NxCCDSkeleton_INVOKE(doSetFunctionPointers));
			}
		}

		/// <summary>
		/// Each pointer assignment also registers this wrapper, replacing any older entry for the
		/// same pointer, including one whose target has been collected.
		/// </summary>
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}
		
		/// <summary>
		/// The entry is removed first, keyed by the handle this wrapper still holds, so GetClass
		/// stops returning a disposed wrapper for that pointer.
		/// </summary>
		public override void Dispose()
		{
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		
		/// <summary>
		/// Registry of this class's wrappers by native pointer. Weak references let an unused
		/// wrapper be collected; an entry whose target has died stays until the pointer is
		/// registered again or a Dispose removes it.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		
		/// <summary>
		/// Returns null for IntPtr.Zero, the registered wrapper when it is still alive, and
		/// otherwise a new wrapper around ptr.
		/// </summary>
		public static new NxCCDSkeleton GetClass(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}
			WeakReference reference;
			if (database.TryGetValue(ptr, out reference) && reference.IsAlive)
			{
				return (NxCCDSkeleton)reference.Target;
			}
			return new NxCCDSkeleton(ptr);
		}
		
		/// <summary>
		/// Appends one pointer per overridable method after the base entries, in the order save,
		/// getDataSize, getReferenceCount, saveToDesc; set_pointers_INVOKE receives them in this
		/// same order.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers()
		{
			List<IntPtr> list = base.CreateFunctionPointers();
			save_0_delegatefield = new save_0_delegate(save_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(save_0_delegatefield));
			getDataSize_1_delegatefield = new getDataSize_1_delegate(getDataSize_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getDataSize_1_delegatefield));
			getReferenceCount_2_delegatefield = new getReferenceCount_2_delegate(getReferenceCount_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getReferenceCount_2_delegatefield));
			saveToDesc_3_delegatefield = new saveToDesc_3_delegate(saveToDesc_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(saveToDesc_3_delegatefield));
			return list;
		}
		
	}

	/** <summary>NxUserEntityReport</summary> */
	public class NxUserEntityReport : DoxyBindObject
	{
		
		/// <summary>
		/// Only ever called with false here, so the native object is created without managed
		/// overrides.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint="new_NxUserEntityReport")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxUserEntityReport_INVOKE(bool do_override);
		
		/// <summary>
		/// Wraps a pointer handed over by native code; GetClass falls back to it when the registry
		/// has no live wrapper.
		/// </summary>
		internal NxUserEntityReport(IntPtr ptr) : base(ptr) { }
		

		/// <summary>
		/// Builds a plain native object. The class has no overridable members, which matches the
		/// empty CreateFunctionPointers below.
		/// </summary>
		public NxUserEntityReport() : base(new_NxUserEntityReport_INVOKE(false))
		{
			GC.ReRegisterForFinalize(this); // Override finalizer
		}

		/// <summary>
		/// Registers this wrapper under every pointer it is given, replacing any older entry.
		/// </summary>
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}
		
		/// <summary>
		/// Unregisters before the base disposal so GetClass cannot hand out this wrapper
		/// afterwards.
		/// </summary>
		public override void Dispose()
		{
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		
		/// <summary>
		/// Separate registry for this class, with the same weak-reference rules as the skeleton's.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		
		/// <summary>
		/// Null for a zero pointer, the live registered wrapper if any, otherwise a new wrapper.
		/// </summary>
		public static new NxUserEntityReport GetClass(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}
			WeakReference reference;
			if (database.TryGetValue(ptr, out reference) && reference.IsAlive)
			{
				return (NxUserEntityReport)reference.Target;
			}
			return new NxUserEntityReport(ptr);
		}
		
		/// <summary>
		/// Adds nothing to the base list, since there is no callback to route.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers()
		{
			List<IntPtr> list = base.CreateFunctionPointers();
			return list;
		}
		
	}

	/** <summary>NxUserContactModify</summary> */
	public class NxUserContactModify : DoxyBindObject
	{

		/// <summary>
		/// changeFlags is marshalled in and out by reference, so a value the override writes is
		/// copied back to the native caller.
		/// </summary>
		private delegate bool onContactConstraint_0_delegate([In(), Out()] ref uint changeFlags, IntPtr shape0, IntPtr shape1, uint featureIndex0, uint featureIndex1, IntPtr data);
		/// <summary>
		/// Keeps the callback delegate reachable for as long as native code may call through its
		/// function pointer.
		/// </summary>
		private onContactConstraint_0_delegate onContactConstraint_0_delegatefield;
		
		[DllImport("PhysX.dll", EntryPoint="NxUserContactModify_onContactConstraint")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern bool NxUserContactModify_onContactConstraint_INVOKE(HandleRef classPointer, bool call_explicit, [In(), Out()] ref uint changeFlags, HandleRef shape0, HandleRef shape1, uint featureIndex0, uint featureIndex1, HandleRef data);
		
		/// <summary>
		/// do_override is true only on the subclass path of the protected constructor.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint="new_NxUserContactModify")]
		[System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxUserContactModify_INVOKE(bool do_override);
		
		internal NxUserContactModify(IntPtr ptr) : base(ptr) { }
		
		/// <summary>
		/// Shapes and data go across as their native handles, or NullRef when null. As with the
		/// skeleton, a subclass instance throws here instead of calling native code.
		/// </summary>
		public virtual bool onContactConstraint(ref uint changeFlags, NxShape shape0, NxShape shape1, uint featureIndex0, uint featureIndex1, NxContactCallbackData data)
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			bool _result;
			_result = NxUserContactModify_onContactConstraint_INVOKE(ClassPointer, doSetFunctionPointers, ref changeFlags, shape0 != null ? shape0.ClassPointer : NullRef, shape1 != null ? shape1.ClassPointer : NullRef, featureIndex0, featureIndex1, data != null ? data.ClassPointer : NullRef);
			return _result;
		}
		
		/// <summary>
		/// Converts the three raw pointers with the matching GetClass methods, so zero pointers
		/// reach the override as null and known pointers as their registered wrappers.
		/// </summary>
		private bool onContactConstraint_virtual([In(), Out()] ref uint changeFlags, IntPtr shape0, IntPtr shape1, uint featureIndex0, uint featureIndex1, IntPtr data)
		{
			bool _result = onContactConstraint(ref changeFlags, NxShape.GetClass(shape0), NxShape.GetClass(shape1), featureIndex0, featureIndex1, NxContactCallbackData.GetClass(data));
			return _result;
		}
		
		/// <summary>
		/// Same construction sequence as the skeleton: subclass detection, an override-mode native
		/// object, then the onContactConstraint pointer.
		/// </summary>
		protected NxUserContactModify() : base(new IntPtr(0))
		{
			GC.ReRegisterForFinalize(this); // Override finalizer
			if (GetType() != typeof(NxUserContactModify))
			{
				doSetFunctionPointers = true;
				SetPointer(new_NxUserContactModify_INVOKE(doSetFunctionPointers));
				IntPtr[] ptrs = CreateFunctionPointers().ToArray();
				set_pointers_INVOKE(ClassPointer, ptrs, ptrs.Length);
			}
			else
			{
				SetPointer(new_NxUserContactModify_INVOKE(doSetFunctionPointers));
			}
		}

		/// <summary>
		/// Registers the wrapper under its new pointer so callbacks carrying that pointer resolve
		/// back to it.
		/// </summary>
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}
		
		/// <summary>
		/// Unregisters before the base disposal, keyed by the handle still held.
		/// </summary>
		public override void Dispose()
		{
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		
		/// <summary>
		/// Registry for contact-modify wrappers, with the same weak-reference rules as the other
		/// classes.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		
		/// <summary>
		/// Null for a zero pointer, the live registered wrapper if any, otherwise a new wrapper.
		/// </summary>
		public static new NxUserContactModify GetClass(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}
			WeakReference reference;
			if (database.TryGetValue(ptr, out reference) && reference.IsAlive)
			{
				return (NxUserContactModify)reference.Target;
			}
			return new NxUserContactModify(ptr);
		}
		
		/// <summary>
		/// Contributes the single onContactConstraint pointer after the base entries.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers()
		{
			List<IntPtr> list = base.CreateFunctionPointers();
			onContactConstraint_0_delegatefield = new onContactConstraint_0_delegate(onContactConstraint_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(onContactConstraint_0_delegatefield));
			return list;
		}
		
		/** <summary>NxContactCallbackData</summary> */
		public class NxContactCallbackData : DoxyBindObject
		{
			
			/// <summary>
			/// Each field of the native data has its own getter and setter entry; the properties
			/// below call them on every access, so nothing is cached on the managed side.
			/// </summary>
			[DllImport("PhysX.dll", EntryPoint="set_NxContactCallbackData_minImpulse")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern void set_NxContactCallbackData_minImpulse_INVOKE(HandleRef classPointer, float newvalue);
			
			[DllImport("PhysX.dll", EntryPoint="get_NxContactCallbackData_minImpulse")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern float get_NxContactCallbackData_minImpulse_INVOKE(HandleRef classPointer);
			
			[DllImport("PhysX.dll", EntryPoint="set_NxContactCallbackData_maxImpulse")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern void set_NxContactCallbackData_maxImpulse_INVOKE(HandleRef classPointer, float newvalue);
			
			[DllImport("PhysX.dll", EntryPoint="get_NxContactCallbackData_maxImpulse")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern float get_NxContactCallbackData_maxImpulse_INVOKE(HandleRef classPointer);
			
			[DllImport("PhysX.dll", EntryPoint="set_NxContactCallbackData_error")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern void set_NxContactCallbackData_error_INVOKE(HandleRef classPointer, NxVec3 newvalue);
			
			[DllImport("PhysX.dll", EntryPoint="get_NxContactCallbackData_error")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern NxVec3 get_NxContactCallbackData_error_INVOKE(HandleRef classPointer);
			
			[DllImport("PhysX.dll", EntryPoint="set_NxContactCallbackData_target")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern void set_NxContactCallbackData_target_INVOKE(HandleRef classPointer, NxVec3 newvalue);
			
			[DllImport("PhysX.dll", EntryPoint="get_NxContactCallbackData_target")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern NxVec3 get_NxContactCallbackData_target_INVOKE(HandleRef classPointer);
			
			[DllImport("PhysX.dll", EntryPoint="set_NxContactCallbackData_localpos0")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern void set_NxContactCallbackData_localpos0_INVOKE(HandleRef classPointer, NxVec3 newvalue);
			
			[DllImport("PhysX.dll", EntryPoint="get_NxContactCallbackData_localpos0")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern NxVec3 get_NxContactCallbackData_localpos0_INVOKE(HandleRef classPointer);
			
			[DllImport("PhysX.dll", EntryPoint="set_NxContactCallbackData_localpos1")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern void set_NxContactCallbackData_localpos1_INVOKE(HandleRef classPointer, NxVec3 newvalue);
			
			[DllImport("PhysX.dll", EntryPoint="get_NxContactCallbackData_localpos1")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern NxVec3 get_NxContactCallbackData_localpos1_INVOKE(HandleRef classPointer);
			
			[DllImport("PhysX.dll", EntryPoint="set_NxContactCallbackData_localorientation0")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern void set_NxContactCallbackData_localorientation0_INVOKE(HandleRef classPointer, NxQuat newvalue);
			
			[DllImport("PhysX.dll", EntryPoint="get_NxContactCallbackData_localorientation0")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern NxQuat get_NxContactCallbackData_localorientation0_INVOKE(HandleRef classPointer);
			
			[DllImport("PhysX.dll", EntryPoint="set_NxContactCallbackData_localorientation1")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern void set_NxContactCallbackData_localorientation1_INVOKE(HandleRef classPointer, NxQuat newvalue);
			
			[DllImport("PhysX.dll", EntryPoint="get_NxContactCallbackData_localorientation1")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern NxQuat get_NxContactCallbackData_localorientation1_INVOKE(HandleRef classPointer);
			
			[DllImport("PhysX.dll", EntryPoint="set_NxContactCallbackData_staticFriction0")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern void set_NxContactCallbackData_staticFriction0_INVOKE(HandleRef classPointer, float newvalue);
			
			[DllImport("PhysX.dll", EntryPoint="get_NxContactCallbackData_staticFriction0")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern float get_NxContactCallbackData_staticFriction0_INVOKE(HandleRef classPointer);
			
			[DllImport("PhysX.dll", EntryPoint="set_NxContactCallbackData_staticFriction1")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern void set_NxContactCallbackData_staticFriction1_INVOKE(HandleRef classPointer, float newvalue);
			
			[DllImport("PhysX.dll", EntryPoint="get_NxContactCallbackData_staticFriction1")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern float get_NxContactCallbackData_staticFriction1_INVOKE(HandleRef classPointer);
			
			[DllImport("PhysX.dll", EntryPoint="set_NxContactCallbackData_dynamicFriction0")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern void set_NxContactCallbackData_dynamicFriction0_INVOKE(HandleRef classPointer, float newvalue);
			
			[DllImport("PhysX.dll", EntryPoint="get_NxContactCallbackData_dynamicFriction0")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern float get_NxContactCallbackData_dynamicFriction0_INVOKE(HandleRef classPointer);
			
			[DllImport("PhysX.dll", EntryPoint="set_NxContactCallbackData_dynamicFriction1")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern void set_NxContactCallbackData_dynamicFriction1_INVOKE(HandleRef classPointer, float newvalue);
			
			[DllImport("PhysX.dll", EntryPoint="get_NxContactCallbackData_dynamicFriction1")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern float get_NxContactCallbackData_dynamicFriction1_INVOKE(HandleRef classPointer);
			
			[DllImport("PhysX.dll", EntryPoint="set_NxContactCallbackData_restitution")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern void set_NxContactCallbackData_restitution_INVOKE(HandleRef classPointer, float newvalue);
			
			[DllImport("PhysX.dll", EntryPoint="get_NxContactCallbackData_restitution")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern float get_NxContactCallbackData_restitution_INVOKE(HandleRef classPointer);
			
			[DllImport("PhysX.dll", EntryPoint="new_NxContactCallbackData")]
			[System.Security.SuppressUnmanagedCodeSecurity]
			private static extern IntPtr new_NxContactCallbackData_INVOKE(bool do_override);
			
			internal NxContactCallbackData(IntPtr ptr) : base(ptr) { }
			
			/** <summary>float minImpulse [Field]</summary> */
			public float minImpulse 
			{
				get
				{
					// Read from native memory each time the property is read.
					float __result0 = get_NxContactCallbackData_minImpulse_INVOKE(ClassPointer);
					return __result0;
				}
				set
				{
					// Written straight to native memory; no range check is made on the managed
					// side.
					set_NxContactCallbackData_minImpulse_INVOKE(ClassPointer, value);
				}
			}
			
			/** <summary>float maxImpulse [Field]</summary> */
			public float maxImpulse 
			{
				get
				{
					float __result0 = get_NxContactCallbackData_maxImpulse_INVOKE(ClassPointer);
					return __result0;
				}
				set
				{
					set_NxContactCallbackData_maxImpulse_INVOKE(ClassPointer, value);
				}
			}
			
			/** <summary>NxVec3 error [Field]</summary> */
			public NxVec3 error 
			{
				get
				{
					// The vector comes back by value, so changing a component of the result does
					// not reach native memory; assign a whole NxVec3 through the setter instead.
					NxVec3 __result0 = get_NxContactCallbackData_error_INVOKE(ClassPointer);
					return __result0;
				}
				set
				{
					set_NxContactCallbackData_error_INVOKE(ClassPointer, value);
				}
			}
			
			/** <summary>NxVec3 target [Field]</summary> */
			public NxVec3 target 
			{
				get
				{
					// Returned by value like error; write changes back through the setter.
					NxVec3 __result0 = get_NxContactCallbackData_target_INVOKE(ClassPointer);
					return __result0;
				}
				set
				{
					set_NxContactCallbackData_target_INVOKE(ClassPointer, value);
				}
			}
			
			/** <summary>NxVec3 localpos0 [Field]</summary> */
			public NxVec3 localpos0 
			{
				get
				{
					// Returned by value; a modified copy has to be assigned back to take effect.
					NxVec3 __result0 = get_NxContactCallbackData_localpos0_INVOKE(ClassPointer);
					return __result0;
				}
				set
				{
					set_NxContactCallbackData_localpos0_INVOKE(ClassPointer, value);
				}
			}
			
			/** <summary>NxVec3 localpos1 [Field]</summary> */
			public NxVec3 localpos1 
			{
				get
				{
					NxVec3 __result0 = get_NxContactCallbackData_localpos1_INVOKE(ClassPointer);
					return __result0;
				}
				set
				{
					set_NxContactCallbackData_localpos1_INVOKE(ClassPointer, value);
				}
			}
			
			/** <summary>NxQuat localorientation0 [Field]</summary> */
			public NxQuat localorientation0 
			{
				get
				{
					// The quaternion is also copied out, so edits need a full assignment through
					// the setter.
					NxQuat __result0 = get_NxContactCallbackData_localorientation0_INVOKE(ClassPointer);
					return __result0;
				}
				set
				{
					set_NxContactCallbackData_localorientation0_INVOKE(ClassPointer, value);
				}
			}
			
			/** <summary>NxQuat localorientation1 [Field]</summary> */
			public NxQuat localorientation1 
			{
				get
				{
					// Copied out like localorientation0.
					NxQuat __result0 = get_NxContactCallbackData_localorientation1_INVOKE(ClassPointer);
					return __result0;
				}
				set
				{
					set_NxContactCallbackData_localorientation1_INVOKE(ClassPointer, value);
				}
			}
			
			/** <summary>float staticFriction0 [Field]</summary> */
			public float staticFriction0 
			{
				get
				{
					// Each friction and restitution property is a direct float read or write on
					// the native data.
					float __result0 = get_NxContactCallbackData_staticFriction0_INVOKE(ClassPointer);
					return __result0;
				}
				set
				{
					set_NxContactCallbackData_staticFriction0_INVOKE(ClassPointer, value);
				}
			}
			
			/** <summary>float staticFriction1 [Field]</summary> */
			public float staticFriction1 
			{
				get
				{
					float __result0 = get_NxContactCallbackData_staticFriction1_INVOKE(ClassPointer);
					return __result0;
				}
				set
				{
					set_NxContactCallbackData_staticFriction1_INVOKE(ClassPointer, value);
				}
			}
			
			/** <summary>float dynamicFriction0 [Field]</summary> */
			public float dynamicFriction0 
			{
				get
				{
					float __result0 = get_NxContactCallbackData_dynamicFriction0_INVOKE(ClassPointer);
					return __result0;
				}
				set
				{
					set_NxContactCallbackData_dynamicFriction0_INVOKE(ClassPointer, value);
				}
			}
			
			/** <summary>float dynamicFriction1 [Field]</summary> */
			public float dynamicFriction1 
			{
				get
				{
					float __result0 = get_NxContactCallbackData_dynamicFriction1_INVOKE(ClassPointer);
					return __result0;
				}
				set
				{
					set_NxContactCallbackData_dynamicFriction1_INVOKE(ClassPointer, value);
				}
			}
			
			/** <summary>float restitution [Field]</summary> */
			public float restitution 
			{
				get
				{
					float __result0 = get_NxContactCallbackData_restitution_INVOKE(ClassPointer);
					return __result0;
				}
				set
				{
					set_NxContactCallbackData_restitution_INVOKE(ClassPointer, value);
				}
			}
			

			/// <summary>
			/// Allocates a fresh native object for a caller-created instance; objects handed in by
			/// native callbacks arrive through GetClass instead.
			/// </summary>
			public NxContactCallbackData() : base(new_NxContactCallbackData_INVOKE(false))
			{
				GC.ReRegisterForFinalize(this); // Override finalizer
			}

			/// <summary>
			/// Registers under the new pointer, replacing any older entry.
			/// </summary>
			protected override void SetPointer(IntPtr ptr)
			{
				base.SetPointer(ptr);
				database[ptr] = new WeakReference(this);
			}
			
			/// <summary>
			/// Unregisters before the base disposal so GetClass stops returning this wrapper.
			/// </summary>
			public override void Dispose()
			{
				database.Remove(ClassPointer.Handle);
				base.Dispose();
			}
			
			/// <summary>
			/// Registry for callback-data wrappers, separate from the outer class's map.
			/// </summary>
			private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
			
			/// <summary>
			/// onContactConstraint_virtual resolves its data pointer here: null for zero, otherwise
			/// the live wrapper or a new one.
			/// </summary>
			public static new NxContactCallbackData GetClass(IntPtr ptr)
			{
				if (ptr == IntPtr.Zero)
				{
					return null;
				}
				WeakReference reference;
				if (database.TryGetValue(ptr, out reference) && reference.IsAlive)
				{
					return (NxContactCallbackData)reference.Target;
				}
				return new NxContactCallbackData(ptr);
			}
			
			/// <summary>
			/// Adds no pointers; this type has no overridable methods.
			/// </summary>
			protected override List<IntPtr> CreateFunctionPointers()
			{
				List<IntPtr> list = base.CreateFunctionPointers();
				return list;
			}
			
		}
		
	}
}

#pragma warning restore
#pragma warning restore 1591
