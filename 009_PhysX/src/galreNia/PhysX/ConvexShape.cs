/*
 * Typed wrapper over a native NxConvexShape belonging to an actor. UnmanagedPointer recasts the
 * base pointer and, being virtual, can be overridden by subclasses. ConvexMesh returns the
 * _convexMesh field as it stands.
 */
using System;

namespace galreNia.PhysX
{
    public class ConvexShape : BaseShape
    {
        #region Private Attribute(s)

        private ConvexMesh _convexMesh;
        
        #endregion


        #region Constructor(s)

        [CLSCompliant(false)]
        unsafe protected ConvexShape(NxConvexShape * convexShape, Actor actor): base((NxShape *)convexShape, actor)
        {
        }

        #endregion


        #region Public Properties

        public ConvexMesh ConvexMesh{get{return _convexMesh;}}

        [CLSCompliant(false)]
        unsafe new public virtual NxConvexShape * UnmanagedPointer{get{return (NxConvexShape *)base.UnmanagedPointer;}}

        #endregion
    }
}
