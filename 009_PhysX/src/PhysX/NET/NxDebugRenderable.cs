/*
 * Wraps a native debug renderable that exposes three counted collections: points, lines and
 * triangles. Each count getter returns the native count. Each matching collection getter returns a
 * wrapper for a native pointer, found or created through that element type's GetClass, and the
 * count is read separately. A static table maps native pointers to weak references so GetClass can
 * reuse a live wrapper. This class registers no managed overrides with the native side.
 */
namespace PhysX.NET
{
	using System;
	using System.Runtime.InteropServices;
	using System.Collections.Generic;
	using System.Security;
	public class NxDebugRenderable : DoxyBindObject
	{
		/// <summary>
		/// Keyed by native pointer, with weak references so the table alone does not keep a wrapper
		/// alive. Only SetPointer adds entries and only Dispose removes them.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		[DllImport("PhysX.dll", EntryPoint = "new_NxDebugRenderable")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxDebugRenderable_INVOKE(bool do_override, UInt32 np, HandleRef p, UInt32 nl, HandleRef l, UInt32 nt, HandleRef t);
		[DllImport("PhysX.dll", EntryPoint = "NxDebugRenderable_getNbPoints")]
		[SuppressUnmanagedCodeSecurity]
		private static extern UInt32 NxDebugRenderable_getNbPoints_INVOKE(HandleRef classPointer, bool call_explicit );
		[DllImport("PhysX.dll", EntryPoint = "NxDebugRenderable_getPoints")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxDebugRenderable_getPoints_INVOKE(HandleRef classPointer, bool call_explicit );
		[DllImport("PhysX.dll", EntryPoint = "NxDebugRenderable_getNbLines")]
		[SuppressUnmanagedCodeSecurity]
		private static extern UInt32 NxDebugRenderable_getNbLines_INVOKE(HandleRef classPointer, bool call_explicit );
		[DllImport("PhysX.dll", EntryPoint = "NxDebugRenderable_getLines")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxDebugRenderable_getLines_INVOKE(HandleRef classPointer, bool call_explicit );
		[DllImport("PhysX.dll", EntryPoint = "NxDebugRenderable_getNbTriangles")]
		[SuppressUnmanagedCodeSecurity]
		private static extern UInt32 NxDebugRenderable_getNbTriangles_INVOKE(HandleRef classPointer, bool call_explicit );
		[DllImport("PhysX.dll", EntryPoint = "NxDebugRenderable_getTriangles")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxDebugRenderable_getTriangles_INVOKE(HandleRef classPointer, bool call_explicit );
		internal NxDebugRenderable( IntPtr ptr ) : base( ptr )
		{
		}

		// Constructors
		public NxDebugRenderable(UInt32 np, PhysX.NET.NxDebugPoint p, UInt32 nl, PhysX.NET.NxDebugLine l, UInt32 nt, PhysX.NET.NxDebugTriangle t) : base(new_NxDebugRenderable_INVOKE(false, np, (p == null) ? DoxyBindObject.NullRef : p.ClassPointer, nl, (l == null) ? DoxyBindObject.NullRef : l.ClassPointer, nt, (t == null) ? DoxyBindObject.NullRef : t.ClassPointer))
		{
			// By this point the base constructor has already received the native object. It was
			// created with do_override false, even for subclasses, and any null point, line or
			// triangle argument was passed as DoxyBindObject.NullRef rather than dereferenced.
			GC.ReRegisterForFinalize(this);
		}
		// Member Functions
		public UInt32 getNbPoints()
		{
			return NxDebugRenderable_getNbPoints_INVOKE(ClassPointer, doSetFunctionPointers);;
		}
		public PhysX.NET.NxDebugPoint getPoints()
		{
			// This yields null when the native pointer is zero. Otherwise it wraps only the
			// pointer; how many points lie behind it comes from getNbPoints, and nothing is copied
			// into managed memory.
			return PhysX.NET.NxDebugPoint.GetClass(NxDebugRenderable_getPoints_INVOKE(ClassPointer, doSetFunctionPointers));;
		}
		public UInt32 getNbLines()
		{
			return NxDebugRenderable_getNbLines_INVOKE(ClassPointer, doSetFunctionPointers);;
		}
		public PhysX.NET.NxDebugLine getLines()
		{
			return PhysX.NET.NxDebugLine.GetClass(NxDebugRenderable_getLines_INVOKE(ClassPointer, doSetFunctionPointers));;
		}
		public UInt32 getNbTriangles()
		{
			return NxDebugRenderable_getNbTriangles_INVOKE(ClassPointer, doSetFunctionPointers);;
		}
		public PhysX.NET.NxDebugTriangle getTriangles()
		{
			return PhysX.NET.NxDebugTriangle.GetClass(NxDebugRenderable_getTriangles_INVOKE(ClassPointer, doSetFunctionPointers));;
		}
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer( ptr );
			// The indexer replaces any existing entry for the same address instead of throwing as
			// Add would, so a reused native address maps to the newest wrapper.
			database[ptr] = new WeakReference(this);
		}
		public override void Dispose()
		{
			// The key is removed before base.Dispose runs, while ClassPointer still supplies the
			// handle to look up.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		public static NxDebugRenderable GetClass(IntPtr ptr)
		{
			if(ptr == IntPtr.Zero)
				return null;
			WeakReference reference;
			// For example, two getPoints calls returning the same native pointer yield the same
			// NxDebugPoint wrapper as long as the first one is still alive.
			if (database.TryGetValue(ptr, out reference))
			{
				if(reference.IsAlive)
					return (NxDebugRenderable)reference.Target;
			}
			return new NxDebugRenderable(ptr);
		}

		// Callback management
			protected override List<IntPtr> CreateFunctionPointers()
			{
				// Adds nothing to the base list, because this class has no virtual methods for
				// native code to call back into.
				List<IntPtr> list = base.CreateFunctionPointers();
				return list;
			}
	}
}
