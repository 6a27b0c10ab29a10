/*
 * Wraps a native PhysX force-field kernel object through P/Invoke and lets managed subclasses
 * override its virtual methods. Building a subclass makes the protected constructor create the
 * native object in override mode. It then passes the native side a table of function pointers to
 * the private *_virtual trampolines, each of which dispatches to the matching public virtual
 * method. A static dictionary maps native pointers to weak references of their wrappers:
 * SetPointer adds entries, Dispose removes them, and GetClass uses it to return the existing
 * wrapper for a pointer while that wrapper is alive.
 */
namespace PhysX.NET {
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using System.Security;

	public class NxForceFieldKernel : DoxyBindObject {
		#region function delegates
		/// <summary>
		/// These delegate fields keep each callback delegate reachable for the object's lifetime;
		/// without them the garbage collector could collect a delegate whose function pointer
		/// native code still holds.
		/// </summary>
		private parse_0_delegate parse_0_delegatefield;
		private evaluate_1_delegate evaluate_1_delegatefield;
		private getType_2_delegate getType_2_delegatefield;
		private clone_3_delegate clone_3_delegatefield;
		private update_4_delegate update_4_delegatefield;
		private setEpsilon_5_delegate setEpsilon_5_delegatefield;

		/// <summary>
		/// Signatures match the native callbacks, and the numeric suffixes 0 to 5 give the order in
		/// which CreateFunctionPointers appends them.
		/// </summary>
		private delegate void parse_0_delegate();
		private delegate bool evaluate_1_delegate([In, Out] ref NxVec3 force, [In, Out] ref NxVec3 torque, [In] ref NxVec3 position, 
				[In] ref NxVec3 velocity);
		private delegate uint getType_2_delegate();
		private delegate IntPtr clone_3_delegate();
		private delegate void update_4_delegate(IntPtr @in);
		private delegate void setEpsilon_5_delegate(float eps);
		#endregion

		#region Marshaling
		[DllImport("PhysX.dll", EntryPoint="set_NxForceFieldKernel_userData"), SuppressUnmanagedCodeSecurity]
		private static extern void set_NxForceFieldKernel_userData_INVOKE(HandleRef classPointer,
			IntPtr newvalue);

		[DllImport("PhysX.dll", EntryPoint="get_NxForceFieldKernel_userData"), SuppressUnmanagedCodeSecurity]
		private static extern IntPtr get_NxForceFieldKernel_userData_INVOKE(HandleRef classPointer);

		/// <summary>
		/// The call_explicit argument receives doSetFunctionPointers, which is true only for
		/// wrappers built through the protected constructor by a subclass.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint="NxForceFieldKernel_parse"), SuppressUnmanagedCodeSecurity]
		private static extern void NxForceFieldKernel_parse_INVOKE(HandleRef classPointer, bool call_explicit);

		[DllImport("PhysX.dll", EntryPoint="NxForceFieldKernel_evaluate"), SuppressUnmanagedCodeSecurity]
		private static extern bool NxForceFieldKernel_evaluate_INVOKE(HandleRef classPointer, bool call_explicit,
			[In, Out] ref NxVec3 force, [In, Out] ref NxVec3 torque, [In] ref NxVec3 position, [In] ref NxVec3 velocity);

		[DllImport("PhysX.dll", EntryPoint="NxForceFieldKernel_getType"), SuppressUnmanagedCodeSecurity]
		private static extern uint NxForceFieldKernel_getType_INVOKE(HandleRef classPointer, bool call_explicit);

		[DllImport("PhysX.dll", EntryPoint="NxForceFieldKernel_clone"), SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxForceFieldKernel_clone_INVOKE(HandleRef classPointer, bool call_explicit);

		[DllImport("PhysX.dll", EntryPoint="NxForceFieldKernel_update"), SuppressUnmanagedCodeSecurity]
		private static extern void NxForceFieldKernel_update_INVOKE(HandleRef classPointer, bool call_explicit,
			HandleRef @in);

		[DllImport("PhysX.dll", EntryPoint="NxForceFieldKernel_setEpsilon"), SuppressUnmanagedCodeSecurity]
		private static extern void NxForceFieldKernel_setEpsilon_INVOKE(HandleRef classPointer, bool call_explicit,
			float eps);

		[DllImport("PhysX.dll", EntryPoint="new_NxForceFieldKernel"), SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxForceFieldKernel_INVOKE(
			bool do_override);

		#endregion

		internal NxForceFieldKernel( IntPtr ptr ) : base( ptr ) { }
		public IntPtr userData { 
			get { 
				var __ret = get_NxForceFieldKernel_userData_INVOKE(ClassPointer);
				return __ret;
			}
			set { 
				set_NxForceFieldKernel_userData_INVOKE(ClassPointer, value);
			}
		}
		public virtual void parse() {
			// In override mode the base member has nothing to call, so a subclass that calls
			// base.parse(), or a native callback reaching it, fails here instead.
			if ((doSetFunctionPointers == true)) {
				throw (new System.NotSupportedException("Cannot call abstract base member"));
			}
			NxForceFieldKernel_parse_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		/// <summary>
		/// Reached from native code through the function pointer table; the virtual call lands in
		/// the subclass override.
		/// </summary>
		private void parse_virtual() {
			parse();
		}
		public virtual bool evaluate(ref NxVec3 force, ref NxVec3 torque, ref NxVec3 position, ref NxVec3 velocity) {
			if ((doSetFunctionPointers == true)) {
				throw (new System.NotSupportedException("Cannot call abstract base member"));
			}
			return NxForceFieldKernel_evaluate_INVOKE(ClassPointer, doSetFunctionPointers, ref force, ref torque, 
				ref position, ref velocity);
		}
		private bool evaluate_virtual([In, Out] ref NxVec3 force, [In, Out] ref NxVec3 torque, [In] ref NxVec3 position, 
				[In] ref NxVec3 velocity) {
			return evaluate(ref force, ref torque, ref position, ref velocity);
		}
		public virtual uint getType() {
			if ((doSetFunctionPointers == true)) {
				throw (new System.NotSupportedException("Cannot call abstract base member"));
			}
			return NxForceFieldKernel_getType_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private uint getType_virtual() {
			return getType();
		}
		public virtual NxForceFieldKernel clone() {
			if ((doSetFunctionPointers == true)) {
				throw (new System.NotSupportedException("Cannot call abstract base member"));
			}
			// A zero pointer from native code gives null, and a pointer that already has a live
			// wrapper returns that same wrapper.
			return NxForceFieldKernel.GetClass(NxForceFieldKernel_clone_INVOKE(ClassPointer, doSetFunctionPointers));
		}
		/// <summary>
		/// The trampoline hands back the raw native handle of the managed clone.
		/// </summary>
		private IntPtr clone_virtual() {
			return clone().ClassPointer.Handle;
		}
		public virtual void update(NxForceFieldKernel @in) {
			if ((doSetFunctionPointers == true)) {
				throw (new System.NotSupportedException("Cannot call abstract base member"));
			}
			// A null argument is sent as NullRef, so native code receives a null handle.
			NxForceFieldKernel_update_INVOKE(ClassPointer, doSetFunctionPointers, ((@in != null) ? @in.ClassPointer : 
				NullRef));
		}
		private void update_virtual(IntPtr @in) {
			// GetClass turns the incoming pointer into a wrapper: zero gives null, a registered
			// live wrapper is reused, and any other pointer gets a new wrapper from the internal
			// constructor.
			update(NxForceFieldKernel.GetClass(@in));
		}
		public virtual void setEpsilon(float eps) {
			if ((doSetFunctionPointers == true)) {
				throw (new System.NotSupportedException("Cannot call abstract base member"));
			}
			NxForceFieldKernel_setEpsilon_INVOKE(ClassPointer, doSetFunctionPointers, eps);
		}
		private void setEpsilon_virtual(float eps) {
			setEpsilon(eps);
		}
		protected NxForceFieldKernel() : base(IntPtr.Zero) {
			GC.ReRegisterForFinalize(this);
			// GetType() is the runtime type, so this branch runs for every subclass instance and
			// turns on override mode.
			if ((GetType() != typeof(NxForceFieldKernel))) {
				this.doSetFunctionPointers = true;
				// The pointer has to be set before set_pointers, because that call reads
				// ClassPointer.
				SetPointer(new_NxForceFieldKernel_INVOKE(doSetFunctionPointers));
				var fps = CreateFunctionPointers().ToArray();
				DoxyBindObject.set_pointers_INVOKE(ClassPointer, fps, fps.Length);
				return;
			}
			SetPointer(new_NxForceFieldKernel_INVOKE(doSetFunctionPointers));
		}
		protected override void SetPointer( IntPtr ptr ) {
			base.SetPointer(ptr);
			// A weak reference lets the registry find the wrapper without keeping it alive; a
			// later registration of the same pointer replaces the entry.
			database[ptr] = new WeakReference(this);
		}
		public override void Dispose() {
			// The entry is removed before base.Dispose(), while ClassPointer still holds the
			// handle used as its key.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}
		/// <summary>
		/// Static, so all wrappers of this type share one registry keyed by native address.
		/// </summary>
		static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		public static new NxForceFieldKernel GetClass( IntPtr ptr ) {
			if ((ptr == IntPtr.Zero)) {
				return null;
			}
			WeakReference alloced;
			// A collected wrapper leaves a dead entry, which falls through to building a new
			// wrapper.
			if ((database.TryGetValue(ptr, out alloced) && alloced.IsAlive)) {
				return ((NxForceFieldKernel)(alloced.Target));
			}
			return new NxForceFieldKernel(ptr);
		}
		#region Virtual Function Table Setup
		/// <summary>
		/// Base pointers come first and this class appends its six in a fixed order, parse,
		/// evaluate, getType, clone, update, setEpsilon; the native table relies on that order, so
		/// reordering sends calls to the wrong method.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers() {
			var result = base.CreateFunctionPointers();
			parse_0_delegatefield = new parse_0_delegate(parse_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(parse_0_delegatefield));
			evaluate_1_delegatefield = new evaluate_1_delegate(evaluate_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(evaluate_1_delegatefield));
			getType_2_delegatefield = new getType_2_delegate(getType_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(getType_2_delegatefield));
			clone_3_delegatefield = new clone_3_delegate(clone_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(clone_3_delegatefield));
			update_4_delegatefield = new update_4_delegate(update_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(update_4_delegatefield));
			setEpsilon_5_delegatefield = new setEpsilon_5_delegate(setEpsilon_virtual);
			result.Add(Marshal.GetFunctionPointerForDelegate(setEpsilon_5_delegatefield));
			return result;
		}
		#endregion
	}
}
