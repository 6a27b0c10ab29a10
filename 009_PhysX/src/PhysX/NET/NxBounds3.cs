/*
 * Wraps a native axis-aligned bounding box that lives in PhysX.dll. Every property and method
 * forwards to an exported function, passing the wrapper's ClassPointer handle, so all work happens
 * on the native box's min and max corners. The public constructor allocates a new native box. The
 * internal constructor and GetClass wrap a pointer obtained elsewhere. A static table of weak
 * references maps each native address to its managed wrapper, so GetClass can return the same
 * object for the same pointer while that object is alive; SetPointer adds entries and Dispose
 * removes them.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Runtime.InteropServices;

namespace PhysX.NET
{
    public partial class NxBounds3 
        : DoxyBindObject
    {
        /// <summary>
        /// Wraps an existing native box without allocating one; GetClass falls back to this when
        /// the table has no live wrapper for the pointer.
        /// </summary>
        internal NxBounds3(IntPtr ptr)
            : base(ptr)
        {
        }
        //DoxyField
        public NxVec3 min
        {
            // Reads the lower corner from native memory on every access; nothing is cached, so
            // changes made natively by include, combine or fatten show up on the next read.
            get
            {
                var result = get_NxBounds3_min_INVOKE(ClassPointer);
                return result;
            }
            // Sends the new lower corner straight to native code; nothing here checks it against
            // max, so the caller keeps min at or below max.
            set
            {
                set_NxBounds3_min_INVOKE(ClassPointer, value);
                return;
            }
        }

        //DoxyField
        public NxVec3 max
        {
            // Same as min but for the upper corner, read through its own native accessor.
            get
            {
                var result = get_NxBounds3_max_INVOKE(ClassPointer);
                return result;
            }
            // Writes the upper corner natively with no comparison against min.
            set
            {
                set_NxBounds3_max_INVOKE(ClassPointer, value);
                return;
            }
        }



        /// <summary>
        /// Allocates a fresh native box with do_override false, since CreateFunctionPointers below
        /// adds no callbacks for this type, then puts the wrapper back on the finalization queue
        /// with ReRegisterForFinalize.
        /// </summary>
        public NxBounds3()
            : base(new_NxBounds3_INVOKE(false))
        {
            GC.ReRegisterForFinalize(this);
        }


        #region setEmpty

        /// <summary>
        /// Every method entry point takes the box handle plus a call_explicit flag;
        /// SuppressUnmanagedCodeSecurity skips the code-access security stack walk on each call.
        /// </summary>
        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBounds3_setEmpty")]
        static extern void NxBounds3_setEmpty_INVOKE(HandleRef classPointer, bool call_explicit);


        /// <summary>
        /// Puts the native box into its empty state, the usual starting point before building
        /// bounds point by point with include; doSetFunctionPointers goes through as call_explicit.
        /// </summary>
        public void setEmpty()
        {
            NxBounds3_setEmpty_INVOKE(ClassPointer, doSetFunctionPointers);
            return;
        }
        #endregion

        #region setInfinite

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBounds3_setInfinite")]
        static extern void NxBounds3_setInfinite_INVOKE(HandleRef classPointer, bool call_explicit);


        /// <summary>
        /// Makes the native box unbounded in every direction.
        /// </summary>
        public void setInfinite()
        {
            NxBounds3_setInfinite_INVOKE(ClassPointer, doSetFunctionPointers);
            return;
        }
        #endregion

        #region set

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBounds3_set")]
        static extern void NxBounds3_set_INVOKE(HandleRef classPointer, bool call_explicit, float minx, float miny, float minz, float maxx, float maxy, float maxz);


        /// <summary>
        /// Six-float overload: the first three values are the lower corner and the last three the
        /// upper, in x, y, z order; set(0,0,0, 2,4,6) gives a box 2 by 4 by 6.
        /// </summary>
        public void @set(float minx, float miny, float minz, float maxx, float maxy, float maxz)
        {
            NxBounds3_set_INVOKE(ClassPointer, doSetFunctionPointers, minx, miny, minz, maxx, maxy, maxz);
            return;
        }
        #endregion

        #region set_1

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBounds3_set_1")]
        static extern void NxBounds3_set_1_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 min, [In] ref NxVec3 max);


        /// <summary>
        /// Vector overload of set; the @ lets a method be called set, and both vectors are passed
        /// by reference only for marshalling and marked [In] as inputs.
        /// </summary>
        public void @set(ref NxVec3 min, ref NxVec3 max)
        {
            NxBounds3_set_1_INVOKE(ClassPointer, doSetFunctionPointers, ref min, ref max);
            return;
        }
        #endregion

        #region include

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBounds3_include")]
        static extern void NxBounds3_include_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 v);


        /// <summary>
        /// Grows the box just enough to hold v: after setEmpty, including (1,2,3) and then (-1,0,5)
        /// leaves min (-1,0,3) and max (1,2,5).
        /// </summary>
        public void include(ref NxVec3 v)
        {
            NxBounds3_include_INVOKE(ClassPointer, doSetFunctionPointers, ref v);
            return;
        }
        #endregion

        #region combine

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBounds3_combine")]
        static extern void NxBounds3_combine_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef b2);


        /// <summary>
        /// Enlarges this box so it also covers b2; a null b2 is not rejected here but sent as
        /// DoxyBindObject.NullRef, leaving the outcome to the native side.
        /// </summary>
        public void combine(NxBounds3 b2)
        {
            NxBounds3_combine_INVOKE(ClassPointer, doSetFunctionPointers, (b2 != null) ? b2.ClassPointer : DoxyBindObject.NullRef);
            return;
        }
        #endregion

        #region boundsOfOBB

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBounds3_boundsOfOBB")]
        static extern void NxBounds3_boundsOfOBB_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxMat33 orientation, [In] ref NxVec3 translation, [In] ref NxVec3 halfDims);


        /// <summary>
        /// Sets this box to the axis-aligned bounds of an oriented box described by a rotation, a
        /// centre and half sizes; all three are [In] inputs.
        /// </summary>
        public void boundsOfOBB(ref NxMat33 orientation, ref NxVec3 translation, ref NxVec3 halfDims)
        {
            NxBounds3_boundsOfOBB_INVOKE(ClassPointer, doSetFunctionPointers, ref orientation, ref translation, ref halfDims);
            return;
        }
        #endregion

        #region transform

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBounds3_transform")]
        static extern void NxBounds3_transform_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxMat33 orientation, [In] ref NxVec3 translation);


        /// <summary>
        /// Applies the rotation and translation in native code; the result is stored again as min
        /// and max, so the box stays axis-aligned.
        /// </summary>
        public void transform(ref NxMat33 orientation, ref NxVec3 translation)
        {
            NxBounds3_transform_INVOKE(ClassPointer, doSetFunctionPointers, ref orientation, ref translation);
            return;
        }
        #endregion

        #region isEmpty

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBounds3_isEmpty")]
        static extern bool NxBounds3_isEmpty_INVOKE(HandleRef classPointer, bool call_explicit);


        /// <summary>
        /// The empty-state test runs entirely in native code; no managed check is made.
        /// </summary>
        public bool isEmpty()
        {
            var result = NxBounds3_isEmpty_INVOKE(ClassPointer, doSetFunctionPointers);
            return result;
        }
        #endregion

        #region intersects

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBounds3_intersects")]
        static extern bool NxBounds3_intersects_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef b);


        /// <summary>
        /// Overlap test against b; as in combine, a null b is forwarded as NullRef.
        /// </summary>
        public bool intersects(NxBounds3 b)
        {
            var result = NxBounds3_intersects_INVOKE(ClassPointer, doSetFunctionPointers, (b != null) ? b.ClassPointer : DoxyBindObject.NullRef);
            return result;
        }
        #endregion

        #region intersects2D

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBounds3_intersects2D")]
        static extern bool NxBounds3_intersects2D_INVOKE(HandleRef classPointer, bool call_explicit, HandleRef b, uint axisToIgnore);


        /// <summary>
        /// Overlap test that skips one axis; axisToIgnore is forwarded unchecked, so out-of-range
        /// values are not caught on the managed side.
        /// </summary>
        public bool intersects2D(NxBounds3 b, uint axisToIgnore)
        {
            var result = NxBounds3_intersects2D_INVOKE(ClassPointer, doSetFunctionPointers, (b != null) ? b.ClassPointer : DoxyBindObject.NullRef, axisToIgnore);
            return result;
        }
        #endregion

        #region contain

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBounds3_contain")]
        static extern bool NxBounds3_contain_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 v);


        /// <summary>
        /// Point-in-box test for v, evaluated natively.
        /// </summary>
        public bool contain(ref NxVec3 v)
        {
            var result = NxBounds3_contain_INVOKE(ClassPointer, doSetFunctionPointers, ref v);
            return result;
        }
        #endregion

        #region getCenter

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBounds3_getCenter")]
        static extern void NxBounds3_getCenter_INVOKE(HandleRef classPointer, bool call_explicit, [In, Out] ref NxVec3 center);


        /// <summary>
        /// The result comes back through center, which is marshalled [In, Out], so the caller
        /// supplies a vector to be overwritten; for min (0,0,0) and max (2,4,6) it becomes (1,2,3).
        /// </summary>
        public void getCenter(ref NxVec3 center)
        {
            NxBounds3_getCenter_INVOKE(ClassPointer, doSetFunctionPointers, ref center);
            return;
        }
        #endregion

        #region getDimensions

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBounds3_getDimensions")]
        static extern void NxBounds3_getDimensions_INVOKE(HandleRef classPointer, bool call_explicit, [In, Out] ref NxVec3 dims);


        /// <summary>
        /// Writes max minus min into dims, (2,4,6) for the same box.
        /// </summary>
        public void getDimensions(ref NxVec3 dims)
        {
            NxBounds3_getDimensions_INVOKE(ClassPointer, doSetFunctionPointers, ref dims);
            return;
        }
        #endregion

        #region getExtents

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBounds3_getExtents")]
        static extern void NxBounds3_getExtents_INVOKE(HandleRef classPointer, bool call_explicit, [In, Out] ref NxVec3 extents);


        /// <summary>
        /// Writes half the dimensions into extents, (1,2,3) for that box; setCenterExtents takes
        /// values in this same form.
        /// </summary>
        public void getExtents(ref NxVec3 extents)
        {
            NxBounds3_getExtents_INVOKE(ClassPointer, doSetFunctionPointers, ref extents);
            return;
        }
        #endregion

        #region setCenterExtents

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBounds3_setCenterExtents")]
        static extern void NxBounds3_setCenterExtents_INVOKE(HandleRef classPointer, bool call_explicit, [In] ref NxVec3 c, [In] ref NxVec3 e);


        /// <summary>
        /// Inverse of getCenter and getExtents: c (1,2,3) with e (1,2,3) rebuilds min (0,0,0) and
        /// max (2,4,6).
        /// </summary>
        public void setCenterExtents(ref NxVec3 c, ref NxVec3 e)
        {
            NxBounds3_setCenterExtents_INVOKE(ClassPointer, doSetFunctionPointers, ref c, ref e);
            return;
        }
        #endregion

        #region scale

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBounds3_scale")]
        static extern void NxBounds3_scale_INVOKE(HandleRef classPointer, bool call_explicit, float scale);


        /// <summary>
        /// Scales the box by the factor in native code; the parameter shares the method's name, so
        /// inside the body scale means the float.
        /// </summary>
        public void scale(float scale)
        {
            NxBounds3_scale_INVOKE(ClassPointer, doSetFunctionPointers, scale);
            return;
        }
        #endregion

        #region fatten

        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "NxBounds3_fatten")]
        static extern void NxBounds3_fatten_INVOKE(HandleRef classPointer, bool call_explicit, float distance);


        /// <summary>
        /// Pushes every face outward by distance: fatten(0.5) turns min (0,0,0), max (2,4,6) into
        /// min (-0.5,-0.5,-0.5), max (2.5,4.5,6.5).
        /// </summary>
        public void fatten(float distance)
        {
            NxBounds3_fatten_INVOKE(ClassPointer, doSetFunctionPointers, distance);
            return;
        }
        #endregion

        /// <summary>
        /// After the base stores the pointer, records this wrapper under that address so GetClass
        /// can find it; an older entry for the same address is overwritten.
        /// </summary>
        protected override void SetPointer(IntPtr ptr)
        {
            base.SetPointer(ptr);
            database[ptr] = new WeakReference(this);
        }
        /// <summary>
        /// Removes the table entry first, taking the key from ClassPointer before the base dispose
        /// runs.
        /// </summary>
        public override void Dispose()
        {
            database.Remove(base.ClassPointer.Handle);
            base.Dispose();
        }
        /// <summary>
        /// A zero pointer gives null, a live table entry gives the existing wrapper, and anything
        /// else, including an entry whose wrapper was collected, gets a new wrapper from the
        /// internal constructor.
        /// </summary>
        public static NxBounds3 GetClass(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                return null;
            WeakReference wr;
            if (database.TryGetValue(ptr, out wr))
                if (wr.IsAlive)
                    return (NxBounds3)wr.Target;
            return new NxBounds3(ptr);
        }
        /// <summary>
        /// Adds no callbacks of its own, so only the base class's pointers are returned.
        /// </summary>
        protected override List<IntPtr> CreateFunctionPointers()
        {
            var pointers = base.CreateFunctionPointers();
            return pointers;
        }
        /// <summary>
        /// Keyed by native address; weak references let listed wrappers still be collected, so
        /// entries can go stale, which is why GetClass checks IsAlive.
        /// </summary>
        static Dictionary<IntPtr, WeakReference> database = new Dictionary<IntPtr, WeakReference>();

        #region set_min

        /// <summary>
        /// The field accessors, unlike the method entry points, take no call_explicit flag.
        /// </summary>
        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "set_NxBounds3_min")]
        static extern void set_NxBounds3_min_INVOKE(HandleRef classPointer, NxVec3 newvalue);

        #endregion
        #region get_min

        /// <summary>
        /// Returns the native lower corner by value.
        /// </summary>
        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "get_NxBounds3_min")]
        static extern NxVec3 get_NxBounds3_min_INVOKE(HandleRef classPointer);

        #endregion
        #region set_max

        /// <summary>
        /// Writes the native upper corner.
        /// </summary>
        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "set_NxBounds3_max")]
        static extern void set_NxBounds3_max_INVOKE(HandleRef classPointer, NxVec3 newvalue);

        #endregion
        #region get_max

        /// <summary>
        /// Returns the native upper corner by value.
        /// </summary>
        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "get_NxBounds3_max")]
        static extern NxVec3 get_NxBounds3_max_INVOKE(HandleRef classPointer);

        #endregion

        #region new NxBounds3

        /// <summary>
        /// Allocates the native box; the public constructor passes false for do_override.
        /// </summary>
        [SecuritySuppressUnmanagedCodeSecurity()]
        [DllImport("PhysX.dll", EntryPoint = "new_NxBounds3")]
        static extern System.IntPtr new_NxBounds3_INVOKE(bool do_override);

        #endregion
    }
}
