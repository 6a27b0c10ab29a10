/*
 * Wraps a native height-field shape so managed code can call it, and lets a managed subclass
 * override its methods so that native code calls back into the subclass. Each public method either
 * forwards straight to a PhysX.dll entry point or, on an instance built through the protected
 * constructor by a subclass, refuses with NotSupportedException. For such subclasses the
 * constructor creates the native object in override mode and hands it a table of function
 * pointers. Each pointer leads to a private thunk that turns raw pointers into wrappers and calls
 * the virtual method. A static table maps native pointers to weakly held wrappers so the same
 * native object maps back to one managed instance while it lives.
 */
#pragma warning disable 1591
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace PhysX.NET
{
    public class NxHeightFieldShape : NxShape
    {
		/// <summary>
		/// Shared by every instance: maps each native pointer recorded by SetPointer to its
		/// wrapper. The weak reference lets a wrapper be collected even while its entry remains;
		/// GetClass checks IsAlive before reusing one.
		/// </summary>
		private static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();
		/// <summary>
		/// The delegate fields hold each callback delegate for the life of the object, so the
		/// garbage collector does not reclaim a delegate while native code still holds the function
		/// pointer made from it in CreateFunctionPointers.
		/// </summary>
		private saveToDesc_0_delegate saveToDesc_0_delegatefield;
		private getHeightField_1_delegate getHeightField_1_delegatefield;
		private getHeightScale_2_delegate getHeightScale_2_delegatefield;
		private getRowScale_3_delegate getRowScale_3_delegatefield;
		private getColumnScale_4_delegate getColumnScale_4_delegatefield;
		private setHeightScale_5_delegate setHeightScale_5_delegatefield;
		private setRowScale_6_delegate setRowScale_6_delegatefield;
		private setColumnScale_7_delegate setColumnScale_7_delegatefield;
		private getTriangle_8_delegate getTriangle_8_delegatefield;
		private getTriangle_9_delegate getTriangle_9_delegatefield;
		private getTriangle_10_delegate getTriangle_10_delegatefield;
		private overlapAABBTrianglesDeprecated_11_delegate overlapAABBTrianglesDeprecated_11_delegatefield;
		private overlapAABBTriangles_12_delegate overlapAABBTriangles_12_delegatefield;
		private isShapePointOnHeightField_13_delegate isShapePointOnHeightField_13_delegatefield;
		private getHeightAtShapePoint_14_delegate getHeightAtShapePoint_14_delegatefield;
		private getMaterialAtShapePoint_15_delegate getMaterialAtShapePoint_15_delegatefield;
		private getNormalAtShapePoint_16_delegate getNormalAtShapePoint_16_delegatefield;
		private getSmoothNormalAtShapePoint_17_delegate getSmoothNormalAtShapePoint_17_delegatefield;
		/// <summary>
		/// Every entry point takes the native object first, then call_explicit, which receives the
		/// current doSetFunctionPointers value on each call.
		/// </summary>
		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_saveToDesc"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void NxHeightFieldShape_saveToDesc_INVOKE(HandleRef classPointer, Boolean call_explicit, HandleRef desc);
		

		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_getHeightField"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr NxHeightFieldShape_getHeightField_INVOKE(HandleRef classPointer, Boolean call_explicit);
		

		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_getHeightScale"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern float NxHeightFieldShape_getHeightScale_INVOKE(HandleRef classPointer, Boolean call_explicit);
		

		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_getRowScale"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern float NxHeightFieldShape_getRowScale_INVOKE(HandleRef classPointer, Boolean call_explicit);
		

		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_getColumnScale"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern float NxHeightFieldShape_getColumnScale_INVOKE(HandleRef classPointer, Boolean call_explicit);
		

		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_setHeightScale"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void NxHeightFieldShape_setHeightScale_INVOKE(HandleRef classPointer, Boolean call_explicit, float scale);
		

		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_setRowScale"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void NxHeightFieldShape_setRowScale_INVOKE(HandleRef classPointer, Boolean call_explicit, float scale);
		

		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_setColumnScale"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern void NxHeightFieldShape_setColumnScale_INVOKE(HandleRef classPointer, Boolean call_explicit, float scale);
		

		/// <summary>
		/// The three getTriangle entry points differ only in how many trailing Boolean options they
		/// pass; the flags array is passed as is, with no null substitution.
		/// </summary>
		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_getTriangle"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern UInt32 NxHeightFieldShape_getTriangle_INVOKE(HandleRef classPointer, Boolean call_explicit, HandleRef worldTri, HandleRef edgeTri, UInt32[] flags, UInt32 triangleIndex, Boolean worldSpaceTranslation, Boolean worldSpaceRotation);
		

		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_getTriangle_1"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern UInt32 NxHeightFieldShape_getTriangle_1_INVOKE(HandleRef classPointer, Boolean call_explicit, HandleRef worldTri, HandleRef edgeTri, UInt32[] flags, UInt32 triangleIndex, Boolean worldSpaceTranslation);
		

		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_getTriangle_2"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern UInt32 NxHeightFieldShape_getTriangle_2_INVOKE(HandleRef classPointer, Boolean call_explicit, HandleRef worldTri, HandleRef edgeTri, UInt32[] flags, UInt32 triangleIndex);
		

		/// <summary>
		/// nb is marshaled in and out, so a value written by native code comes back into the
		/// caller's variable; indices is marked In only, so a replaced array reference is not
		/// copied back.
		/// </summary>
		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_overlapAABBTriangles"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Boolean NxHeightFieldShape_overlapAABBTriangles_INVOKE(HandleRef classPointer, Boolean call_explicit, HandleRef bounds, UInt32 flags, [In,Out]ref UInt32 nb, [In]ref UInt32[] indices);
		

		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_overlapAABBTrianglesDeprecated"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Boolean NxHeightFieldShape_overlapAABBTrianglesDeprecated_INVOKE(HandleRef classPointer, Boolean call_explicit, HandleRef bounds, UInt32 flags, [In,Out]ref UInt32 nb, [In]ref UInt32[] indices);
		

		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_overlapAABBTriangles_1"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Boolean NxHeightFieldShape_overlapAABBTriangles_1_INVOKE(HandleRef classPointer, Boolean call_explicit, HandleRef bounds, UInt32 flags, HandleRef callback);
		

		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_isShapePointOnHeightField"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern Boolean NxHeightFieldShape_isShapePointOnHeightField_INVOKE(HandleRef classPointer, Boolean call_explicit, float x, float z);
		

		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_getHeightAtShapePoint"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern float NxHeightFieldShape_getHeightAtShapePoint_INVOKE(HandleRef classPointer, Boolean call_explicit, float x, float z);
		

		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_getMaterialAtShapePoint"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern UInt16 NxHeightFieldShape_getMaterialAtShapePoint_INVOKE(HandleRef classPointer, Boolean call_explicit, float x, float z);
		

		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_getNormalAtShapePoint"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern NxVec3 NxHeightFieldShape_getNormalAtShapePoint_INVOKE(HandleRef classPointer, Boolean call_explicit, float x, float z);
		

		[DllImport("PhysX.dll",EntryPoint = "NxHeightFieldShape_getSmoothNormalAtShapePoint"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern NxVec3 NxHeightFieldShape_getSmoothNormalAtShapePoint_INVOKE(HandleRef classPointer, Boolean call_explicit, float x, float z);
		

		/// <summary>
		/// Wraps an existing native pointer without creating a native object or installing
		/// callbacks; GetClass uses this when no live wrapper is cached.
		/// </summary>
		internal NxHeightFieldShape(IntPtr ptr)
		:  base(ptr)
		{}

		public virtual void saveToDesc(NxHeightFieldShapeDesc desc)
		{
			// An instance built by a managed subclass must override this method. Otherwise a call,
			// including one arriving from native code through the thunk below, throws here instead
			// of reaching the native entry point.
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			// A null desc is sent as the null handle rather than dereferenced.
			NxHeightFieldShape_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, (desc != null) ? desc.ClassPointer : DoxyBindObject.NullRef);
		}
		private delegate void saveToDesc_0_delegate(IntPtr desc);
		/// <summary>
		/// Native-to-managed thunk: turns the raw pointer into a wrapper with GetClass and
		/// dispatches through the virtual method, so a subclass override runs.
		/// </summary>
		void saveToDesc_virtual(IntPtr desc)
		{
			saveToDesc(NxHeightFieldShapeDesc.GetClass(desc));
		}

		public virtual NxHeightField getHeightField()
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			// The returned pointer is mapped through NxHeightField.GetClass, which may return an
			// existing wrapper for the same native object.
			return NxHeightField.GetClass(NxHeightFieldShape_getHeightField_INVOKE(ClassPointer, doSetFunctionPointers));
		}
		private delegate IntPtr getHeightField_1_delegate();
		IntPtr getHeightField_virtual()
		{
			// Reads the handle from the returned wrapper, so an override must return a non-null
			// field.
			return ( getHeightField()).ClassPointer.Handle;
		}

		public virtual float getHeightScale()
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxHeightFieldShape_getHeightScale_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private delegate float getHeightScale_2_delegate();
		float getHeightScale_virtual()
		{
			return  getHeightScale();
		}

		public virtual float getRowScale()
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxHeightFieldShape_getRowScale_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private delegate float getRowScale_3_delegate();
		float getRowScale_virtual()
		{
			return  getRowScale();
		}

		public virtual float getColumnScale()
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxHeightFieldShape_getColumnScale_INVOKE(ClassPointer, doSetFunctionPointers);
		}
		private delegate float getColumnScale_4_delegate();
		float getColumnScale_virtual()
		{
			return  getColumnScale();
		}

		public virtual void setHeightScale(float scale)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			// The scale is passed to native code unchanged; no range check happens on the managed
			// side.
			NxHeightFieldShape_setHeightScale_INVOKE(ClassPointer, doSetFunctionPointers, (System.Single) scale);
		}
		private delegate void setHeightScale_5_delegate(float scale);
		void setHeightScale_virtual(float scale)
		{
			setHeightScale(scale);
		}

		public virtual void setRowScale(float scale)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			NxHeightFieldShape_setRowScale_INVOKE(ClassPointer, doSetFunctionPointers, (System.Single) scale);
		}
		private delegate void setRowScale_6_delegate(float scale);
		void setRowScale_virtual(float scale)
		{
			setRowScale(scale);
		}

		public virtual void setColumnScale(float scale)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			NxHeightFieldShape_setColumnScale_INVOKE(ClassPointer, doSetFunctionPointers, (System.Single) scale);
		}
		private delegate void setColumnScale_7_delegate(float scale);
		void setColumnScale_virtual(float scale)
		{
			setColumnScale(scale);
		}

		/// <summary>
		/// Returns the native result directly; worldTri and edgeTri are sent as null handles when
		/// null.
		/// </summary>
		public virtual UInt32 getTriangle(NxTriangle worldTri, NxTriangle edgeTri, UInt32[] flags, UInt32 triangleIndex, Boolean worldSpaceTranslation, Boolean worldSpaceRotation)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxHeightFieldShape_getTriangle_INVOKE(ClassPointer, doSetFunctionPointers, (worldTri != null) ? worldTri.ClassPointer : DoxyBindObject.NullRef, (edgeTri != null) ? edgeTri.ClassPointer : DoxyBindObject.NullRef, flags, (System.UInt32) triangleIndex, (System.Boolean) worldSpaceTranslation, (System.Boolean) worldSpaceRotation);
		}
		private delegate UInt32 getTriangle_8_delegate(IntPtr worldTri, IntPtr edgeTri, UInt32[] flags, UInt32 triangleIndex, Boolean worldSpaceTranslation, Boolean worldSpaceRotation);
		/// <summary>
		/// This thunk and the two below share one name as overloads; each delegate field in
		/// CreateFunctionPointers binds the overload whose parameter list matches its delegate
		/// type.
		/// </summary>
		UInt32 getTriangle_virtual(IntPtr worldTri, IntPtr edgeTri, UInt32[] flags, UInt32 triangleIndex, Boolean worldSpaceTranslation, Boolean worldSpaceRotation)
		{
			return getTriangle(NxTriangle.GetClass(worldTri), NxTriangle.GetClass(edgeTri), flags, triangleIndex, worldSpaceTranslation, worldSpaceRotation);
		}

		public virtual UInt32 getTriangle(NxTriangle worldTri, NxTriangle edgeTri, UInt32[] flags, UInt32 triangleIndex, Boolean worldSpaceTranslation)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxHeightFieldShape_getTriangle_1_INVOKE(ClassPointer, doSetFunctionPointers, (worldTri != null) ? worldTri.ClassPointer : DoxyBindObject.NullRef, (edgeTri != null) ? edgeTri.ClassPointer : DoxyBindObject.NullRef, flags, (System.UInt32) triangleIndex, (System.Boolean) worldSpaceTranslation);
		}
		private delegate UInt32 getTriangle_9_delegate(IntPtr worldTri, IntPtr edgeTri, UInt32[] flags, UInt32 triangleIndex, Boolean worldSpaceTranslation);
		UInt32 getTriangle_virtual(IntPtr worldTri, IntPtr edgeTri, UInt32[] flags, UInt32 triangleIndex, Boolean worldSpaceTranslation)
		{
			return getTriangle(NxTriangle.GetClass(worldTri), NxTriangle.GetClass(edgeTri), flags, triangleIndex, worldSpaceTranslation);
		}

		public virtual UInt32 getTriangle(NxTriangle worldTri, NxTriangle edgeTri, UInt32[] flags, UInt32 triangleIndex)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxHeightFieldShape_getTriangle_2_INVOKE(ClassPointer, doSetFunctionPointers, (worldTri != null) ? worldTri.ClassPointer : DoxyBindObject.NullRef, (edgeTri != null) ? edgeTri.ClassPointer : DoxyBindObject.NullRef, flags, (System.UInt32) triangleIndex);
		}
		private delegate UInt32 getTriangle_10_delegate(IntPtr worldTri, IntPtr edgeTri, UInt32[] flags, UInt32 triangleIndex);
		UInt32 getTriangle_virtual(IntPtr worldTri, IntPtr edgeTri, UInt32[] flags, UInt32 triangleIndex)
		{
			return getTriangle(NxTriangle.GetClass(worldTri), NxTriangle.GetClass(edgeTri), flags, triangleIndex);
		}

		/// <summary>
		/// Not virtual and has no callback slot, so it never throws for subclass instances and
		/// always forwards to native code, passing doSetFunctionPointers as call_explicit.
		/// </summary>
		public Boolean overlapAABBTriangles(NxBounds3 bounds, UInt32 flags, ref UInt32 nb, ref UInt32[] indices)
		{
			return NxHeightFieldShape_overlapAABBTriangles_INVOKE(ClassPointer, doSetFunctionPointers, (bounds != null) ? bounds.ClassPointer : DoxyBindObject.NullRef, (System.UInt32) flags, ref nb, ref indices);
		}

		public virtual Boolean overlapAABBTrianglesDeprecated(NxBounds3 bounds, UInt32 flags, ref UInt32 nb, ref UInt32[] indices)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxHeightFieldShape_overlapAABBTrianglesDeprecated_INVOKE(ClassPointer, doSetFunctionPointers, (bounds != null) ? bounds.ClassPointer : DoxyBindObject.NullRef, (System.UInt32) flags, ref nb, ref indices);
		}
		private delegate Boolean overlapAABBTrianglesDeprecated_11_delegate(IntPtr bounds, UInt32 flags, [In,Out]ref UInt32 nb, [In]ref UInt32[] indices);
		/// <summary>
		/// Passes nb and indices by reference so values set by an override reach the marshaled
		/// parameters.
		/// </summary>
		Boolean overlapAABBTrianglesDeprecated_virtual(IntPtr bounds, UInt32 flags, [In,Out]ref UInt32 nb, [In]ref UInt32[] indices)
		{
			return overlapAABBTrianglesDeprecated(NxBounds3.GetClass(bounds), flags, ref nb, ref indices);
		}

		public virtual Boolean overlapAABBTriangles(NxBounds3 bounds, UInt32 flags, NxUserEntityReport callback)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			// The callback object is passed by its native pointer; a null callback is sent as the
			// null handle.
			return NxHeightFieldShape_overlapAABBTriangles_1_INVOKE(ClassPointer, doSetFunctionPointers, (bounds != null) ? bounds.ClassPointer : DoxyBindObject.NullRef, (System.UInt32) flags, (callback != null) ? callback.ClassPointer : DoxyBindObject.NullRef);
		}
		private delegate Boolean overlapAABBTriangles_12_delegate(IntPtr bounds, UInt32 flags, IntPtr callback);
		Boolean overlapAABBTriangles_virtual(IntPtr bounds, UInt32 flags, IntPtr callback)
		{
			return overlapAABBTriangles(NxBounds3.GetClass(bounds), flags, NxUserEntityReport.GetClass(callback));
		}

		/// <summary>
		/// Takes only x and z and forwards them unchanged; no third coordinate is involved.
		/// </summary>
		public virtual Boolean isShapePointOnHeightField(float x, float z)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxHeightFieldShape_isShapePointOnHeightField_INVOKE(ClassPointer, doSetFunctionPointers, (System.Single) x, (System.Single) z);
		}
		private delegate Boolean isShapePointOnHeightField_13_delegate(float x, float z);
		Boolean isShapePointOnHeightField_virtual(float x, float z)
		{
			return  isShapePointOnHeightField(x, z);
		}

		public virtual float getHeightAtShapePoint(float x, float z)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxHeightFieldShape_getHeightAtShapePoint_INVOKE(ClassPointer, doSetFunctionPointers, (System.Single) x, (System.Single) z);
		}
		private delegate float getHeightAtShapePoint_14_delegate(float x, float z);
		float getHeightAtShapePoint_virtual(float x, float z)
		{
			return  getHeightAtShapePoint(x, z);
		}

		/// <summary>
		/// The material comes back as a 16-bit value straight from native code.
		/// </summary>
		public virtual UInt16 getMaterialAtShapePoint(float x, float z)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxHeightFieldShape_getMaterialAtShapePoint_INVOKE(ClassPointer, doSetFunctionPointers, (System.Single) x, (System.Single) z);
		}
		private delegate UInt16 getMaterialAtShapePoint_15_delegate(float x, float z);
		UInt16 getMaterialAtShapePoint_virtual(float x, float z)
		{
			return  getMaterialAtShapePoint(x, z);
		}

		public virtual NxVec3 getNormalAtShapePoint(float x, float z)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxHeightFieldShape_getNormalAtShapePoint_INVOKE(ClassPointer, doSetFunctionPointers, (System.Single) x, (System.Single) z);
		}
		private delegate NxVec3 getNormalAtShapePoint_16_delegate(float x, float z);
		NxVec3 getNormalAtShapePoint_virtual(float x, float z)
		{
			return  getNormalAtShapePoint(x, z);
		}

		/// <summary>
		/// Same inputs as getNormalAtShapePoint but calls a separate native entry point.
		/// </summary>
		public virtual NxVec3 getSmoothNormalAtShapePoint(float x, float z)
		{
			if (doSetFunctionPointers)
				throw new NotSupportedException("Cannot call abstract base member");
			return NxHeightFieldShape_getSmoothNormalAtShapePoint_INVOKE(ClassPointer, doSetFunctionPointers, (System.Single) x, (System.Single) z);
		}
		private delegate NxVec3 getSmoothNormalAtShapePoint_17_delegate(float x, float z);
		NxVec3 getSmoothNormalAtShapePoint_virtual(float x, float z)
		{
			return  getSmoothNormalAtShapePoint(x, z);
		}

		/// <summary>
		/// do_override tells the native constructor whether the new object will receive managed
		/// function pointers.
		/// </summary>
		[DllImport("PhysX.dll",EntryPoint = "new_NxHeightFieldShape"),System.Security.SuppressUnmanagedCodeSecurity]
		private static extern IntPtr new_NxHeightFieldShape_INVOKE(Boolean do_override);

		/// <summary>
		/// For subclasses only. Passes a zero pointer to the base and creates the native object
		/// afterwards, because the override flag must be set before the native call.
		/// </summary>
		protected NxHeightFieldShape()
		:  base(IntPtr.Zero)
		{
			// Puts this instance back on the finalization queue, so its finalizer can run even if
			// finalization was suppressed earlier during construction.
			GC.ReRegisterForFinalize(this);
			// Compares the exact runtime type: a subclass such as MyShape : NxHeightFieldShape
			// takes the override branch, while the class itself does not.
			if (GetType() != typeof(global::PhysX.NET.NxHeightFieldShape))
			{
				doSetFunctionPointers = true;
				// SetPointer runs first so ClassPointer is valid when the function pointers are
				// installed on the next lines.
				SetPointer(new_NxHeightFieldShape_INVOKE(doSetFunctionPointers));
				// The array order is the slot order that set_pointers receives, so the list built
				// by CreateFunctionPointers decides which native slot reaches which thunk.
				IntPtr[] functionPointers = this.CreateFunctionPointers().ToArray();
				DoxyBindObject.set_pointers_INVOKE(ClassPointer, functionPointers, functionPointers.Length);
			}
			else
			{
				// Creates a plain native object with the current doSetFunctionPointers value and
				// installs no callbacks.
				SetPointer(new_NxHeightFieldShape_INVOKE(doSetFunctionPointers));
			}
		}
		
		/// <summary>
		/// Also records the pointer in the shared table. Indexer assignment replaces an existing
		/// entry, so a reused pointer maps to the newest wrapper.
		/// </summary>
		protected override void SetPointer(IntPtr ptr)
		{
			base.SetPointer(ptr);
			database[ptr] = new WeakReference(this);
		}
		
		public override void Dispose()
		{
			// Removes the table entry keyed by the current handle before base disposal runs, so
			// the key is read before the base releases anything.
			database.Remove(ClassPointer.Handle);
			base.Dispose();
		}

		/// <summary>
		/// Returns null for a zero pointer and the cached wrapper when its target is alive.
		/// Otherwise it returns a fresh wrapper over the same pointer, which has no override
		/// callbacks.
		/// </summary>
		public new static NxHeightFieldShape GetClass(IntPtr ptr)
		{
			if (ptr == IntPtr.Zero)
				return null;
			WeakReference reference;
			// An entry whose wrapper was collected is treated as missing and falls through to
			// creating a new wrapper.
			if (database.TryGetValue(ptr, out reference) && reference.IsAlive)
				return (NxHeightFieldShape)reference.Target;
			return new NxHeightFieldShape(ptr);
		}
		/// <summary>
		/// Appends 18 pointers after the base class's list, in the order given by the index in each
		/// field name, 0 through 17. Inserting or reordering entries shifts every later slot.
		/// </summary>
		protected override List<IntPtr> CreateFunctionPointers()
		{
			List<IntPtr> list = base.CreateFunctionPointers();
			// Each delegate is stored in its field before its pointer is taken, so the field keeps
			// it reachable for as long as this object lives.
			saveToDesc_0_delegatefield = new saveToDesc_0_delegate(this.saveToDesc_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(saveToDesc_0_delegatefield));
			getHeightField_1_delegatefield = new getHeightField_1_delegate(this.getHeightField_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getHeightField_1_delegatefield));
			getHeightScale_2_delegatefield = new getHeightScale_2_delegate(this.getHeightScale_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getHeightScale_2_delegatefield));
			getRowScale_3_delegatefield = new getRowScale_3_delegate(this.getRowScale_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getRowScale_3_delegatefield));
			getColumnScale_4_delegatefield = new getColumnScale_4_delegate(this.getColumnScale_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getColumnScale_4_delegatefield));
			setHeightScale_5_delegatefield = new setHeightScale_5_delegate(this.setHeightScale_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(setHeightScale_5_delegatefield));
			setRowScale_6_delegatefield = new setRowScale_6_delegate(this.setRowScale_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(setRowScale_6_delegatefield));
			setColumnScale_7_delegatefield = new setColumnScale_7_delegate(this.setColumnScale_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(setColumnScale_7_delegatefield));
			// The three getTriangle delegates bind the three getTriangle_virtual overloads by
			// their parameter lists: six, five and four parameters after the object.
			getTriangle_8_delegatefield = new getTriangle_8_delegate(this.getTriangle_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getTriangle_8_delegatefield));
			getTriangle_9_delegatefield = new getTriangle_9_delegate(this.getTriangle_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getTriangle_9_delegatefield));
			getTriangle_10_delegatefield = new getTriangle_10_delegate(this.getTriangle_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getTriangle_10_delegatefield));
			overlapAABBTrianglesDeprecated_11_delegatefield = new overlapAABBTrianglesDeprecated_11_delegate(this.overlapAABBTrianglesDeprecated_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(overlapAABBTrianglesDeprecated_11_delegatefield));
			overlapAABBTriangles_12_delegatefield = new overlapAABBTriangles_12_delegate(this.overlapAABBTriangles_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(overlapAABBTriangles_12_delegatefield));
			isShapePointOnHeightField_13_delegatefield = new isShapePointOnHeightField_13_delegate(this.isShapePointOnHeightField_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(isShapePointOnHeightField_13_delegatefield));
			getHeightAtShapePoint_14_delegatefield = new getHeightAtShapePoint_14_delegate(this.getHeightAtShapePoint_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getHeightAtShapePoint_14_delegatefield));
			getMaterialAtShapePoint_15_delegatefield = new getMaterialAtShapePoint_15_delegate(this.getMaterialAtShapePoint_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getMaterialAtShapePoint_15_delegatefield));
			getNormalAtShapePoint_16_delegatefield = new getNormalAtShapePoint_16_delegate(this.getNormalAtShapePoint_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getNormalAtShapePoint_16_delegatefield));
			getSmoothNormalAtShapePoint_17_delegatefield = new getSmoothNormalAtShapePoint_17_delegate(this.getSmoothNormalAtShapePoint_virtual);
			list.Add(Marshal.GetFunctionPointerForDelegate(getSmoothNormalAtShapePoint_17_delegatefield));
			// The caller converts this list to an array and passes its length to set_pointers, so
			// the count sent covers both base and derived entries.
			return list;
		}
    };
};
#pragma warning restore 1591
