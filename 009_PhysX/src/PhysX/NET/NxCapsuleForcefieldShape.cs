/*
 * Wraps a native capsule force field shape and lets managed subclasses override its radius,
 * height, dimensions and descriptor-saving operations. When a subclass is constructed, the
 * protected constructor sets doSetFunctionPointers and creates the native object in override mode.
 * It then hands native code a table of function pointers built by CreateFunctionPointers. Native
 * calls through that table land in the private *_virtual methods, which dispatch to the public
 * virtual methods and so reach the subclass overrides. On wrappers in override mode the base
 * versions of those public methods throw, so a subclass must override each one that can be called,
 * and a static weak-reference map ties native addresses to wrappers for GetClass.
 */
namespace PhysX.NET
{
	using System;
	using System.Runtime.InteropServices;
	using System.Security;
	using System.Collections.Generic;


	public class NxCapsuleForceFieldShape : NxForceFieldShape
	{
		/// <summary>
		/// Throws NotSupportedException on wrappers built in override mode when this method is not
		/// overridden; when the native call is reached, the flag passed as call_explicit is false.
		/// </summary>
		public virtual void setDimensions (float radius, float height)
		{
			if (doSetFunctionPointers)
			{
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxCapsuleForceFieldShape_setDimensions_INVOKE(ClassPointer, doSetFunctionPointers, radius, height);
		}

		/// <summary>
		/// Callback target for native code; the virtual call here reaches the subclass override of
		/// setDimensions.
		/// </summary>
		private void setDimensions_virtual (float radius, float height)
		{
			setDimensions(radius, height);
		}

		private delegate void setDimensions_0_delegate (float radius, float height);

		/// <summary>
		/// Held in a field so the delegate stays reachable as long as the wrapper does, which keeps
		/// the function pointer given to native code valid.
		/// </summary>
		setDimensions_0_delegate setDimensions_0_delegatefield;

		[DllImport("PhysX.dll", EntryPoint = "NxCapsuleForceFieldShape_setDimensions")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern void NxCapsuleForceFieldShape_setDimensions_INVOKE (HandleRef  classPointer, bool call_explicit, float radius, float height);

		public virtual void setRadius (float radius)
		{
			if (doSetFunctionPointers)
			{
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxCapsuleForceFieldShape_setRadius_INVOKE(ClassPointer, doSetFunctionPointers, radius);
		}

		private void setRadius_virtual (float radius)
		{
			setRadius(radius);
		}

		private delegate void setRadius_1_delegate (float radius);

		setRadius_1_delegate setRadius_1_delegatefield;

		[DllImport("PhysX.dll", EntryPoint = "NxCapsuleForceFieldShape_setRadius")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern void NxCapsuleForceFieldShape_setRadius_INVOKE (HandleRef  classPointer, bool call_explicit, float radius);

		public virtual float getRadius ()
		{
			if (doSetFunctionPointers)
			{
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxCapsuleForceFieldShape_getRadius_INVOKE(ClassPointer, doSetFunctionPointers);
		}

		private float getRadius_virtual ()
		{
			return getRadius();
		}

		private delegate float getRadius_2_delegate ();

		getRadius_2_delegate getRadius_2_delegatefield;

		[DllImport("PhysX.dll", EntryPoint = "NxCapsuleForceFieldShape_getRadius")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern float NxCapsuleForceFieldShape_getRadius_INVOKE (HandleRef  classPointer, bool call_explicit);

		public virtual void setHeight (float height)
		{
			if (doSetFunctionPointers)
			{
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			NxCapsuleForceFieldShape_setHeight_INVOKE(ClassPointer, doSetFunctionPointers, height);
		}

		private void setHeight_virtual (float height)
		{
			setHeight(height);
		}

		private delegate void setHeight_3_delegate (float height);

		setHeight_3_delegate setHeight_3_delegatefield;

		[DllImport("PhysX.dll", EntryPoint = "NxCapsuleForceFieldShape_setHeight")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern void NxCapsuleForceFieldShape_setHeight_INVOKE (HandleRef  classPointer, bool call_explicit, float height);

		public virtual float getHeight ()
		{
			if (doSetFunctionPointers)
			{
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			return NxCapsuleForceFieldShape_getHeight_INVOKE(ClassPointer, doSetFunctionPointers);
		}

		private float getHeight_virtual ()
		{
			return getHeight();
		}

		private delegate float getHeight_4_delegate ();

		getHeight_4_delegate getHeight_4_delegatefield;

		[DllImport("PhysX.dll", EntryPoint = "NxCapsuleForceFieldShape_getHeight")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern float NxCapsuleForceFieldShape_getHeight_INVOKE (HandleRef  classPointer, bool call_explicit);

		public virtual void saveToDesc (NxCapsuleForceFieldShapeDesc desc)
		{
			if (doSetFunctionPointers)
			{
				throw new System.NotSupportedException("Cannot call abstract base member");
			}
			// A null desc is sent as DoxyBindObject.NullRef.
			NxCapsuleForceFieldShape_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, (desc != null) ? desc.ClassPointer : DoxyBindObject.NullRef);
		}

		private void saveToDesc_virtual (IntPtr desc)
		{
			// Turns the raw descriptor pointer from native code into a managed wrapper through
			// NxCapsuleForceFieldShapeDesc.GetClass before calling the override.
			saveToDesc((NxCapsuleForceFieldShapeDesc.GetClass(desc)));
		}

		private delegate void saveToDesc_5_delegate (IntPtr desc);

		saveToDesc_5_delegate saveToDesc_5_delegatefield;

		[DllImport("PhysX.dll", EntryPoint = "NxCapsuleForceFieldShape_saveToDesc")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern void NxCapsuleForceFieldShape_saveToDesc_INVOKE (HandleRef  classPointer, bool call_explicit, HandleRef  desc);

		/// <summary>
		/// Wraps an existing native object without allocating one or installing callbacks; GetClass
		/// uses this constructor.
		/// </summary>
		internal NxCapsuleForceFieldShape (IntPtr ptr) : base(ptr)
		{

		}

		[DllImport("PhysX.dll", EntryPoint = "new_NxCapsuleForceFieldShape")]
		[SuppressUnmanagedCodeSecurity()]
		private static extern IntPtr new_NxCapsuleForceFieldShape_INVOKE (bool do_override);
		/// <summary>
		/// The base receives a zero pointer, and the native object is created afterwards, because
		/// the choice between override mode and plain mode depends on GetType().
		/// </summary>
		protected NxCapsuleForceFieldShape () : base(IntPtr.Zero)
		{
			System.GC.ReRegisterForFinalize(this);
			// In a subclass, the flag must be set before the native constructor receives it as
			// do_override. The pointer must also be set before the table is sent, since
			// set_pointers_INVOKE is given ClassPointer.
			if (GetType() != typeof(NxCapsuleForceFieldShape))
			{
				doSetFunctionPointers = true;
				SetPointer(new_NxCapsuleForceFieldShape_INVOKE(doSetFunctionPointers));
				{
					// The array holds the base class's pointers followed by this class's six, in
					// the order they are added.
					IntPtr[] temporaryArray = CreateFunctionPointers().ToArray();
					DoxyBindObject.set_pointers_INVOKE(ClassPointer, temporaryArray, temporaryArray.Length);
				}
			}
			else
			{
				// Plain mode leaves the flag unchanged and installs no callbacks.
				SetPointer(new_NxCapsuleForceFieldShape_INVOKE(doSetFunctionPointers));
			}
		}
		protected override void SetPointer (IntPtr ptr)
		{
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}

		/// <summary>
		///	<para>
		/// Dispose of the memory allocated by the constructor.
		/// You can use this to force the de-allocation of the memory.
		/// DO NOT USE THIS OBJECT AFTER CALLING THIS METHOD.
		///				</para>
		/// </summary>
		public override void Dispose ()
		{
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// new hides the base class's GetClass, and the lookup uses only this class's own map.
		/// </summary>
		public new static NxCapsuleForceFieldShape GetClass (IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
			{
				return null;
			}
			WeakReference weakReference;
			if (database.TryGetValue(ptr, out weakReference))
			{
				if (weakReference.IsAlive)
				{
					return (NxCapsuleForceFieldShape)weakReference.Target;
				}
			}
			return new NxCapsuleForceFieldShape(ptr);
		}

		protected override System.Collections.Generic.List<IntPtr> CreateFunctionPointers()
		{
			// Appends six callbacks after the base entries, storing each delegate in its field
			// before taking its pointer; the order of the adds fixes each callback's slot in the
			// table.
			System.Collections.Generic.List<IntPtr> list = base.CreateFunctionPointers();
			setDimensions_0_delegatefield = setDimensions_virtual;
			list.Add(Marshal.GetFunctionPointerForDelegate(setDimensions_0_delegatefield));
			setRadius_1_delegatefield = setRadius_virtual;
			list.Add(Marshal.GetFunctionPointerForDelegate(setRadius_1_delegatefield));
			getRadius_2_delegatefield = getRadius_virtual;
			list.Add(Marshal.GetFunctionPointerForDelegate(getRadius_2_delegatefield));
			setHeight_3_delegatefield = setHeight_virtual;
			list.Add(Marshal.GetFunctionPointerForDelegate(setHeight_3_delegatefield));
			getHeight_4_delegatefield = getHeight_virtual;
			list.Add(Marshal.GetFunctionPointerForDelegate(getHeight_4_delegatefield));
			saveToDesc_5_delegatefield = saveToDesc_virtual;
			list.Add(Marshal.GetFunctionPointerForDelegate(saveToDesc_5_delegatefield));
			return list;
		}

		/// <summary>
		/// Maps native addresses to weakly held wrappers of this class, separate from any map kept
		/// by the base class.
		/// </summary>
		static System.Collections.Generic.Dictionary<IntPtr, WeakReference> database  = new Dictionary<IntPtr, WeakReference>();
	}
}
