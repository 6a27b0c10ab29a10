/*
 * Wraps a native PhysX prismatic joint so that managed code can call its descriptor load and save
 * methods, and so that derived classes can override them. The protected constructor creates the
 * native object; for derived types it also hands native code delegates that route calls back into
 * the overrides. A static table maps native pointers to weak references, so GetClass returns the
 * existing wrapper for a pointer while that wrapper is alive.
 */
namespace PhysX.NET {
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Collections.Generic;

	public class NxPrismaticJoint : NxJoint {

		// FUNCTION_POINTERS DelegateDefinitions
		private delegate void  loadFromDesc_0_delegate( IntPtr  desc  );
		/// <summary>
		/// Each delegate is kept in a field so it stays reachable while native code holds the
		/// function pointer made from it.
		/// </summary>
		private loadFromDesc_0_delegate loadFromDesc_0_delegatefield;
		
		private delegate void  saveToDesc_1_delegate( IntPtr  desc  );
		private saveToDesc_1_delegate saveToDesc_1_delegatefield;
		// Invoke Methods

		// loadFromDesc INVOKE
		[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "NxPrismaticJoint_loadFromDesc")]
		[SuppressUnmanagedCodeSecurity()]
		extern static private void NxPrismaticJoint_loadFromDesc_INVOKE( HandleRef classPointer, bool call_explicit,HandleRef desc );
		

		// saveToDesc INVOKE
		[System.Runtime.InteropServices.DllImport("PhysX.dll", EntryPoint = "NxPrismaticJoint_saveToDesc")]
		[SuppressUnmanagedCodeSecurity()]
		extern static private void NxPrismaticJoint_saveToDesc_INVOKE( HandleRef classPointer, bool call_explicit,HandleRef desc );
		
		// constructor INVOKE
		[DllImport("PhysX.dll", EntryPoint = "new_NxPrismaticJoint")]
		[SuppressUnmanagedCodeSecurity()]
		extern static private IntPtr new_NxPrismaticJoint_INVOKE(bool do_override);

		



		// PUBLIC FACADE
		public virtual void  loadFromDesc( NxPrismaticJointDesc desc  )
		{
			
			// For derived instances, the native side dispatches to the override, so reaching this
			// base body throws instead.
			if( doSetFunctionPointers )
			{
				throw new NotSupportedException("Cannot call abstract base member");	
			}
			// A null descriptor is sent as NullRef.
			NxPrismaticJoint_loadFromDesc_INVOKE( ClassPointer, doSetFunctionPointers, desc != null ? desc.ClassPointer : DoxyBindObject.NullRef);
		}
		
		/// <summary>
		/// Native code calls this with a raw descriptor pointer, which GetClass wraps before the
		/// virtual call reaches any override.
		/// </summary>
		private void loadFromDesc_virtual( IntPtr desc)
		{
							loadFromDesc( NxPrismaticJointDesc.GetClass(desc));
					}
		
		public virtual void  saveToDesc( NxPrismaticJointDesc desc  )
		{
			
			if( doSetFunctionPointers )
			{
				throw new NotSupportedException("Cannot call abstract base member");	
			}
			NxPrismaticJoint_saveToDesc_INVOKE( ClassPointer, doSetFunctionPointers, desc != null ? desc.ClassPointer : DoxyBindObject.NullRef);
		}
		
		private void saveToDesc_virtual( IntPtr desc)
		{
							saveToDesc( NxPrismaticJointDesc.GetClass(desc));
					}
		

		

		// CONSTRUCTOR
		protected NxPrismaticJoint() : base(IntPtr.Zero)
		{	
			GC.ReRegisterForFinalize( this );
			// Only derived types need callbacks; a plain NxPrismaticJoint is created without
			// overrides.
			if(GetType() != typeof(NxPrismaticJoint))
			{	
				doSetFunctionPointers = true;
				// call the constructor which will set the vtables
				SetPointer(new_NxPrismaticJoint_INVOKE(doSetFunctionPointers));
				// create all function pointers and store them on the c++ side
				var functionPointers = CreateFunctionPointers().ToArray();
				// This runs after SetPointer because it needs ClassPointer to be set.
				DoxyBindObject.set_pointers_INVOKE(ClassPointer, functionPointers,functionPointers.Length);
						
			}
			else
			{// call the constructor as normal
				SetPointer(new_NxPrismaticJoint_INVOKE(doSetFunctionPointers));
			}
		}
	

		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		

		// FACTORY METHOD
		internal NxPrismaticJoint( IntPtr ptr ) : base( ptr )
		{
		}
		
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			// This registers the new wrapper, so later GetClass calls with this pointer reuse it.
			database[ptr] = new WeakReference(this);
		}
		
		public override void Dispose() 
		{
			// The entry is removed before base disposal so the table no longer returns this
			// wrapper.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		public static NxPrismaticJoint GetClass(IntPtr ptr)
		{
			if(ptr == IntPtr.Zero)return null;
			WeakReference weakRef;
			// A missing or collected entry falls through to a new wrapper.
			if(database.TryGetValue(ptr, out weakRef) && weakRef.IsAlive)
				{
					return weakRef.Target as NxPrismaticJoint;
			}
		
			
			return new NxPrismaticJoint(ptr);
		}
		
		protected override List<IntPtr> CreateFunctionPointers()
		{
			// Entries are appended after the base class's pointers, so their order must match what
			// the native side expects.
			var ptrs = base.CreateFunctionPointers();
			// CREATE_FUNCTION_POINTERS CODE_GEN
			loadFromDesc_0_delegatefield = new loadFromDesc_0_delegate(loadFromDesc_virtual);
			ptrs.Add(Marshal.GetFunctionPointerForDelegate(loadFromDesc_0_delegatefield));
			saveToDesc_1_delegatefield = new saveToDesc_1_delegate(saveToDesc_virtual);
			ptrs.Add(Marshal.GetFunctionPointerForDelegate(saveToDesc_1_delegatefield));
			return ptrs;
		}
	}
	
}
