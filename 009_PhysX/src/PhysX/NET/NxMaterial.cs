/*
 * Wraps a native material object from PhysX.dll so managed code can read and change its friction,
 * restitution, anisotropy, flags and combine modes through P/Invoke entry points. A static table
 * maps each native address to a weak reference to its wrapper, so GetClass can hand back the same
 * managed object for a pointer that was already wrapped. A plain NxMaterial forwards every call
 * straight to native code. A subclass instance instead gives the native side a table of callback
 * pointers, so native calls come back into its managed overrides. The constructor decides which of
 * these two modes an instance runs in, and the virtual methods check that choice on each call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET
{
	/// <summary>
	/// Each public virtual member has a matching extern entry point, a delegate type, a delegate
	/// field and a private _virtual callback, and all of them follow the same forwarding pattern.
	/// </summary>
	public class NxMaterial : DoxyBindObject
	{
		/// <summary>
		/// Keyed by native object address; the weak references let wrappers be garbage collected
		/// while still being findable through GetClass as long as they are alive.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

		[DllImport("PhysX.dll", EntryPoint="set_NxMaterial_userData")]
		[SuppressUnmanagedCodeSecurity]
		static extern void set_NxMaterial_userData_INVOKE (HandleRef classPointer, IntPtr newvalue);

		[DllImport("PhysX.dll", EntryPoint="get_NxMaterial_userData")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr get_NxMaterial_userData_INVOKE (HandleRef classPointer);

		/// <summary>
		/// The pointer is passed through to native storage and back unchanged; the managed side
		/// neither allocates nor frees what it points to.
		/// </summary>
		public IntPtr userData 
		{
			get
			{
				IntPtr ret_val = get_NxMaterial_userData_INVOKE (ClassPointer);
					return ret_val;
			}
			set { set_NxMaterial_userData_INVOKE(ClassPointer, value); }
		}

		[DllImport("PhysX.dll", EntryPoint="new_NxMaterial")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr new_NxMaterial_INVOKE (bool do_override);

		/// <summary>
		/// Used only by subclasses, since it is protected; the GetType check tells a derived
		/// instance apart from a plain one.
		/// </summary>
		protected NxMaterial() : base(IntPtr.Zero)
		{
			// True for any subclass, which makes the native object route its virtual calls back
			// into managed overrides.
			if (GetType()!=typeof(NxMaterial))
			{
				doSetFunctionPointers=true;
				// Creates the native object with the override flag set, and records its pointer in
				// the weak-reference table through SetPointer.
				SetPointer(new_NxMaterial_INVOKE(doSetFunctionPointers));
				// Must run after SetPointer, because the callback table is registered against
				// ClassPointer, which does not exist until the native object does.
				IntPtr[] func_ptrs = CreateFunctionPointers().ToArray();
				// Hands the native object the full callback list and its length; with N entries
				// from the base class plus the 22 added here, the count passed is N+22.
				set_pointers_INVOKE(ClassPointer, func_ptrs, func_ptrs.Length);
			}
			else
			{
				// doSetFunctionPointers is still false on this path, so the native object is
				// created without callbacks and calls go straight to its own implementation.
				SetPointer(new_NxMaterial_INVOKE(doSetFunctionPointers));
			}
			// Puts the finalizer back in the queue once construction has finished, so the native
			// object created above is cleaned up when the wrapper is collected.
			GC.ReRegisterForFinalize (this);
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_getMaterialIndex")]
		[SuppressUnmanagedCodeSecurity]
		static extern UInt16 NxMaterial_getMaterialIndex_INVOKE (HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// Every public virtual member below uses this same guard: a subclass instance must
		/// override it, because the native side calls back into the override, and the base body
		/// refuses to run.
		/// </summary>
		public virtual UInt16 getMaterialIndex ()
		{
			// Throwing here also stops an override that calls base from reaching the native
			// method.
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				// This branch is reached only when doSetFunctionPointers is false, so
				// call_explicit is always passed as false.
				UInt16 ret_val = NxMaterial_getMaterialIndex_INVOKE (ClassPointer, doSetFunctionPointers);
				return ret_val;
			}
		}
		/// <summary>
		/// Delegate types like this one give the signature of each native-to-managed callback; the
		/// number in the name is the slot index used in CreateFunctionPointers.
		/// </summary>
		delegate UInt16 getMaterialIndex_0_delegate ();
		/// <summary>
		/// Holds the delegate for as long as the wrapper lives; the function pointer made from it
		/// is valid only while the delegate is not collected, and native code keeps calling through
		/// that pointer.
		/// </summary>
		getMaterialIndex_0_delegate getMaterialIndex_0_delegatefield;

		/// <summary>
		/// Native code calls this callback, which dispatches virtually, so the subclass override of
		/// getMaterialIndex is what actually runs.
		/// </summary>
		private UInt16 getMaterialIndex_virtual ()
		{
			return getMaterialIndex ();
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_loadFromDesc")]
		[SuppressUnmanagedCodeSecurity]
		static extern void NxMaterial_loadFromDesc_INVOKE (HandleRef classPointer, bool call_explicit, HandleRef desc);

		/// <summary>
		/// A null desc is sent to native code as NxMaterialDesc.NullRef instead of a null handle.
		/// </summary>
		public virtual void loadFromDesc (NxMaterialDesc desc)
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				NxMaterial_loadFromDesc_INVOKE (ClassPointer, doSetFunctionPointers, (desc!=null) ? (desc.ClassPointer) : (NxMaterialDesc.NullRef));
			}
		}
		delegate void loadFromDesc_1_delegate (IntPtr desc);
		loadFromDesc_1_delegate loadFromDesc_1_delegatefield;

		/// <summary>
		/// The native side supplies a raw descriptor pointer, which is turned back into a managed
		/// wrapper before it reaches the override.
		/// </summary>
		private void loadFromDesc_virtual (IntPtr desc)
		{
			// Through GetClass, a zero pointer arrives in the override as null, and a pointer that
			// already has a live wrapper arrives as that same instance.
			loadFromDesc (NxMaterialDesc.GetClass(desc));
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_saveToDesc")]
		[SuppressUnmanagedCodeSecurity]
		static extern void NxMaterial_saveToDesc_INVOKE (HandleRef classPointer, bool call_explicit, HandleRef desc);

		public virtual void saveToDesc (NxMaterialDesc desc)
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				NxMaterial_saveToDesc_INVOKE (ClassPointer, doSetFunctionPointers, (desc!=null) ? (desc.ClassPointer) : (NxMaterialDesc.NullRef));
			}
		}
		delegate void saveToDesc_2_delegate (IntPtr desc);
		saveToDesc_2_delegate saveToDesc_2_delegatefield;

		private void saveToDesc_virtual (IntPtr desc)
		{
			saveToDesc (NxMaterialDesc.GetClass(desc));
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_getScene")]
		[SuppressUnmanagedCodeSecurity]
		static extern IntPtr NxMaterial_getScene_INVOKE (HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// The returned native pointer is mapped through NxScene.GetClass, so the caller gets a
		/// managed scene wrapper rather than a raw address.
		/// </summary>
		public virtual NxScene getScene ()
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				IntPtr retval = NxMaterial_getScene_INVOKE (ClassPointer, doSetFunctionPointers);
				return NxScene.GetClass ((retval));
			}
		}
		delegate IntPtr getScene_3_delegate ();
		getScene_3_delegate getScene_3_delegatefield;

		/// <summary>
		/// Turns the scene the override returns back into a raw native pointer for the caller on
		/// the native side.
		/// </summary>
		private IntPtr getScene_virtual ()
		{
			return getScene ().ClassPointer.Handle;
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_setDynamicFriction")]
		[SuppressUnmanagedCodeSecurity]
		static extern void NxMaterial_setDynamicFriction_INVOKE (HandleRef classPointer, bool call_explicit, float coef);

		/// <summary>
		/// The coefficient is forwarded as given; no range check is made on the managed side, and
		/// the same holds for the other float setters below.
		/// </summary>
		public virtual void setDynamicFriction (float coef)
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				NxMaterial_setDynamicFriction_INVOKE (ClassPointer, doSetFunctionPointers, coef);
			}
		}
		delegate void setDynamicFriction_4_delegate (float coef);
		setDynamicFriction_4_delegate setDynamicFriction_4_delegatefield;

		private void setDynamicFriction_virtual (float coef)
		{
			setDynamicFriction (coef);
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_getDynamicFriction")]
		[SuppressUnmanagedCodeSecurity]
		static extern float NxMaterial_getDynamicFriction_INVOKE (HandleRef classPointer, bool call_explicit);

		public virtual float getDynamicFriction ()
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				float ret_val = NxMaterial_getDynamicFriction_INVOKE (ClassPointer, doSetFunctionPointers);
				return ret_val;
			}
		}
		delegate float getDynamicFriction_5_delegate ();
		getDynamicFriction_5_delegate getDynamicFriction_5_delegatefield;

		private float getDynamicFriction_virtual ()
		{
			return getDynamicFriction ();
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_setStaticFriction")]
		[SuppressUnmanagedCodeSecurity]
		static extern void NxMaterial_setStaticFriction_INVOKE (HandleRef classPointer, bool call_explicit, float coef);

		public virtual void setStaticFriction (float coef)
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				NxMaterial_setStaticFriction_INVOKE (ClassPointer, doSetFunctionPointers, coef);
			}
		}
		delegate void setStaticFriction_6_delegate (float coef);
		setStaticFriction_6_delegate setStaticFriction_6_delegatefield;

		private void setStaticFriction_virtual (float coef)
		{
			setStaticFriction (coef);
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_getStaticFriction")]
		[SuppressUnmanagedCodeSecurity]
		static extern float NxMaterial_getStaticFriction_INVOKE (HandleRef classPointer, bool call_explicit);

		public virtual float getStaticFriction ()
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				float ret_val = NxMaterial_getStaticFriction_INVOKE (ClassPointer, doSetFunctionPointers);
				return ret_val;
			}
		}
		delegate float getStaticFriction_7_delegate ();
		getStaticFriction_7_delegate getStaticFriction_7_delegatefield;

		private float getStaticFriction_virtual ()
		{
			return getStaticFriction ();
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_setRestitution")]
		[SuppressUnmanagedCodeSecurity]
		static extern void NxMaterial_setRestitution_INVOKE (HandleRef classPointer, bool call_explicit, float rest);

		public virtual void setRestitution (float rest)
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				NxMaterial_setRestitution_INVOKE (ClassPointer, doSetFunctionPointers, rest);
			}
		}
		delegate void setRestitution_8_delegate (float rest);
		setRestitution_8_delegate setRestitution_8_delegatefield;

		private void setRestitution_virtual (float rest)
		{
			setRestitution (rest);
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_getRestitution")]
		[SuppressUnmanagedCodeSecurity]
		static extern float NxMaterial_getRestitution_INVOKE (HandleRef classPointer, bool call_explicit);

		public virtual float getRestitution ()
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				float ret_val = NxMaterial_getRestitution_INVOKE (ClassPointer, doSetFunctionPointers);
				return ret_val;
			}
		}
		delegate float getRestitution_9_delegate ();
		getRestitution_9_delegate getRestitution_9_delegatefield;

		private float getRestitution_virtual ()
		{
			return getRestitution ();
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_setDynamicFrictionV")]
		[SuppressUnmanagedCodeSecurity]
		static extern void NxMaterial_setDynamicFrictionV_INVOKE (HandleRef classPointer, bool call_explicit, float coef);

		/// <summary>
		/// The V variants take separate coefficients from the plain friction setters, and each has
		/// its own extern entry point and callback slot.
		/// </summary>
		public virtual void setDynamicFrictionV (float coef)
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				NxMaterial_setDynamicFrictionV_INVOKE (ClassPointer, doSetFunctionPointers, coef);
			}
		}
		delegate void setDynamicFrictionV_10_delegate (float coef);
		setDynamicFrictionV_10_delegate setDynamicFrictionV_10_delegatefield;

		private void setDynamicFrictionV_virtual (float coef)
		{
			setDynamicFrictionV (coef);
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_getDynamicFrictionV")]
		[SuppressUnmanagedCodeSecurity]
		static extern float NxMaterial_getDynamicFrictionV_INVOKE (HandleRef classPointer, bool call_explicit);

		public virtual float getDynamicFrictionV ()
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				float ret_val = NxMaterial_getDynamicFrictionV_INVOKE (ClassPointer, doSetFunctionPointers);
				return ret_val;
			}
		}
		delegate float getDynamicFrictionV_11_delegate ();
		getDynamicFrictionV_11_delegate getDynamicFrictionV_11_delegatefield;

		private float getDynamicFrictionV_virtual ()
		{
			return getDynamicFrictionV ();
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_setStaticFrictionV")]
		[SuppressUnmanagedCodeSecurity]
		static extern void NxMaterial_setStaticFrictionV_INVOKE (HandleRef classPointer, bool call_explicit, float coef);

		public virtual void setStaticFrictionV (float coef)
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				NxMaterial_setStaticFrictionV_INVOKE (ClassPointer, doSetFunctionPointers, coef);
			}
		}
		delegate void setStaticFrictionV_12_delegate (float coef);
		setStaticFrictionV_12_delegate setStaticFrictionV_12_delegatefield;

		private void setStaticFrictionV_virtual (float coef)
		{
			setStaticFrictionV (coef);
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_getStaticFrictionV")]
		[SuppressUnmanagedCodeSecurity]
		static extern float NxMaterial_getStaticFrictionV_INVOKE (HandleRef classPointer, bool call_explicit);

		public virtual float getStaticFrictionV ()
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				float ret_val = NxMaterial_getStaticFrictionV_INVOKE (ClassPointer, doSetFunctionPointers);
				return ret_val;
			}
		}
		delegate float getStaticFrictionV_13_delegate ();
		getStaticFrictionV_13_delegate getStaticFrictionV_13_delegatefield;

		private float getStaticFrictionV_virtual ()
		{
			return getStaticFrictionV ();
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_setDirOfAnisotropy")]
		[SuppressUnmanagedCodeSecurity]
		static extern void NxMaterial_setDirOfAnisotropy_INVOKE (HandleRef classPointer, bool call_explicit, [In] ref NxVec3 vec);

		/// <summary>
		/// The vector is passed by reference and marked [In], so native code reads the caller's
		/// NxVec3 without copying anything back.
		/// </summary>
		public virtual void setDirOfAnisotropy (ref NxVec3 vec)
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				NxMaterial_setDirOfAnisotropy_INVOKE (ClassPointer, doSetFunctionPointers, ref vec);
			}
		}
		delegate void setDirOfAnisotropy_14_delegate ([In] ref NxVec3 vec);
		setDirOfAnisotropy_14_delegate setDirOfAnisotropy_14_delegatefield;

		/// <summary>
		/// The callback keeps the by-reference [In] signature, so the override receives the native
		/// vector without an extra copy.
		/// </summary>
		private void setDirOfAnisotropy_virtual ([In] ref NxVec3 vec)
		{
			setDirOfAnisotropy (ref vec);
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_getDirOfAnisotropy")]
		[SuppressUnmanagedCodeSecurity]
		static extern NxVec3 NxMaterial_getDirOfAnisotropy_INVOKE (HandleRef classPointer, bool call_explicit);

		/// <summary>
		/// The NxVec3 comes back by value from the extern call and is returned unchanged.
		/// </summary>
		public virtual NxVec3 getDirOfAnisotropy ()
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				NxVec3 ret_val = NxMaterial_getDirOfAnisotropy_INVOKE (ClassPointer, doSetFunctionPointers);
				return ret_val;
			}
		}
		delegate NxVec3 getDirOfAnisotropy_15_delegate ();
		getDirOfAnisotropy_15_delegate getDirOfAnisotropy_15_delegatefield;

		private NxVec3 getDirOfAnisotropy_virtual ()
		{
			return getDirOfAnisotropy ();
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_setFlags")]
		[SuppressUnmanagedCodeSecurity]
		static extern void NxMaterial_setFlags_INVOKE (HandleRef classPointer, bool call_explicit, UInt32 flags);

		/// <summary>
		/// Flags travel as a raw 32-bit mask; the managed side does not check which bits are set.
		/// </summary>
		public virtual void setFlags (UInt32 flags)
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				NxMaterial_setFlags_INVOKE (ClassPointer, doSetFunctionPointers, flags);
			}
		}
		delegate void setFlags_16_delegate (UInt32 flags);
		setFlags_16_delegate setFlags_16_delegatefield;

		private void setFlags_virtual (UInt32 flags)
		{
			setFlags (flags);
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_getFlags")]
		[SuppressUnmanagedCodeSecurity]
		static extern UInt32 NxMaterial_getFlags_INVOKE (HandleRef classPointer, bool call_explicit);

		public virtual UInt32 getFlags ()
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				UInt32 ret_val = NxMaterial_getFlags_INVOKE (ClassPointer, doSetFunctionPointers);
				return ret_val;
			}
		}
		delegate UInt32 getFlags_17_delegate ();
		getFlags_17_delegate getFlags_17_delegatefield;

		private UInt32 getFlags_virtual ()
		{
			return getFlags ();
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_setFrictionCombineMode")]
		[SuppressUnmanagedCodeSecurity]
		static extern void NxMaterial_setFrictionCombineMode_INVOKE (HandleRef classPointer, bool call_explicit, NxCombineMode combMode);

		/// <summary>
		/// The NxCombineMode enum value is marshalled to native code as its underlying integer.
		/// </summary>
		public virtual void setFrictionCombineMode (NxCombineMode combMode)
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				NxMaterial_setFrictionCombineMode_INVOKE (ClassPointer, doSetFunctionPointers, combMode);
			}
		}
		delegate void setFrictionCombineMode_18_delegate (NxCombineMode combMode);
		setFrictionCombineMode_18_delegate setFrictionCombineMode_18_delegatefield;

		private void setFrictionCombineMode_virtual (NxCombineMode combMode)
		{
			setFrictionCombineMode (combMode);
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_getFrictionCombineMode")]
		[SuppressUnmanagedCodeSecurity]
		static extern NxCombineMode NxMaterial_getFrictionCombineMode_INVOKE (HandleRef classPointer, bool call_explicit);

		public virtual NxCombineMode getFrictionCombineMode ()
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				NxCombineMode ret_val = NxMaterial_getFrictionCombineMode_INVOKE (ClassPointer, doSetFunctionPointers);
				return ret_val;
			}
		}
		delegate NxCombineMode getFrictionCombineMode_19_delegate ();
		getFrictionCombineMode_19_delegate getFrictionCombineMode_19_delegatefield;

		private NxCombineMode getFrictionCombineMode_virtual ()
		{
			return getFrictionCombineMode ();
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_setRestitutionCombineMode")]
		[SuppressUnmanagedCodeSecurity]
		static extern void NxMaterial_setRestitutionCombineMode_INVOKE (HandleRef classPointer, bool call_explicit, NxCombineMode combMode);

		public virtual void setRestitutionCombineMode (NxCombineMode combMode)
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				NxMaterial_setRestitutionCombineMode_INVOKE (ClassPointer, doSetFunctionPointers, combMode);
			}
		}
		delegate void setRestitutionCombineMode_20_delegate (NxCombineMode combMode);
		setRestitutionCombineMode_20_delegate setRestitutionCombineMode_20_delegatefield;

		private void setRestitutionCombineMode_virtual (NxCombineMode combMode)
		{
			setRestitutionCombineMode (combMode);
		}

		[DllImport("PhysX.dll", EntryPoint="NxMaterial_getRestitutionCombineMode")]
		[SuppressUnmanagedCodeSecurity]
		static extern NxCombineMode NxMaterial_getRestitutionCombineMode_INVOKE (HandleRef classPointer, bool call_explicit);

		public virtual NxCombineMode getRestitutionCombineMode ()
		{
			if (doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			else
			{
				NxCombineMode ret_val = NxMaterial_getRestitutionCombineMode_INVOKE (ClassPointer, doSetFunctionPointers);
				return ret_val;
			}
		}
		delegate NxCombineMode getRestitutionCombineMode_21_delegate ();
		getRestitutionCombineMode_21_delegate getRestitutionCombineMode_21_delegatefield;

		private NxCombineMode getRestitutionCombineMode_virtual ()
		{
			return getRestitutionCombineMode ();
		}

		/// <summary>
		/// Wraps an existing native pointer without creating a native object; GetClass uses this
		/// when no live wrapper is found.
		/// </summary>
		internal NxMaterial(IntPtr ptr) : base (ptr)
		{
		}

		/// <summary>
		/// Every pointer assignment also updates the weak-reference table, and a second wrapper for
		/// the same address replaces the earlier entry.
		/// </summary>
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			database [ptr]=new WeakReference(this);
		}

		/// <summary>
		/// Removes the table entry before base disposal, while ClassPointer still holds the address
		/// used as the key.
		/// </summary>
		public override void Dispose()
		{
			database.Remove (ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// For example, calling GetClass twice with the same registered pointer while its wrapper
		/// is alive returns the same object both times.
		/// </summary>
		public static NxMaterial GetClass(IntPtr ptr)
		{
			// A zero pointer maps to null, so a native null never gets a wrapper.
			if (ptr==IntPtr.Zero)
			{
				return null;
			}
			WeakReference ret;
			// A table entry can outlive its wrapper, so the weak reference's target is checked
			// before it is used.
			if (database.TryGetValue (ptr, out ret))
			{
				if (ret.IsAlive)
				{
					return (NxMaterial)ret.Target;
				}
			}
			// Reached when the pointer has no entry or its wrapper has been collected; the result
			// is a new wrapper in direct-call mode.
			return new NxMaterial(ptr);
		}

		/// <summary>
		/// Builds the callback table in a fixed order: the base class entries come first, then one
		/// entry for each virtual member, following the numeric suffixes.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers()
		{
			// The base class entries come first, so with N of them getMaterialIndex lands at index
			// N and getRestitutionCombineMode at index N+21.
			List<IntPtr> ret = base.CreateFunctionPointers();
			// Each delegate is stored in its field before its pointer is taken, which keeps it
			// rooted for as long as the wrapper exists.
			getMaterialIndex_0_delegatefield = new getMaterialIndex_0_delegate (getMaterialIndex_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (getMaterialIndex_0_delegatefield));
			loadFromDesc_1_delegatefield = new loadFromDesc_1_delegate (loadFromDesc_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (loadFromDesc_1_delegatefield));
			saveToDesc_2_delegatefield = new saveToDesc_2_delegate (saveToDesc_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (saveToDesc_2_delegatefield));
			getScene_3_delegatefield = new getScene_3_delegate (getScene_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (getScene_3_delegatefield));
			setDynamicFriction_4_delegatefield = new setDynamicFriction_4_delegate (setDynamicFriction_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (setDynamicFriction_4_delegatefield));
			getDynamicFriction_5_delegatefield = new getDynamicFriction_5_delegate (getDynamicFriction_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (getDynamicFriction_5_delegatefield));
			setStaticFriction_6_delegatefield = new setStaticFriction_6_delegate (setStaticFriction_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (setStaticFriction_6_delegatefield));
			getStaticFriction_7_delegatefield = new getStaticFriction_7_delegate (getStaticFriction_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (getStaticFriction_7_delegatefield));
			setRestitution_8_delegatefield = new setRestitution_8_delegate (setRestitution_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (setRestitution_8_delegatefield));
			getRestitution_9_delegatefield = new getRestitution_9_delegate (getRestitution_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (getRestitution_9_delegatefield));
			setDynamicFrictionV_10_delegatefield = new setDynamicFrictionV_10_delegate (setDynamicFrictionV_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (setDynamicFrictionV_10_delegatefield));
			getDynamicFrictionV_11_delegatefield = new getDynamicFrictionV_11_delegate (getDynamicFrictionV_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (getDynamicFrictionV_11_delegatefield));
			setStaticFrictionV_12_delegatefield = new setStaticFrictionV_12_delegate (setStaticFrictionV_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (setStaticFrictionV_12_delegatefield));
			getStaticFrictionV_13_delegatefield = new getStaticFrictionV_13_delegate (getStaticFrictionV_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (getStaticFrictionV_13_delegatefield));
			setDirOfAnisotropy_14_delegatefield = new setDirOfAnisotropy_14_delegate (setDirOfAnisotropy_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (setDirOfAnisotropy_14_delegatefield));
			getDirOfAnisotropy_15_delegatefield = new getDirOfAnisotropy_15_delegate (getDirOfAnisotropy_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (getDirOfAnisotropy_15_delegatefield));
			setFlags_16_delegatefield = new setFlags_16_delegate (setFlags_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (setFlags_16_delegatefield));
			getFlags_17_delegatefield = new getFlags_17_delegate (getFlags_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (getFlags_17_delegatefield));
			setFrictionCombineMode_18_delegatefield = new setFrictionCombineMode_18_delegate (setFrictionCombineMode_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (setFrictionCombineMode_18_delegatefield));
			getFrictionCombineMode_19_delegatefield = new getFrictionCombineMode_19_delegate (getFrictionCombineMode_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (getFrictionCombineMode_19_delegatefield));
			setRestitutionCombineMode_20_delegatefield = new setRestitutionCombineMode_20_delegate (setRestitutionCombineMode_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (setRestitutionCombineMode_20_delegatefield));
			getRestitutionCombineMode_21_delegatefield = new getRestitutionCombineMode_21_delegate (getRestitutionCombineMode_virtual);
			ret.Add (Marshal.GetFunctionPointerForDelegate (getRestitutionCombineMode_21_delegatefield));
			// Moving or leaving out an Add shifts every later slot, so native code would call the
			// wrong managed callback.
			return ret;
		}
	}
}
