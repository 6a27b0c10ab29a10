/*
 * Wraps a native revolute joint and lets managed subclasses override its methods, so that calls
 * from native code reach the override. Each public method forwards to a PhysX.dll export with the
 * wrapped pointer and a flag telling whether this instance is a subclass. When a subclass is
 * constructed, the protected constructor allocates the native joint in override mode. It then
 * builds one function pointer per method from private trampoline delegates and hands the array to
 * native code. Native code calls a trampoline, which turns raw pointer arguments into wrappers
 * through GetClass and calls the virtual method, so dispatch lands in the subclass. A per-class
 * table of weak references maps native addresses back to live wrappers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
	public class NxRevoluteJoint : NxJoint
	{
		/// <summary>
		/// Every export's call_explicit argument is filled from doSetFunctionPointers. Descriptor
		/// arguments go over as the descriptor wrappers' own native handles.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "NxRevoluteJoint_loadFromDesc")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxRevoluteJoint_loadFromDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);
		[DllImport("PhysX.dll", EntryPoint = "NxRevoluteJoint_saveToDesc")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxRevoluteJoint_saveToDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);
		[DllImport("PhysX.dll", EntryPoint = "NxRevoluteJoint_setLimits")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxRevoluteJoint_setLimits_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef pair);
		[DllImport("PhysX.dll", EntryPoint = "NxRevoluteJoint_getLimits")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static bool NxRevoluteJoint_getLimits_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef pair);
		[DllImport("PhysX.dll", EntryPoint = "NxRevoluteJoint_setMotor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxRevoluteJoint_setMotor_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef motorDesc);
		[DllImport("PhysX.dll", EntryPoint = "NxRevoluteJoint_getMotor")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static bool NxRevoluteJoint_getMotor_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef motorDesc);
		[DllImport("PhysX.dll", EntryPoint = "NxRevoluteJoint_setSpring")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxRevoluteJoint_setSpring_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef springDesc);
		[DllImport("PhysX.dll", EntryPoint = "NxRevoluteJoint_getSpring")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static bool NxRevoluteJoint_getSpring_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef springDesc);
		[DllImport("PhysX.dll", EntryPoint = "NxRevoluteJoint_getAngle")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static float NxRevoluteJoint_getAngle_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint = "NxRevoluteJoint_getVelocity")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static float NxRevoluteJoint_getVelocity_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint = "NxRevoluteJoint_setFlags")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxRevoluteJoint_setFlags_INVOKE(HandleRef classPointer, bool call_explicit, uint flags);
		[DllImport("PhysX.dll", EntryPoint = "NxRevoluteJoint_getFlags")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static uint NxRevoluteJoint_getFlags_INVOKE(HandleRef classPointer, bool call_explicit);
		[DllImport("PhysX.dll", EntryPoint = "NxRevoluteJoint_setProjectionMode")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static void NxRevoluteJoint_setProjectionMode_INVOKE(HandleRef classPointer, bool call_explicit, NxJointProjectionMode projectionMode);
		[DllImport("PhysX.dll", EntryPoint = "NxRevoluteJoint_getProjectionMode")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static NxJointProjectionMode NxRevoluteJoint_getProjectionMode_INVOKE(HandleRef classPointer, bool call_explicit);
		/// <summary>
		/// The flag is true only when a managed subclass wants its overrides called back from
		/// native code.
		/// </summary>
		[DllImport("PhysX.dll", EntryPoint = "new_NxRevoluteJoint")]
		[System.Security.SuppressUnmanagedCodeSecurity()]
		private extern static IntPtr new_NxRevoluteJoint_INVOKE(bool do_override);

		/// <summary>
		/// Wraps an existing native joint address without allocating and without installing
		/// callbacks; GetClass uses it for addresses with no live wrapper.
		/// </summary>
		internal NxRevoluteJoint(IntPtr ptr) : base(ptr) { }



		public virtual void loadFromDesc(NxRevoluteJointDesc desc)
		{
			// In a subclass instance the flag is true, so this base implementation throws. An
			// override must not call base.loadFromDesc, and if a subclass leaves a method
			// unoverridden, a native callback into it ends in this exception.
			if (this.doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			// A null descriptor is sent as DoxyBindObject.NullRef instead of being dereferenced on
			// the managed side.
			NxRevoluteJoint_loadFromDesc_INVOKE(ClassPointer, doSetFunctionPointers, ((desc != null) ? desc.ClassPointer : DoxyBindObject.NullRef));

		}
		/// <summary>
		/// Mirrors the native callback's shape for loadFromDesc, in which the descriptor arrives as
		/// a raw address.
		/// </summary>
		private delegate void loadFromDesc_0_delegate(IntPtr desc);
		/// <summary>
		/// Holds the delegate as long as the wrapper lives. A pointer from
		/// Marshal.GetFunctionPointerForDelegate is usable only while its delegate has not been
		/// collected.
		/// </summary>
		loadFromDesc_0_delegate loadFromDesc_0_delegatefield;

		/// <summary>
		/// Native code calls this through the installed pointer. GetClass turns the address into
		/// the listed wrapper, a new one, or null for zero, and the virtual call then runs the
		/// subclass override.
		/// </summary>
		private void loadFromDesc_virtual(IntPtr desc)
		{
			loadFromDesc(NxRevoluteJointDesc.GetClass(desc));
		}
		public virtual void saveToDesc(NxRevoluteJointDesc desc)
		{
			if (this.doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxRevoluteJoint_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, ((desc != null) ? desc.ClassPointer : DoxyBindObject.NullRef));

		}
		private delegate void saveToDesc_1_delegate(IntPtr desc);
		saveToDesc_1_delegate saveToDesc_1_delegatefield;

		private void saveToDesc_virtual(IntPtr desc)
		{
			saveToDesc(NxRevoluteJointDesc.GetClass(desc));
		}
		public virtual void setLimits(NxJointLimitPairDesc pair)
		{
			if (this.doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxRevoluteJoint_setLimits_INVOKE(ClassPointer, doSetFunctionPointers, ((pair != null) ? pair.ClassPointer : DoxyBindObject.NullRef));

		}
		private delegate void setLimits_2_delegate(IntPtr pair);
		setLimits_2_delegate setLimits_2_delegatefield;

		private void setLimits_virtual(IntPtr pair)
		{
			setLimits(NxJointLimitPairDesc.GetClass(pair));
		}
		/// <summary>
		/// pair is passed by its native handle, so the native call works on the same object the
		/// caller holds, and the native bool comes back unchanged.
		/// </summary>
		public virtual bool getLimits(NxJointLimitPairDesc pair)
		{
			if (this.doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			bool rValue = NxRevoluteJoint_getLimits_INVOKE(ClassPointer, doSetFunctionPointers, ((pair != null) ? pair.ClassPointer : DoxyBindObject.NullRef));
			return rValue;

		}
		/// <summary>
		/// Unlike the void callbacks, this one returns a value, which native code receives as the
		/// result of getLimits_virtual.
		/// </summary>
		private delegate bool getLimits_3_delegate(IntPtr pair);
		getLimits_3_delegate getLimits_3_delegatefield;

		private bool getLimits_virtual(IntPtr pair)
		{
			return getLimits(NxJointLimitPairDesc.GetClass(pair));
		}
		public virtual void setMotor(NxMotorDesc motorDesc)
		{
			if (this.doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxRevoluteJoint_setMotor_INVOKE(ClassPointer, doSetFunctionPointers, ((motorDesc != null) ? motorDesc.ClassPointer : DoxyBindObject.NullRef));

		}
		private delegate void setMotor_4_delegate(IntPtr motorDesc);
		setMotor_4_delegate setMotor_4_delegatefield;

		private void setMotor_virtual(IntPtr motorDesc)
		{
			setMotor(NxMotorDesc.GetClass(motorDesc));
		}
		public virtual bool getMotor(NxMotorDesc motorDesc)
		{
			if (this.doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			bool rValue = NxRevoluteJoint_getMotor_INVOKE(ClassPointer, doSetFunctionPointers, ((motorDesc != null) ? motorDesc.ClassPointer : DoxyBindObject.NullRef));
			return rValue;

		}
		private delegate bool getMotor_5_delegate(IntPtr motorDesc);
		getMotor_5_delegate getMotor_5_delegatefield;

		private bool getMotor_virtual(IntPtr motorDesc)
		{
			return getMotor(NxMotorDesc.GetClass(motorDesc));
		}
		public virtual void setSpring(NxSpringDesc springDesc)
		{
			if (this.doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxRevoluteJoint_setSpring_INVOKE(ClassPointer, doSetFunctionPointers, ((springDesc != null) ? springDesc.ClassPointer : DoxyBindObject.NullRef));

		}
		private delegate void setSpring_6_delegate(IntPtr springDesc);
		setSpring_6_delegate setSpring_6_delegatefield;

		private void setSpring_virtual(IntPtr springDesc)
		{
			setSpring(NxSpringDesc.GetClass(springDesc));
		}
		public virtual bool getSpring(NxSpringDesc springDesc)
		{
			if (this.doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			bool rValue = NxRevoluteJoint_getSpring_INVOKE(ClassPointer, doSetFunctionPointers, ((springDesc != null) ? springDesc.ClassPointer : DoxyBindObject.NullRef));
			return rValue;

		}
		private delegate bool getSpring_7_delegate(IntPtr springDesc);
		getSpring_7_delegate getSpring_7_delegatefield;

		private bool getSpring_virtual(IntPtr springDesc)
		{
			return getSpring(NxSpringDesc.GetClass(springDesc));
		}
		/// <summary>
		/// Like the other parameterless getters, this keeps no managed cache; each call queries
		/// native code afresh.
		/// </summary>
		public virtual float getAngle()
		{
			if (this.doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			float rValue = NxRevoluteJoint_getAngle_INVOKE(ClassPointer, doSetFunctionPointers);
			return rValue;

		}
		/// <summary>
		/// Takes no arguments, so its trampoline needs no GetClass conversion.
		/// </summary>
		private delegate float getAngle_8_delegate();
		getAngle_8_delegate getAngle_8_delegatefield;

		private float getAngle_virtual()
		{
			return getAngle();
		}
		public virtual float getVelocity()
		{
			if (this.doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			float rValue = NxRevoluteJoint_getVelocity_INVOKE(ClassPointer, doSetFunctionPointers);
			return rValue;

		}
		private delegate float getVelocity_9_delegate();
		getVelocity_9_delegate getVelocity_9_delegatefield;

		private float getVelocity_virtual()
		{
			return getVelocity();
		}
		/// <summary>
		/// flags goes over as a raw uint bit set, and no bits are checked here.
		/// </summary>
		public virtual void setFlags(uint flags)
		{
			if (this.doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxRevoluteJoint_setFlags_INVOKE(ClassPointer, doSetFunctionPointers, flags);

		}
		private delegate void setFlags_10_delegate(uint flags);
		setFlags_10_delegate setFlags_10_delegatefield;

		private void setFlags_virtual(uint flags)
		{
			setFlags(flags);
		}
		public virtual uint getFlags()
		{
			if (this.doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			uint rValue = NxRevoluteJoint_getFlags_INVOKE(ClassPointer, doSetFunctionPointers);
			return rValue;

		}
		private delegate uint getFlags_11_delegate();
		getFlags_11_delegate getFlags_11_delegatefield;

		private uint getFlags_virtual()
		{
			return getFlags();
		}
		/// <summary>
		/// The enum is marshaled by value as its underlying integer.
		/// </summary>
		public virtual void setProjectionMode(NxJointProjectionMode projectionMode)
		{
			if (this.doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxRevoluteJoint_setProjectionMode_INVOKE(ClassPointer, doSetFunctionPointers, projectionMode);

		}
		private delegate void setProjectionMode_12_delegate(NxJointProjectionMode projectionMode);
		setProjectionMode_12_delegate setProjectionMode_12_delegatefield;

		private void setProjectionMode_virtual(NxJointProjectionMode projectionMode)
		{
			setProjectionMode(projectionMode);
		}
		public virtual NxJointProjectionMode getProjectionMode()
		{
			if (this.doSetFunctionPointers)
			{
				throw new NotSupportedException("Cannot call abstract base member");
			}
			NxJointProjectionMode rValue = NxRevoluteJoint_getProjectionMode_INVOKE(ClassPointer, doSetFunctionPointers);
			return rValue;

		}
		private delegate NxJointProjectionMode getProjectionMode_13_delegate();
		getProjectionMode_13_delegate getProjectionMode_13_delegatefield;

		private NxJointProjectionMode getProjectionMode_virtual()
		{
			return getProjectionMode();
		}
		/// <summary>
		/// Protected, so it is reached through subclasses. The wrapper starts with a zero address,
		/// and SetPointer attaches the native joint afterward. ReRegisterForFinalize re-enables
		/// finalization for this instance.
		/// </summary>
		protected NxRevoluteJoint() : base(IntPtr.Zero)
		{
			System.GC.ReRegisterForFinalize(this);
			// Example: for class MyJoint : NxRevoluteJoint, GetType() is MyJoint, so this branch
			// sets the flag, allocates in override mode and installs callbacks. The else branch
			// runs only when the constructed type is exactly NxRevoluteJoint, and there the flag
			// stays false.
			if (this.GetType() != typeof(NxRevoluteJoint))
			{
				doSetFunctionPointers = true;
				// SetPointer has to run before CreateFunctionPointers and set_pointers_INVOKE,
				// because the pointers are installed on ClassPointer, which is set here.
				SetPointer(new_NxRevoluteJoint_INVOKE(doSetFunctionPointers));
				// The array goes over with only its length and no names, so native code can tell
				// the callbacks apart only by position.
				IntPtr[] ptrs = CreateFunctionPointers().ToArray();
				DoxyBindObject.set_pointers_INVOKE(ClassPointer, ptrs, ptrs.Length);
			}
			else
			{
				SetPointer(new_NxRevoluteJoint_INVOKE(doSetFunctionPointers));
			}
		}
		/// <summary>
		/// Being a static field of this class, this table is separate from any base-class table. It
		/// lists the addresses passed through this class's SetPointer.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			// Overwrites any earlier entry for the same address rather than throwing.
			database[ptr] = new WeakReference(this);
		}
		public override void Dispose()
		{
			// Removing the entry before base.Dispose reads the handle while it is still set.
			// Afterward, GetClass no longer returns this wrapper for that address.
			database.Remove(this.ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// new hides the base GetClass, so callers get an NxRevoluteJoint. Zero maps to null, a
		/// listed live wrapper is reused, and any other address gets a fresh wrapper with no
		/// callbacks.
		/// </summary>
		public static new NxRevoluteJoint GetClass(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}
			WeakReference weakref;
			if ((database.TryGetValue(ptr, out weakref)) && (weakref.IsAlive))
			{
				// If the listed wrapper is a subclass instance, that same object comes back, so
				// its overrides stay reachable.
				return (NxRevoluteJoint)weakref.Target;
			}
			return new NxRevoluteJoint(ptr);
		}

		protected override List<IntPtr> CreateFunctionPointers()
		{
			// The base pointers come first, and this method appends fourteen more after them in a
			// fixed order. For example, the loadFromDesc pointer sits right after the last base
			// entry and the getProjectionMode pointer is last. Reordering these lines changes
			// which managed method each native slot reaches.
			List<IntPtr> list = base.CreateFunctionPointers();
			loadFromDesc_0_delegatefield = new loadFromDesc_0_delegate(loadFromDesc_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(loadFromDesc_0_delegatefield));
			saveToDesc_1_delegatefield = new saveToDesc_1_delegate(saveToDesc_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(saveToDesc_1_delegatefield));
			setLimits_2_delegatefield = new setLimits_2_delegate(setLimits_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(setLimits_2_delegatefield));
			getLimits_3_delegatefield = new getLimits_3_delegate(getLimits_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getLimits_3_delegatefield));
			setMotor_4_delegatefield = new setMotor_4_delegate(setMotor_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(setMotor_4_delegatefield));
			getMotor_5_delegatefield = new getMotor_5_delegate(getMotor_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getMotor_5_delegatefield));
			setSpring_6_delegatefield = new setSpring_6_delegate(setSpring_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(setSpring_6_delegatefield));
			getSpring_7_delegatefield = new getSpring_7_delegate(getSpring_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getSpring_7_delegatefield));
			getAngle_8_delegatefield = new getAngle_8_delegate(getAngle_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getAngle_8_delegatefield));
			getVelocity_9_delegatefield = new getVelocity_9_delegate(getVelocity_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getVelocity_9_delegatefield));
			setFlags_10_delegatefield = new setFlags_10_delegate(setFlags_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(setFlags_10_delegatefield));
			getFlags_11_delegatefield = new getFlags_11_delegate(getFlags_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getFlags_11_delegatefield));
			setProjectionMode_12_delegatefield = new setProjectionMode_12_delegate(setProjectionMode_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(setProjectionMode_12_delegatefield));
			getProjectionMode_13_delegatefield = new getProjectionMode_13_delegate(getProjectionMode_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getProjectionMode_13_delegatefield));
			return list;
		}
	}

}
