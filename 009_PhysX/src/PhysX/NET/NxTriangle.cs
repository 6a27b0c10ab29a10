/*
 * Wraps a native triangle of three NxVec3 vertices. It can be created empty, from three points, or
 * as a copy of another wrapper's native triangle, each through its own native constructor. center
 * and normal return their results through a caller-supplied NxVec3, inflate forwards a coefficient
 * and a border flag, and verts reads or writes all three points at once. A static weak-reference
 * table keyed by native address lets GetClass return a live wrapper for a pointer.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using System.Security;

namespace PhysX.NET
{
	public class NxTriangle: DoxyBindObject {
		/// <summary>
		/// DLL Imported function
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "set_NxTriangle_verts")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxTriangle_verts_INVOKE(
				[In] HandleRef classPointer,
				[In, MarshalAs(UnmanagedType.LPArray, SizeConst = 3)] NxVec3[] newvalue);
				
		[DllImport("PhysX.dll", EntryPoint = "get_NxTriangle_verts")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void get_NxTriangle_verts_INVOKE(
				[In] HandleRef classPointer,
				[Out, MarshalAs(UnmanagedType.LPArray, SizeConst = 3)] NxVec3[] value);
				
		[DllImport("PhysX.dll", EntryPoint = "new_NxTriangle")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxTriangle_INVOKE(bool do_override);

		/// <summary>
		/// Although the public constructor takes p0, p1 and p2 by ref, they are passed to this
		/// export by value, so the caller's vectors are only read.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "new_NxTriangle_1")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxTriangle_1_INVOKE(bool do_override, 
				NxVec3 p0, 
				NxVec3 p1, 
				NxVec3 p2);

		/// <summary>
		/// The source triangle crosses as a handle; the public copy constructor sends NullRef when
		/// the source is null.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "new_NxTriangle_2")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxTriangle_2_INVOKE(bool do_override, 
				[In] HandleRef triangle);

		/// <summary>
		/// The result comes back through the [In, Out] ref argument, whose starting value is also
		/// marshalled in.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxTriangle_center")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxTriangle_center_INVOKE(
				[In] HandleRef classPointer, 
				bool call_explicit,
				[In, Out] ref NxVec3 center);

		[DllImport("PhysX.dll", EntryPoint = "NxTriangle_normal")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxTriangle_normal_INVOKE(
				[In] HandleRef classPointer, 
				bool call_explicit,
				[In, Out] ref NxVec3 _normal);

		[DllImport("PhysX.dll", EntryPoint = "NxTriangle_inflate")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void NxTriangle_inflate_INVOKE(
				[In] HandleRef classPointer, 
				bool call_explicit,
				float fatCoeff, 
				bool constantBorder);

		/// <summary>
		/// Internal constructor used for downcasting.
		/// </summary>
		internal NxTriangle(IntPtr ptr) : base(ptr){
		}

		/// <summary>
		/// The class property
		/// </summary>
		
		public NxVec3[] verts
		{
			get
			{
				// Three vertices are read per call into a new array; editing it changes nothing
				// natively until it is assigned back through the setter.
				NxVec3[] __value = new NxVec3[3];
				get_NxTriangle_verts_INVOKE(ClassPointer, __value);
				return __value;
			}

			set
			{
				// The caller's array is passed as given, with no length check on the managed side.
				set_NxTriangle_verts_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// Constructor for C++
		/// </summary>
		public NxTriangle() : 
				base(new_NxTriangle_INVOKE(false))
		{
			// Re-enables finalization; each public constructor repeats this, while the internal
			// pointer constructor does not.
			System.GC.ReRegisterForFinalize(this);
		}

		/// <summary>
		/// Constructor for C++
		/// </summary>
		public NxTriangle(ref NxVec3 p0, ref NxVec3 p1, ref NxVec3 p2) : 
				base(new_NxTriangle_1_INVOKE(false, p0, p1, p2))
		{
			System.GC.ReRegisterForFinalize(this);
		}

		/// <summary>
		/// Constructor for C++
		/// </summary>
		public NxTriangle(NxTriangle triangle) : 
				base(new_NxTriangle_2_INVOKE(false, 
				(triangle != null) ? triangle.ClassPointer : NullRef))
		{
			System.GC.ReRegisterForFinalize(this);
		}

		/// <summary>
		/// Class member
		/// </summary>
		public void center(ref NxVec3 center){
			// The method returns nothing; the native result arrives only through center.
			NxTriangle_center_INVOKE(ClassPointer, doSetFunctionPointers, ref center);
		}
		
		/// <summary>
		/// Class member
		/// </summary>
		public void normal(ref NxVec3 _normal){
			// The native result arrives only through _normal.
			NxTriangle_normal_INVOKE(ClassPointer, doSetFunctionPointers, ref _normal);
		}
		
		/// <summary>
		/// Class member
		/// </summary>
		public void inflate(float fatCoeff, bool constantBorder){
			// Both arguments are forwarded unchanged, with no check on fatCoeff.
			NxTriangle_inflate_INVOKE(ClassPointer, doSetFunctionPointers, fatCoeff, constantBorder);
		}

		protected override void SetPointer(System.IntPtr ptr)
		{
 			base.SetPointer (ptr);
			// Records this wrapper under its native address; a repeated address overwrites the
			// earlier entry.
			database[ptr] = new WeakReference(this);
		}

		/// <summary>
		/// Destructor.
		/// </summary>
		public override void Dispose()
		{
			// The entry is removed before base.Dispose, while ClassPointer still holds the key.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// Static lookup to get a NxTriangle.
		/// This is useful for downcast retrieved classes.
		/// </summary>
		public static NxTriangle GetClass(IntPtr ptr)
		{
			if(ptr == IntPtr.Zero)
				return null;
			WeakReference weakref;
			// If the entry is missing or its wrapper has been collected, a new wrapper is built
			// for the same address.
			if(database.TryGetValue(ptr, out weakref) && weakref.IsAlive){
				return ((NxTriangle)weakref.Target);
			}
                        else{
                                return new NxTriangle(ptr);
                        }
		}

		protected override System.Collections.Generic.List<IntPtr> CreateFunctionPointers()
		{
			List<IntPtr> list = base.CreateFunctionPointers ();
			return list;
		}

		/// <summary>
		/// Static map from native address to weak wrapper reference, shared by all NxTriangle
		/// instances.
		/// </summary>
		private static Dictionary<IntPtr,WeakReference> database = new Dictionary<IntPtr, WeakReference>();
	}
}
