/*
 * Wraps a native fluid packet in PhysX.dll and exposes its bounding box, first particle index,
 * particle count and packet ID as properties. Each accessor calls a native getter or setter, so no
 * value is held on the managed side. The public constructor allocates the native object without
 * override and registers no callbacks. A static table of weak references lets GetClass return the
 * wrapper already bound to a native pointer, with SetPointer adding entries and Dispose removing
 * them.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Collections.Generic;

namespace PhysX.NET {
	public class NxFluidPacket : DoxyBindObject {
		[DllImport("PhysX.dll", EntryPoint="set_NxFluidPacket_aabb")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxFluidPacket_aabb_INVOKE(HandleRef classPointer, System.Runtime.InteropServices.HandleRef newvalue) ;

		[DllImport("PhysX.dll", EntryPoint="get_NxFluidPacket_aabb")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_NxFluidPacket_aabb_INVOKE(HandleRef classPointer) ;

		[DllImport("PhysX.dll", EntryPoint="set_NxFluidPacket_firstParticleIndex")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxFluidPacket_firstParticleIndex_INVOKE(HandleRef classPointer, uint newvalue) ;

		[DllImport("PhysX.dll", EntryPoint="get_NxFluidPacket_firstParticleIndex")]
		[SuppressUnmanagedCodeSecurity]
		private static extern uint get_NxFluidPacket_firstParticleIndex_INVOKE(HandleRef classPointer) ;

		[DllImport("PhysX.dll", EntryPoint="set_NxFluidPacket_numParticles")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxFluidPacket_numParticles_INVOKE(HandleRef classPointer, uint newvalue) ;

		[DllImport("PhysX.dll", EntryPoint="get_NxFluidPacket_numParticles")]
		[SuppressUnmanagedCodeSecurity]
		private static extern uint get_NxFluidPacket_numParticles_INVOKE(HandleRef classPointer) ;

		[DllImport("PhysX.dll", EntryPoint="set_NxFluidPacket_packetID")]
		[SuppressUnmanagedCodeSecurity]
		private static extern void set_NxFluidPacket_packetID_INVOKE(HandleRef classPointer, uint newvalue) ;

		[DllImport("PhysX.dll", EntryPoint="get_NxFluidPacket_packetID")]
		[SuppressUnmanagedCodeSecurity]
		private static extern uint get_NxFluidPacket_packetID_INVOKE(HandleRef classPointer) ;

		[DllImport("PhysX.dll", EntryPoint="new_NxFluidPacket")]
		[SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxFluidPacket_INVOKE(bool do_override) ;

		internal NxFluidPacket(IntPtr ptr) : base(ptr) { }
		/// <summary>
		/// The getter wraps the returned pointer through NxBounds3.GetClass. The setter reads
		/// value.ClassPointer, so assigning null throws NullReferenceException.
		/// </summary>
		public NxBounds3 aabb {
			get {
				return NxBounds3.GetClass(get_NxFluidPacket_aabb_INVOKE(ClassPointer));
			}
			set {
				set_NxFluidPacket_aabb_INVOKE(ClassPointer, value.ClassPointer);
			}
		}
		public uint firstParticleIndex {
			get {
				uint retvalue = get_NxFluidPacket_firstParticleIndex_INVOKE(ClassPointer);
				return retvalue;
			}
			set {
				set_NxFluidPacket_firstParticleIndex_INVOKE(ClassPointer, value);
			}
		}
		public uint numParticles {
			get {
				uint retvalue = get_NxFluidPacket_numParticles_INVOKE(ClassPointer);
				return retvalue;
			}
			set {
				set_NxFluidPacket_numParticles_INVOKE(ClassPointer, value);
			}
		}
		public uint packetID {
			get {
				uint retvalue = get_NxFluidPacket_packetID_INVOKE(ClassPointer);
				return retvalue;
			}
			set {
				set_NxFluidPacket_packetID_INVOKE(ClassPointer, value);
			}
		}
		/// <summary>
		/// do_override is false because this type defines no callbacks for native code, which
		/// matches the empty CreateFunctionPointers below.
		/// </summary>
		public NxFluidPacket() : base(new_NxFluidPacket_INVOKE(false)) { 
			GC.ReRegisterForFinalize(this);
		}
		protected override void SetPointer(IntPtr ptr){
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}
		public override void Dispose(){
			database.Remove(ClassPointer.Handle);
			base.Dispose ();
		}
		/// <summary>
		/// A zero pointer returns null. A live weak reference yields the cached wrapper, and a
		/// missing or collected one yields a new wrapper around ptr, so two calls can return
		/// different objects once the first wrapper is collected.
		/// </summary>
		public static new NxFluidPacket GetClass(IntPtr ptr){
			if(ptr == IntPtr.Zero){
				return null;
			}
			WeakReference weakref;
			if(database.TryGetValue(ptr, out weakref)){
				if(weakref.IsAlive){
					return (NxFluidPacket)weakref.Target;
				}
			}
			return new NxFluidPacket(ptr);
		}
		/// <summary>
		/// Adds no entries of its own, so the list holds only what the base class supplies.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers(){
			var funcptrs = base.CreateFunctionPointers();
			return(funcptrs);
		}
		/// <summary>
		/// Keyed by native address. An entry whose target has been collected stays until SetPointer
		/// overwrites the same key or Dispose removes it.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
	}
}
