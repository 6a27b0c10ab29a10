/*
 * Wraps a native set of scene limits: five unsigned counts that cap actors, dynamic bodies, static
 * shapes, dynamic shapes and joints. Every getter and setter calls straight into PhysX.dll with
 * the object's handle. The values live only in native memory, and the managed side keeps no copy
 * of them. The public constructor creates the native object with callbacks off. GetClass uses a
 * static table of weak references to return an existing wrapper for a native pointer or to build a
 * new one.
 */
using System;

namespace PhysX.NET
{
	using System;
	using System.Security;
	using System.Runtime.InteropServices;
	using System.Collections.Generic;
	
	/// <summary>
	///  Maximum numbers of objects allowed in a scene.
	/// </summary>
	public class NxSceneLimits : DoxyBindObject
	{	
		#region Imports
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="set_NxSceneLimits_maxNbActors")]
		private static extern void set_NxSceneLimits_maxNbActors_INVOKE(HandleRef classPointer, uint newvalue);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="get_NxSceneLimits_maxNbActors")]
		private static extern uint get_NxSceneLimits_maxNbActors_INVOKE(HandleRef classPointer);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="set_NxSceneLimits_maxNbBodies")]
		private static extern void set_NxSceneLimits_maxNbBodies_INVOKE(HandleRef classPointer, uint newvalue);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="get_NxSceneLimits_maxNbBodies")]
		private static extern uint get_NxSceneLimits_maxNbBodies_INVOKE(HandleRef classPointer);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="set_NxSceneLimits_maxNbStaticShapes")]
		private static extern void set_NxSceneLimits_maxNbStaticShapes_INVOKE(HandleRef classPointer, uint newvalue);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="get_NxSceneLimits_maxNbStaticShapes")]
		private static extern uint get_NxSceneLimits_maxNbStaticShapes_INVOKE(HandleRef classPointer);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="set_NxSceneLimits_maxNbDynamicShapes")]
		private static extern void set_NxSceneLimits_maxNbDynamicShapes_INVOKE(HandleRef classPointer, uint newvalue);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="get_NxSceneLimits_maxNbDynamicShapes")]
		private static extern uint get_NxSceneLimits_maxNbDynamicShapes_INVOKE(HandleRef classPointer);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="set_NxSceneLimits_maxNbJoints")]
		private static extern void set_NxSceneLimits_maxNbJoints_INVOKE(HandleRef classPointer, uint newvalue);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="get_NxSceneLimits_maxNbJoints")]
		private static extern uint get_NxSceneLimits_maxNbJoints_INVOKE(HandleRef classPointer);
		
		[SuppressUnmanagedCodeSecurity]
		[DllImport("PhysX.dll", EntryPoint="new_NxSceneLimits")]
		private static extern IntPtr new_NxSceneLimits_INVOKE(bool do_override);
		
		#endregion
		internal NxSceneLimits(IntPtr ptr)
			: base(ptr)
		{
		}
		
		/// <summary>
		/// Maximum number of actors that can be created. If this limit is reached, NxScene::createActor will return NULL.
		/// Range: (0, inf)
		/// </summary>
		public uint maxNbActors
		{
			get
			{
				// Each read is a separate native call. Reading the same limit twice makes two
				// calls and picks up any change made on the native side in between.
				uint __result = get_NxSceneLimits_maxNbActors_INVOKE(ClassPointer);
				return __result;
			}
			set
			{
				// The value is written as given with no managed range check. Because the type is
				// uint, a negative count cannot be passed.
				set_NxSceneLimits_maxNbActors_INVOKE(ClassPointer, value);
			}
		}
		
		/// <summary>
		/// Maximum number of dynamic bodies that can be in the scene. If this limit is reached, NxScene::createActor will return NULL for an actor with dynamic part.
		/// Range: (0, inf)
		/// </summary>
		public uint maxNbBodies
		{
			get
			{
				uint __result = get_NxSceneLimits_maxNbBodies_INVOKE(ClassPointer);
				return __result;
			}
			set
			{
				// This limit is stored independently of maxNbActors, and the wrapper enforces no
				// relation between the two.
				set_NxSceneLimits_maxNbBodies_INVOKE(ClassPointer, value);
			}
		}
		
		/// <summary>
		/// Maximum number of static shapes.
		/// </summary>
		public uint maxNbStaticShapes
		{
			get
			{
				uint __result = get_NxSceneLimits_maxNbStaticShapes_INVOKE(ClassPointer);
				return __result;
			}
			set
			{
				set_NxSceneLimits_maxNbStaticShapes_INVOKE(ClassPointer, value);
			}
		}
		
		/// <summary>
		/// Maximum number of dynamic shapes.
		/// </summary>
		public uint maxNbDynamicShapes
		{
			get
			{
				uint __result = get_NxSceneLimits_maxNbDynamicShapes_INVOKE(ClassPointer);
				return __result;
			}
			set
			{
				set_NxSceneLimits_maxNbDynamicShapes_INVOKE(ClassPointer, value);
			}
		}
		
		/// <summary>
		/// Maximum number of joints.
		/// </summary>
		public uint maxNbJoints
		{
			get
			{
				uint __result = get_NxSceneLimits_maxNbJoints_INVOKE(ClassPointer);
				return __result;
			}
			set
			{
				set_NxSceneLimits_maxNbJoints_INVOKE(ClassPointer, value);
			}
		}
		
		/// <summary>
		/// Passing false creates the native object without callback pointers. ReRegisterForFinalize
		/// then puts this wrapper back on the finalization queue.
		/// </summary>
		public NxSceneLimits():base(new_NxSceneLimits_INVOKE(false))
		{
			GC.ReRegisterForFinalize(this);
		}
		
		#region Database
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			// A WeakReference lets GetClass find this wrapper by its native pointer without
			// keeping it alive.
			database[ptr] = new WeakReference(this);
		}
		public override void Dispose()
		{
			// The table entry is removed before base.Dispose runs, so GetClass cannot hand this
			// disposed wrapper out again.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		public static NxSceneLimits GetClass(IntPtr ptr)
		{
			// A zero pointer yields null instead of a wrapper.
			if(ptr == IntPtr.Zero) {
				return null;
			}
			WeakReference wr;
			// A live entry returns the same wrapper. A missing or collected entry gets a new
			// wrapper from the internal constructor.
			if(database.TryGetValue(ptr, out wr) && wr.IsAlive)
				return (NxSceneLimits)wr.Target;
			else
				return new NxSceneLimits(ptr);
		}
		#endregion
		
		#region Callback
		protected override List<IntPtr> CreateFunctionPointers()
		{
			// The scene limits add no callbacks, so the base class's list is returned unchanged.
			List<IntPtr> list = base.CreateFunctionPointers();
			return list;
		}
		#endregion
	}
}
