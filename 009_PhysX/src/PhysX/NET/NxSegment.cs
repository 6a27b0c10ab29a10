using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Security;

namespace PhysX.NET
{
    /// <summary>
    /// Represents a 3D segment.
    /// <para>The segment P is all points of the form P = (origin + t * direction) for t in [0, 1],</para>
    /// <para>in other words, the "start" &amp; "end" points are computed using:</para>
    /// <para>P0	=	(*this).origin;</para>
    /// <para>P1	=	(*this).origin + (*this).direction;</para>
    /// </summary>
    public class NxSegment : DoxyBindObject
    {
        /// <summary>
        /// Maps each native pointer to its managed wrapper, so GetClass can return the same wrapper
        /// for the same native segment. The references are weak, so a wrapper can still be
        /// collected; its dead entry is then replaced by a fresh wrapper.
        /// </summary>
        static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>(); 
    
         /// <summary>
         /// SuppressUnmanagedCodeSecurity skips the unmanaged-code permission stack walk on each
         /// call. Winapi selects the platform default convention. Every accessor in this class is a
         /// native call with no managed caching.
         /// </summary>
         [DllImport("PhysX.dll", EntryPoint = "set_NxSegment_p0", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern void set_NxSegment_p0_INVOKE(HandleRef classPointer, NxVec3 newvalue);
         [DllImport("PhysX.dll", EntryPoint = "get_NxSegment_p0", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern NxVec3 get_NxSegment_p0_INVOKE(HandleRef classPointer);
         [DllImport("PhysX.dll", EntryPoint = "set_NxSegment_p1", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern void set_NxSegment_p1_INVOKE(HandleRef classPointer, NxVec3 newvalue);
         [DllImport("PhysX.dll", EntryPoint = "get_NxSegment_p1", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern NxVec3 get_NxSegment_p1_INVOKE(HandleRef classPointer);
         [DllImport("PhysX.dll", EntryPoint = "new_NxSegment", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern IntPtr new_NxSegment_INVOKE(bool do_override);
         [DllImport("PhysX.dll", EntryPoint = "new_NxSegment_1", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern IntPtr new_NxSegment_1_INVOKE(bool do_override, NxVec3 _p0, NxVec3 _p1);
         [DllImport("PhysX.dll", EntryPoint = "new_NxSegment_2", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
         static extern IntPtr new_NxSegment_2_INVOKE(bool do_override, HandleRef seg);
         [DllImport("PhysX.dll", EntryPoint = "NxSegment_getOrigin", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
        static extern IntPtr NxSegment_getOrigin_INVOKE(HandleRef classPointer, bool call_explicit);
         [DllImport("PhysX.dll", EntryPoint = "NxSegment_computeDirection", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
        static extern NxVec3 NxSegment_computeDirection_INVOKE(HandleRef classPointer, bool call_explicit);
         [DllImport("PhysX.dll", EntryPoint = "NxSegment_computeDirection_1", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
        static extern void NxSegment_computeDirection_1_INVOKE(HandleRef classPointer, bool call_explicit, [In, Out]ref NxVec3 dir);
         [DllImport("PhysX.dll", EntryPoint = "NxSegment_computeLength", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
        static extern Single NxSegment_computeLength_INVOKE(HandleRef classPointer, bool call_explicit);
         [DllImport("PhysX.dll", EntryPoint = "NxSegment_computeSquareLength", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
        static extern Single NxSegment_computeSquareLength_INVOKE(HandleRef classPointer, bool call_explicit);
         [DllImport("PhysX.dll", EntryPoint = "NxSegment_setOriginDirection", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
        static extern void NxSegment_setOriginDirection_INVOKE(HandleRef classPointer, bool call_explicit, [In]ref NxVec3 origin, [In]ref NxVec3 direction);
        [DllImport("PhysX.dll", EntryPoint = "NxSegment_computePoint", CallingConvention = CallingConvention.Winapi),SuppressUnmanagedCodeSecurity] 
        static extern void NxSegment_computePoint_INVOKE(HandleRef classPointer, bool call_explicit, [In, Out]ref NxVec3 pt, Single t);


        /// <summary>
        /// Wraps an existing native pointer without allocating. Unlike the public constructors, it
        /// does not call GC.ReRegisterForFinalize, which only matters if finalization was
        /// suppressed earlier.
        /// </summary>
        internal NxSegment(IntPtr ptr) : base(ptr) { }

        /// <summary>
        /// The beginning point.
        /// </summary>
        /// <remarks><para><b>Unit:</b> distance</para></remarks>
        public NxVec3 p0
        {
            set
            {
                set_NxSegment_p0_INVOKE(ClassPointer, value);
                    }
            get
            {
                // NxVec3 comes back by value, so this is a copy read from native memory. To change
                // one component, edit the copy and assign it back through the setter.
                NxVec3 __retval = get_NxSegment_p0_INVOKE(ClassPointer);
                return __retval;
            }
        }
        /// <summary>
        /// The end point.
        /// </summary>
        /// <remarks><para><b>Unit:</b> distance</para></remarks>
        public NxVec3 p1
        {
            set
            {
                set_NxSegment_p1_INVOKE(ClassPointer, value);
                    }
            get
            {
                NxVec3 __retval = get_NxSegment_p1_INVOKE(ClassPointer);
                return __retval;
            }
        }
        /// Class constructor, constructs a segment.
        public NxSegment() : base(new_NxSegment_INVOKE(false)) { GC.ReRegisterForFinalize(this); }
        /// Constructor with begin &amp; end points.
        ///<param name="_p0">The segment origin</param>
        ///<param name="_p1">The segment endpoint</param>
        public NxSegment(ref NxVec3 _p0, ref NxVec3 _p1) : base(new_NxSegment_1_INVOKE(false, _p0, _p1)) { GC.ReRegisterForFinalize(this); }
        /// Copy constructor, constructs for a copy of a segment.
        ///<param name="seg">The segment to copy</param>
        public NxSegment(NxSegment seg) : base(new_NxSegment_2_INVOKE(false, seg != null ? seg.ClassPointer : NullRef)) { GC.ReRegisterForFinalize(this); }
        /// <summary>
        ///            Gets the segment's origin.
        /// </summary>
        /// <returns>The segment's origin</returns>
        public NxVec3[] getOrigin() {
            IntPtr __origin = NxSegment_getOrigin_INVOKE(ClassPointer, doSetFunctionPointers);
            NxVec3[] __retval = new NxVec3[] { (NxVec3)Marshal.PtrToStructure(__origin, typeof(NxVec3)) };
            return  __retval; 
        }
        /// <summary>
        /// Gets the segment's direction.
        /// </summary>
        /// <returns>The segment's direction</returns>
        public NxVec3 computeDirection() {
            // Per the class summary, this is p1 - p0 and is not normalized. For p0 = (1, 2, 3) and
            // p1 = (4, 6, 3) it is (3, 4, 0).
            NxVec3 __retval = NxSegment_computeDirection_INVOKE(ClassPointer, doSetFunctionPointers);
            return  __retval; 
        }
        /// <summary>
        ///             
        /// Compute segment's normalized direction.
        /// <para>This methods computes and returns the normalized direction.</para>
        /// <para>If the (origin,end) fields define a null segment (origin == end), this method just retrieves the direction field.</para>
        /// <para>The segment normalized direction is always available in the (direction) field, unless that field is also null. The (direction) field can be null only if built manually,</para>
        /// <para>since the class-provided constructors don't allow it. This results in null segments for them, both before &amp; after computeDirection() is called.</para>
        /// </summary>
        /// <param name="dir">the normalized direction</param>
        public void computeDirection(ref NxVec3 dir) {
            // The result is written into dir, which is marshaled both in and out. For the segment
            // above it is (0.6, 0.8, 0).
            NxSegment_computeDirection_1_INVOKE(ClassPointer, doSetFunctionPointers, ref dir);
        }
        /// <summary>
        /// Computes the segment's length.
        /// </summary>
        /// <returns>The segment's length</returns>
        public float computeLength() {
            // Gives 5 for the segment above, the square root of computeSquareLength.
            float __retval = NxSegment_computeLength_INVOKE(ClassPointer, doSetFunctionPointers);
            return  __retval; 
        }
        /// <summary>
        /// Computes square length of the segment.
        /// </summary>
        /// <returns>The segment's square length</returns>
        public float computeSquareLength() {
            // Gives 25 for the segment above. Comparing squared lengths against squared limits
            // avoids the square root.
            float __retval = NxSegment_computeSquareLength_INVOKE(ClassPointer, doSetFunctionPointers);
            return  __retval; 
        }
        /// <summary>
        /// Sets an orgin + a direction.
        /// </summary>
        /// <param name="origin">origin of the segment</param>
        /// <param name="direction">direction of the segment</param>
        public void setOriginDirection(ref NxVec3 origin, ref NxVec3 direction) {
            // Per the class summary, this makes p0 = origin and p1 = origin + direction. For
            // example, origin (1, 0, 0) with direction (0, 2, 0) gives p1 = (1, 2, 0). Both
            // arguments are marshaled in only, so the caller's values are not changed.
            NxSegment_setOriginDirection_INVOKE(ClassPointer, doSetFunctionPointers, ref origin, ref direction);
        }
        /// <summary>
        /// Computes a point on the segment.
        /// </summary>
        /// <remarks>
        /// <para><b>Remark:</b></para>
        /// <para>This method is extremely useful as it allows for dependance-free parameterized descriptions of a segment in the code,</para>
        /// <para>irrespective of its in-memory layout or format. The mandated format and implied parameterization scheme is that a segment is a</para>
        /// <para>2-vertex line with direction and extent, that is, point1 = origin, point2 = origin + direction, and for a point P on the segment</para>
        /// <para>0 ≤ t ≤ 1 and P = origin + t*direction. Although, conventions may vary in the literature, this is standard throughout PhysX.NET.</para>
        /// </remarks>
        /// <param name="pt">If t is outside [0,1], the point will be clamped to the source/destination [min/max] component values.</param>
        /// <param name="t">T param</param>
        public void computePoint(ref NxVec3 pt, float t) {
            // P = p0 + t * (p1 - p0). With the segment above, t = 0.5 gives (2.5, 4, 3), written
            // into pt.
            NxSegment_computePoint_INVOKE(ClassPointer, doSetFunctionPointers, ref pt, t);
        }

        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            // Indexer assignment overwrites any earlier entry. When two wrappers share one
            // pointer, GetClass returns the one registered last.
            database[ptr] = new WeakReference(this);
        }
        
        public override void Dispose()
        {
            // The entry is removed while ClassPointer still holds the handle, before base.Dispose
            // runs, so GetClass stops handing out this wrapper.
            database.Remove(ClassPointer.Handle);
            base.Dispose();
        }
        /// <summary>
        /// A zero pointer gives null. A live registered wrapper is returned as is. Otherwise a new
        /// wrapper is built around the same native object.
        /// </summary>
        public static NxSegment GetClass(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero) return null;
            WeakReference weakObj;
            if (database.TryGetValue(ptr, out weakObj))
            {
                if (weakObj.IsAlive)
                {
                    return (NxSegment)weakObj.Target;
                }
            }
            return new NxSegment(ptr);
        }

        /// <summary>
        /// Adds no entries of its own; the base class list is returned unchanged.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            List<IntPtr> pointerList = base.CreateFunctionPointers();
            return pointerList;
        }
    }
}
