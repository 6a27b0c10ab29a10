/*
 * Typed wrapper over a native NxBoxShape that belongs to an actor. Because the constructor is
 * private, FromUnmanagedPointer is the only way to create one. UnmanagedPointer hides the base
 * pointer, returning the same address cast to NxBoxShape.
 */
using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
    public class BoxShape : BaseShape
    {
        #region Constructor(s)

        unsafe private BoxShape(NxBoxShape * boxShape, Actor actor): base((NxShape *)boxShape, actor)
        {
        }

        #endregion


        #region Public Methods

        [CLSCompliant(false)]
        unsafe public static BoxShape FromUnmanagedPointer(Actor actor, NxBoxShape * boxShape)
        {
            return new BoxShape(boxShape, actor);
        }

        #endregion


        #region Public Properties

        [CLSCompliant(false)]
        unsafe new public NxBoxShape * UnmanagedPointer{get{return (NxBoxShape *)base.UnmanagedPointer;}}

        #endregion
    }
}
