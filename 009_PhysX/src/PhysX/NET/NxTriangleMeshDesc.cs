/*
 * Exposes a native triangle mesh descriptor from PhysX.dll as a managed subclass of
 * NxSimpleTriangleMesh. It adds accessors for material indices, height-field settings, the pmap
 * and the convex edge threshold, each forwarding straight to a native getter or setter. An
 * instance comes either from the public constructor, which allocates a new native descriptor, or
 * from GetClass, which reuses the live wrapper registered for a pointer or wraps it anew. This
 * class keeps its own static weak-reference registry, filled by SetPointer and emptied by Dispose.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET
{
	/// <summary>
	/// a TriangleMesh descriptor.
	/// </summary>
	public class NxTriangleMeshDesc : NxSimpleTriangleMesh
	{
		/// <summary>
		/// Pointer-to-wrapper registry shared only among NxTriangleMeshDesc instances; weak
		/// references let wrappers be collected while still listed.
		/// </summary>
		static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

		/// <summary>
		/// Native field accessors, each taking the descriptor's HandleRef.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "set_NxTriangleMeshDesc_materialIndexStride")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxTriangleMeshDesc_materialIndexStride_INVOKE(HandleRef classPointer, uint newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxTriangleMeshDesc_materialIndexStride")]
		[SuppressUnmanagedCodeSecurity]
		private static extern uint get_NxTriangleMeshDesc_materialIndexStride_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxTriangleMeshDesc_materialIndices")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxTriangleMeshDesc_materialIndices_INVOKE(HandleRef classPointer, IntPtr newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxTriangleMeshDesc_materialIndices")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_NxTriangleMeshDesc_materialIndices_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxTriangleMeshDesc_heightFieldVerticalAxis")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxTriangleMeshDesc_heightFieldVerticalAxis_INVOKE(HandleRef classPointer, NxHeightFieldAxis newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxTriangleMeshDesc_heightFieldVerticalAxis")]
		[SuppressUnmanagedCodeSecurity]
		private static extern NxHeightFieldAxis get_NxTriangleMeshDesc_heightFieldVerticalAxis_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxTriangleMeshDesc_heightFieldVerticalExtent")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxTriangleMeshDesc_heightFieldVerticalExtent_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxTriangleMeshDesc_heightFieldVerticalExtent")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxTriangleMeshDesc_heightFieldVerticalExtent_INVOKE(HandleRef classPointer);
		/// <summary>
		/// The pmap is passed to native code as a HandleRef, while its getter returns a plain
		/// IntPtr that is wrapped on the managed side.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "set_NxTriangleMeshDesc_pmap")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxTriangleMeshDesc_pmap_INVOKE(HandleRef classPointer, HandleRef newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxTriangleMeshDesc_pmap")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_NxTriangleMeshDesc_pmap_INVOKE(HandleRef classPointer);
		[DllImport("PhysX.dll", EntryPoint = "set_NxTriangleMeshDesc_convexEdgeThreshold")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxTriangleMeshDesc_convexEdgeThreshold_INVOKE(HandleRef classPointer, float newvalue);
		[DllImport("PhysX.dll", EntryPoint = "get_NxTriangleMeshDesc_convexEdgeThreshold")]
		[SuppressUnmanagedCodeSecurity]
		private static extern float get_NxTriangleMeshDesc_convexEdgeThreshold_INVOKE(HandleRef classPointer);
		/// <summary>
		/// Allocates a new native triangle mesh descriptor and returns its address for the base
		/// constructor.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "new_NxTriangleMeshDesc")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxTriangleMeshDesc_INVOKE(bool do_override);
		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMeshDesc_setToDefault")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxTriangleMeshDesc_setToDefault_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint = "NxTriangleMeshDesc_isValid")]
		[SuppressUnmanagedCodeSecurity]
		private static extern bool NxTriangleMeshDesc_isValid_INVOKE(HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// the material indices stride in bytes
		/// </summary>
		public uint materialIndexStride
		{
			get
			{
				uint _return_val_;
				_return_val_ = get_NxTriangleMeshDesc_materialIndexStride_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxTriangleMeshDesc_materialIndexStride_INVOKE(ClassPointer, value);
			}
		}

		/// <summary>
		/// the per face material indices
		/// </summary>
		public IntPtr materialIndices
		{
			// Only the address is passed through; nothing here allocates, copies or pins the data
			// it points to, so the caller manages that memory.
			get
			{
				IntPtr _return_val_;
				_return_val_ = get_NxTriangleMeshDesc_materialIndices_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxTriangleMeshDesc_materialIndices_INVOKE(ClassPointer, value);
			}
		}

		
		/// <summary>
		/// Stored and returned as the NxHeightFieldAxis enum, so the native side sees the enum's
		/// underlying value.
		/// </summary>
		public NxHeightFieldAxis heightFieldVerticalAxis
		{
			get
			{
				NxHeightFieldAxis _return_val_;
				_return_val_ = get_NxTriangleMeshDesc_heightFieldVerticalAxis_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxTriangleMeshDesc_heightFieldVerticalAxis_INVOKE(ClassPointer, value);
			}
		}

		public float heightFieldVerticalExtent
		{
			get
			{
				float _return_val_;
				_return_val_ = get_NxTriangleMeshDesc_heightFieldVerticalExtent_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxTriangleMeshDesc_heightFieldVerticalExtent_INVOKE(ClassPointer, value);
			}
		}

		public NxPMap pmap
		{
			get
			{
				// Turns the stored native pointer into a managed wrapper through NxPMap.GetClass,
				// which may hand back an already registered wrapper instead of a new one.
				return NxPMap.GetClass(get_NxTriangleMeshDesc_pmap_INVOKE(ClassPointer));
			}
			set
			{
				// Reads value.ClassPointer directly, so assigning null throws
				// NullReferenceException before any native call.
				set_NxTriangleMeshDesc_pmap_INVOKE(ClassPointer, value.ClassPointer);
			}
		}

		public float convexEdgeThreshold
		{
			get
			{
				float _return_val_;
				_return_val_ = get_NxTriangleMeshDesc_convexEdgeThreshold_INVOKE(ClassPointer);
				return _return_val_;
			}
			set
			{
				set_NxTriangleMeshDesc_convexEdgeThreshold_INVOKE(ClassPointer, value);
			}
		}

		/// <summary>
		/// Wraps an existing native descriptor without allocating; GetClass uses it for pointers
		/// with no live wrapper.
		/// </summary>
		internal NxTriangleMeshDesc(IntPtr ptr)
			: base(ptr)
		{
		}

		
		/// <summary>
		/// (default constructor)
		/// </summary>
		public NxTriangleMeshDesc()
			: base(new_NxTriangleMeshDesc_INVOKE(false))
		{
			// Re-registers this instance for finalization, which the internal pointer-wrapping
			// constructor does not do.
			GC.ReRegisterForFinalize(this);
		}
		

		/// <summary>
		/// Sets structure to default.
		/// </summary>
		public void setToDefault()
		{
			// Calls the native reset for this descriptor type, passing the base class's
			// doSetFunctionPointers flag.
			NxTriangleMeshDesc_setToDefault_INVOKE(ClassPointer, doSetFunctionPointers);
		}

		/// <summary>
		/// (checker) Returns true if the current data is valid.
		/// </summary>
		public bool isValid()
		{
			// Validity is decided entirely by the native check for this descriptor.
			return NxTriangleMeshDesc_isValid_INVOKE(ClassPointer, doSetFunctionPointers);
		}

		/// <summary>
		/// Registers this wrapper under its pointer, overwriting any stale entry for the same
		/// address.
		/// </summary>
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}

		/// <summary>
		/// Drops the registry entry before the base disposal runs.
		/// </summary>
		public override void Dispose()
		{
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// Returns null for a zero pointer, the registered wrapper if it is still alive, and
		/// otherwise a new wrapper that is not registered here.
		/// </summary>
		public static NxTriangleMeshDesc GetClass(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}
			WeakReference value;
			// A key can remain after its wrapper is collected, so IsAlive must also be true before
			// the target is used.
			if (database.TryGetValue(ptr, out value) == true && value.IsAlive == true)
			{
				return (NxTriangleMeshDesc)value.Target;
			}
			else
			{
				return new NxTriangleMeshDesc(ptr);
			}
		}

		
		/// <summary>
		/// Returns the base list unchanged; this class adds no function pointers of its own.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers()
		{
			var funcPtrs = base.CreateFunctionPointers();
			return funcPtrs;
		}
		
	}
}
