/*
 * Exposes a native height field object to managed code: each public method forwards to an export
 * of PhysX.dll through the native pointer held in ClassPointer and returns the native result
 * unchanged. A managed subclass can instead act as the implementation. Its constructor asks for an
 * overridable native object and hands over function pointers built from the private *_virtual
 * methods, which the native side calls back and which dispatch to the subclass overrides. A static
 * table keyed by native pointer is filled by SetPointer and emptied by Dispose. GetClass uses it
 * to return the existing live wrapper for a pointer instead of building a second one.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace PhysX.NET
{
   public class NxHeightField : DoxyBindObject
   {
        #region attach

      /// <summary>
      /// Wraps a native pointer that already exists, as GetClass does for pointers with no live
      /// entry; no native object is created, and doSetFunctionPointers is not touched, so the
      /// public methods forward to native code.
      /// </summary>
      internal NxHeightField(IntPtr ptr) : base(ptr) {}

        #endregion

#region public members
 
      /// <summary>
      /// In a subclass built through the protected constructor, doSetFunctionPointers is true, so
      /// reaching this base body means the subclass did not override the method, and the call
      /// throws. Otherwise a null desc is sent as NullRef and the bool comes straight from the
      /// native export.
      /// </summary>
      public virtual  bool  saveToDesc( NxHeightFieldDesc desc)
      {
        if(this.doSetFunctionPointers)
        {
      throw new System.NotSupportedException("Cannot call abstract base member");
        }
        // call_explicit is false on every call that gets here, because the true case has already
        // thrown.
        return NxHeightField_saveToDesc_INVOKE(ClassPointer, doSetFunctionPointers, desc != null ? desc.ClassPointer : NullRef);

      }
      
      /// <summary>
      /// Target of a native callback: the raw desc pointer becomes its managed wrapper through
      /// NxHeightFieldDesc.GetClass, then the virtual call reaches the subclass override.
      /// </summary>
      private  bool  saveToDesc_virtual(IntPtr  desc)
      {
        return saveToDesc(NxHeightFieldDesc.GetClass(desc));

      }
      /// <summary>
      /// Same pattern as saveToDesc: throws in an overriding subclass, otherwise passes desc, or
      /// NullRef for null, to the native export.
      /// </summary>
      public virtual  bool  loadFromDesc( NxHeightFieldDesc desc)
      {
        if(this.doSetFunctionPointers)
        {
      throw new System.NotSupportedException("Cannot call abstract base member");
        }
        return NxHeightField_loadFromDesc_INVOKE(ClassPointer, doSetFunctionPointers, desc != null ? desc.ClassPointer : NullRef);

      }
      
      private  bool  loadFromDesc_virtual(IntPtr  desc)
      {
        // The desc pointer from native code is wrapped the same way as in saveToDesc_virtual
        // before the override sees it.
        return loadFromDesc(NxHeightFieldDesc.GetClass(desc));

      }
      /// <summary>
      /// destBuffer and destBufferSize go to the native export untouched; the caller owns the
      /// buffer and must give its true size, since nothing here checks either value. The returned
      /// count comes from native code as is.
      /// </summary>
      public virtual  uint  saveCells( IntPtr destBuffer, uint destBufferSize)
      {
        if(this.doSetFunctionPointers)
        {
      throw new System.NotSupportedException("Cannot call abstract base member");
        }
        return NxHeightField_saveCells_INVOKE(ClassPointer, doSetFunctionPointers, destBuffer, destBufferSize);

      }
      
      /// <summary>
      /// Unlike the desc callbacks, the buffer pointer is handed to the override raw, with no
      /// wrapper.
      /// </summary>
      private  uint  saveCells_virtual( IntPtr destBuffer, uint destBufferSize)
      {
        return saveCells(destBuffer, destBufferSize);

      }
      /// <summary>
      /// This getter and every one below it follow one rule: throw when doSetFunctionPointers is
      /// true, otherwise return the native value unchanged.
      /// </summary>
      public virtual  uint  getNbRows()
      {
        if(this.doSetFunctionPointers)
        {
      throw new System.NotSupportedException("Cannot call abstract base member");
        }
        return NxHeightField_getNbRows_INVOKE(ClassPointer, doSetFunctionPointers);

      }
      
      /// <summary>
      /// The *_virtual getters take no arguments, so they only redirect the native callback to the
      /// overridable public method.
      /// </summary>
      private  uint  getNbRows_virtual()
      {
        return getNbRows();

      }
      public virtual  uint  getNbColumns()
      {
        if(this.doSetFunctionPointers)
        {
      throw new System.NotSupportedException("Cannot call abstract base member");
        }
        return NxHeightField_getNbColumns_INVOKE(ClassPointer, doSetFunctionPointers);

      }
      
      private  uint  getNbColumns_virtual()
      {
        return getNbColumns();

      }
      public virtual  NxHeightFieldFormat  getFormat()
      {
        if(this.doSetFunctionPointers)
        {
      throw new System.NotSupportedException("Cannot call abstract base member");
        }
        return NxHeightField_getFormat_INVOKE(ClassPointer, doSetFunctionPointers);

      }
      
      private  NxHeightFieldFormat  getFormat_virtual()
      {
        return getFormat();

      }
      public virtual  uint  getSampleStride()
      {
        if(this.doSetFunctionPointers)
        {
      throw new System.NotSupportedException("Cannot call abstract base member");
        }
        return NxHeightField_getSampleStride_INVOKE(ClassPointer, doSetFunctionPointers);

      }
      
      private  uint  getSampleStride_virtual()
      {
        return getSampleStride();

      }
      public virtual  float  getVerticalExtent()
      {
        if(this.doSetFunctionPointers)
        {
      throw new System.NotSupportedException("Cannot call abstract base member");
        }
        return NxHeightField_getVerticalExtent_INVOKE(ClassPointer, doSetFunctionPointers);

      }
      
      private  float  getVerticalExtent_virtual()
      {
        return getVerticalExtent();

      }
      public virtual  float  getThickness()
      {
        if(this.doSetFunctionPointers)
        {
      throw new System.NotSupportedException("Cannot call abstract base member");
        }
        return NxHeightField_getThickness_INVOKE(ClassPointer, doSetFunctionPointers);

      }
      
      private  float  getThickness_virtual()
      {
        return getThickness();

      }
      public virtual  float  getConvexEdgeThreshold()
      {
        if(this.doSetFunctionPointers)
        {
      throw new System.NotSupportedException("Cannot call abstract base member");
        }
        return NxHeightField_getConvexEdgeThreshold_INVOKE(ClassPointer, doSetFunctionPointers);

      }
      
      private  float  getConvexEdgeThreshold_virtual()
      {
        return getConvexEdgeThreshold();

      }
      public virtual  uint  getFlags()
      {
        if(this.doSetFunctionPointers)
        {
      throw new System.NotSupportedException("Cannot call abstract base member");
        }
        return NxHeightField_getFlags_INVOKE(ClassPointer, doSetFunctionPointers);

      }
      
      private  uint  getFlags_virtual()
      {
        return getFlags();

      }
      /// <summary>
      /// x and z reach the native export exactly as given; no range or NaN check is made here.
      /// </summary>
      public virtual  float  getHeight( float x, float z)
      {
        if(this.doSetFunctionPointers)
        {
      throw new System.NotSupportedException("Cannot call abstract base member");
        }
        return NxHeightField_getHeight_INVOKE(ClassPointer, doSetFunctionPointers, x, z);

      }
      
      private  float  getHeight_virtual( float x, float z)
      {
        return getHeight(x, z);

      }
      /// <summary>
      /// The returned address is native memory and is not wrapped or marshalled; reading it is left
      /// to the caller.
      /// </summary>
      public virtual  IntPtr  getCells()
      {
        if(this.doSetFunctionPointers)
        {
      throw new System.NotSupportedException("Cannot call abstract base member");
        }
        return NxHeightField_getCells_INVOKE(ClassPointer, doSetFunctionPointers);

      }
      
      private  IntPtr  getCells_virtual()
      {
        return getCells();

      }
      /// <summary>
      /// The count is whatever the native object reports; this wrapper neither raises nor lowers
      /// it.
      /// </summary>
      public virtual  uint  getReferenceCount()
      {
        if(this.doSetFunctionPointers)
        {
      throw new System.NotSupportedException("Cannot call abstract base member");
        }
        return NxHeightField_getReferenceCount_INVOKE(ClassPointer, doSetFunctionPointers);

      }
      
      private  uint  getReferenceCount_virtual()
      {
        return getReferenceCount();

      }
#endregion
#region virtual methods

   /// <summary>
   /// Each field keeps its delegate reachable for as long as this wrapper lives. A pointer from
   /// Marshal.GetFunctionPointerForDelegate does not keep its delegate alive, so a delegate held
   /// only in a local could be collected while native code still calls through it.
   /// </summary>
   private saveToDesc_0_delegate saveToDesc_0_delegatefield;
    private loadFromDesc_1_delegate loadFromDesc_1_delegatefield;
    private saveCells_2_delegate saveCells_2_delegatefield;
    private getNbRows_3_delegate getNbRows_3_delegatefield;
    private getNbColumns_4_delegate getNbColumns_4_delegatefield;
    private getFormat_5_delegate getFormat_5_delegatefield;
    private getSampleStride_6_delegate getSampleStride_6_delegatefield;
    private getVerticalExtent_7_delegate getVerticalExtent_7_delegatefield;
    private getThickness_8_delegate getThickness_8_delegatefield;
    private getConvexEdgeThreshold_9_delegate getConvexEdgeThreshold_9_delegatefield;
    private getFlags_10_delegate getFlags_10_delegatefield;
    private getHeight_11_delegate getHeight_11_delegatefield;
    private getCells_12_delegate getCells_12_delegatefield;
    private getReferenceCount_13_delegate getReferenceCount_13_delegatefield;

    /// <summary>
    /// Each signature must match the native slot it fills; the number in the name is the order in
    /// which CreateFunctionPointers adds it after the base pointers.
    /// </summary>
    private delegate bool saveToDesc_0_delegate( IntPtr desc);

    private delegate bool loadFromDesc_1_delegate( IntPtr desc);

    private delegate uint saveCells_2_delegate( IntPtr destBuffer, uint destBufferSize);

    private delegate uint getNbRows_3_delegate();

    private delegate uint getNbColumns_4_delegate();

    private delegate NxHeightFieldFormat getFormat_5_delegate();

    private delegate uint getSampleStride_6_delegate();

    private delegate float getVerticalExtent_7_delegate();

    private delegate float getThickness_8_delegate();

    private delegate float getConvexEdgeThreshold_9_delegate();

    private delegate uint getFlags_10_delegate();

    private delegate float getHeight_11_delegate( float x, float z);

    private delegate IntPtr getCells_12_delegate();

    private delegate uint getReferenceCount_13_delegate();

#endregion

#region" method redirection "

        /// <summary>
        /// Every export takes the native object as a HandleRef plus call_explicit, which the public
        /// wrappers fill from doSetFunctionPointers.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "NxHeightField_saveToDesc")]
      [System.Security.SuppressUnmanagedCodeSecurity]
      private static extern bool NxHeightField_saveToDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);

        [DllImport("PhysX.dll", EntryPoint = "NxHeightField_loadFromDesc")]
      [System.Security.SuppressUnmanagedCodeSecurity]
      private static extern bool NxHeightField_loadFromDesc_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef desc);

        [DllImport("PhysX.dll", EntryPoint = "NxHeightField_saveCells")]
      [System.Security.SuppressUnmanagedCodeSecurity]
      private static extern uint NxHeightField_saveCells_INVOKE(HandleRef classPointer, bool call_explicit, IntPtr destBuffer, uint destBufferSize);

        [DllImport("PhysX.dll", EntryPoint = "NxHeightField_getNbRows")]
      [System.Security.SuppressUnmanagedCodeSecurity]
      private static extern uint NxHeightField_getNbRows_INVOKE(HandleRef classPointer, bool call_explicit);

        [DllImport("PhysX.dll", EntryPoint = "NxHeightField_getNbColumns")]
      [System.Security.SuppressUnmanagedCodeSecurity]
      private static extern uint NxHeightField_getNbColumns_INVOKE(HandleRef classPointer, bool call_explicit);

        [DllImport("PhysX.dll", EntryPoint = "NxHeightField_getFormat")]
      [System.Security.SuppressUnmanagedCodeSecurity]
      private static extern NxHeightFieldFormat NxHeightField_getFormat_INVOKE(HandleRef classPointer, bool call_explicit);

        [DllImport("PhysX.dll", EntryPoint = "NxHeightField_getSampleStride")]
      [System.Security.SuppressUnmanagedCodeSecurity]
      private static extern uint NxHeightField_getSampleStride_INVOKE(HandleRef classPointer, bool call_explicit);

        [DllImport("PhysX.dll", EntryPoint = "NxHeightField_getVerticalExtent")]
      [System.Security.SuppressUnmanagedCodeSecurity]
      private static extern float NxHeightField_getVerticalExtent_INVOKE(HandleRef classPointer, bool call_explicit);

        [DllImport("PhysX.dll", EntryPoint = "NxHeightField_getThickness")]
      [System.Security.SuppressUnmanagedCodeSecurity]
      private static extern float NxHeightField_getThickness_INVOKE(HandleRef classPointer, bool call_explicit);

        [DllImport("PhysX.dll", EntryPoint = "NxHeightField_getConvexEdgeThreshold")]
      [System.Security.SuppressUnmanagedCodeSecurity]
      private static extern float NxHeightField_getConvexEdgeThreshold_INVOKE(HandleRef classPointer, bool call_explicit);

        [DllImport("PhysX.dll", EntryPoint = "NxHeightField_getFlags")]
      [System.Security.SuppressUnmanagedCodeSecurity]
      private static extern uint NxHeightField_getFlags_INVOKE(HandleRef classPointer, bool call_explicit);

        [DllImport("PhysX.dll", EntryPoint = "NxHeightField_getHeight")]
      [System.Security.SuppressUnmanagedCodeSecurity]
      private static extern float NxHeightField_getHeight_INVOKE(HandleRef classPointer, bool call_explicit, float x, float z);

        [DllImport("PhysX.dll", EntryPoint = "NxHeightField_getCells")]
      [System.Security.SuppressUnmanagedCodeSecurity]
      private static extern IntPtr NxHeightField_getCells_INVOKE(HandleRef classPointer, bool call_explicit);

        [DllImport("PhysX.dll", EntryPoint = "NxHeightField_getReferenceCount")]
      [System.Security.SuppressUnmanagedCodeSecurity]
      private static extern uint NxHeightField_getReferenceCount_INVOKE(HandleRef classPointer, bool call_explicit);

        /// <summary>
        /// do_override is true only for a subclass; in that case set_pointers_INVOKE gives the new
        /// object its callbacks right afterward.
        /// </summary>
        [DllImport("PhysX.dll", EntryPoint = "new_NxHeightField")]
      [System.Security.SuppressUnmanagedCodeSecurity]
      private static extern IntPtr new_NxHeightField_INVOKE(bool do_override);

#endregion
        #region new



      /// <summary>
      /// Starts with IntPtr.Zero and gets its real pointer only through SetPointer below, once the
      /// native object exists.
      /// </summary>
      protected NxHeightField() : base(IntPtr.Zero)
      {
            // Puts this object back on the finalization queue, so its finalizer is run when it is
            // collected.
            GC.ReRegisterForFinalize(this);

         // Only a subclass gets the overridable native object and callbacks; a plain NxHeightField
         // built here wraps an ordinary native object.
         if(GetType() != typeof(NxHeightField))
         {
            // Set before the native call so that true is sent as do_override, and from here on the
            // base bodies of the public methods throw.
            this.doSetFunctionPointers = true;
            // SetPointer has to run before set_pointers_INVOKE, which reads ClassPointer; it also
            // records this wrapper in the table.
            SetPointer(new_NxHeightField_INVOKE(this.doSetFunctionPointers));
            // The array holds the base class pointers first, then this class's fourteen in a fixed
            // order. Only its position identifies each pointer, so reordering
            // CreateFunctionPointers would send native calls to the wrong methods.
            var actions = CreateFunctionPointers().ToArray();
            // The length travels with the array because the native side receives only a pointer to
            // the elements.
            set_pointers_INVOKE(ClassPointer, actions, actions.Length);
         }
         else
         {
            // doSetFunctionPointers is passed as is here; it is not changed in this branch.
            SetPointer(new_NxHeightField_INVOKE(this.doSetFunctionPointers));
         }

      }
      /// <summary>
      /// Records every native pointer given to a wrapper. Assignment through the indexer replaces
      /// an earlier entry for the same pointer instead of throwing, so the newest wrapper wins.
      /// </summary>
      protected override void SetPointer(IntPtr ptr)
      {
         base.SetPointer(ptr);
         database[ptr] = new WeakReference(this);
      }

      public override void Dispose()
      {
         // ClassPointer.Handle is read before base.Dispose runs; Remove does nothing if the
         // pointer has no entry.
         database.Remove(ClassPointer.Handle);
         base.Dispose();
      }
      #endregion

      #region custom
      /// <summary>
      /// Shared by all instances. WeakReference values mean the table alone does not keep a wrapper
      /// from being collected.
      /// </summary>
      static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

      /// <summary>
      /// Maps a native pointer to a managed wrapper, reusing a live one where the table has it.
      /// </summary>
      public static NxHeightField GetClass(IntPtr ptr)
      {
         // A null native pointer always maps to a null wrapper.
         if (ptr == IntPtr.Zero) { return null; }

         WeakReference saved;
         // An entry whose wrapper was collected fails IsAlive and falls through. For example, if
         // pointer P was recorded by a wrapper that is gone, this call returns a fresh wrapper
         // over P.
         if (database.TryGetValue(ptr, out saved) && saved.IsAlive) { return (NxHeightField)saved.Target; }

         // The internal constructor is used, so no native object is created; this method does not
         // add the new wrapper to the table itself.
         return new NxHeightField(ptr);
      }
       
      /// <summary>
      /// Called only from the subclass branch of the protected constructor. Each delegate is stored
      /// in its field before its pointer is taken, so it stays alive with the wrapper.
      /// </summary>
      protected override List<IntPtr> CreateFunctionPointers()
      {
         // The base list is extended, not replaced, so base class pointers keep their positions
         // ahead of these.
         List<IntPtr> pointers = base.CreateFunctionPointers();
         this.saveToDesc_0_delegatefield = new saveToDesc_0_delegate(this.saveToDesc_virtual);
         pointers.Add(Marshal.GetFunctionPointerForDelegate(this.saveToDesc_0_delegatefield));
         this.loadFromDesc_1_delegatefield = new loadFromDesc_1_delegate(this.loadFromDesc_virtual);
         pointers.Add(Marshal.GetFunctionPointerForDelegate(this.loadFromDesc_1_delegatefield));
         this.saveCells_2_delegatefield = new saveCells_2_delegate(this.saveCells_virtual);
         pointers.Add(Marshal.GetFunctionPointerForDelegate(this.saveCells_2_delegatefield));
         this.getNbRows_3_delegatefield = new getNbRows_3_delegate(this.getNbRows_virtual);
         pointers.Add(Marshal.GetFunctionPointerForDelegate(this.getNbRows_3_delegatefield));
         this.getNbColumns_4_delegatefield = new getNbColumns_4_delegate(this.getNbColumns_virtual);
         pointers.Add(Marshal.GetFunctionPointerForDelegate(this.getNbColumns_4_delegatefield));
         this.getFormat_5_delegatefield = new getFormat_5_delegate(this.getFormat_virtual);
         pointers.Add(Marshal.GetFunctionPointerForDelegate(this.getFormat_5_delegatefield));
         this.getSampleStride_6_delegatefield = new getSampleStride_6_delegate(this.getSampleStride_virtual);
         pointers.Add(Marshal.GetFunctionPointerForDelegate(this.getSampleStride_6_delegatefield));
         this.getVerticalExtent_7_delegatefield = new getVerticalExtent_7_delegate(this.getVerticalExtent_virtual);
         pointers.Add(Marshal.GetFunctionPointerForDelegate(this.getVerticalExtent_7_delegatefield));
         this.getThickness_8_delegatefield = new getThickness_8_delegate(this.getThickness_virtual);
         pointers.Add(Marshal.GetFunctionPointerForDelegate(this.getThickness_8_delegatefield));
         this.getConvexEdgeThreshold_9_delegatefield = new getConvexEdgeThreshold_9_delegate(this.getConvexEdgeThreshold_virtual);
         pointers.Add(Marshal.GetFunctionPointerForDelegate(this.getConvexEdgeThreshold_9_delegatefield));
         this.getFlags_10_delegatefield = new getFlags_10_delegate(this.getFlags_virtual);
         pointers.Add(Marshal.GetFunctionPointerForDelegate(this.getFlags_10_delegatefield));
         this.getHeight_11_delegatefield = new getHeight_11_delegate(this.getHeight_virtual);
         pointers.Add(Marshal.GetFunctionPointerForDelegate(this.getHeight_11_delegatefield));
         this.getCells_12_delegatefield = new getCells_12_delegate(this.getCells_virtual);
         pointers.Add(Marshal.GetFunctionPointerForDelegate(this.getCells_12_delegatefield));
         this.getReferenceCount_13_delegatefield = new getReferenceCount_13_delegate(this.getReferenceCount_virtual);
         pointers.Add(Marshal.GetFunctionPointerForDelegate(this.getReferenceCount_13_delegatefield));
         // The list now has the base count plus fourteen entries, in the order the constructor
         // hands to set_pointers_INVOKE.
         return pointers;
      }

#endregion
#region" method wrapper "
#endregion
   }
}
