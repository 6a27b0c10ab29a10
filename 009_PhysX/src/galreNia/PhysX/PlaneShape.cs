/*
 * Typed wrapper over a native NxPlaneShape belonging to an actor. The constructor is protected, so
 * outside code creates instances through FromUnmanagedPointer while subclasses may call it
 * directly. UnmanagedPointer recasts the base pointer.
 */
using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
    public class PlaneShape : BaseShape
    {
        #region Constructor(s)

        [CLSCompliant(false)]
        unsafe protected PlaneShape(NxPlaneShape * planeShape, Actor actor): base((NxShape *)planeShape, actor)
        {
        }

        #endregion


        #region Public Methods

        [CLSCompliant(false)]
        unsafe public static PlaneShape FromUnmanagedPointer(Actor actor, NxPlaneShape * planeShape)
        {
            return new PlaneShape(planeShape, actor);
        }

        #endregion


        #region Public Properties

        [CLSCompliant(false)]
        unsafe new public NxPlaneShape * UnmanagedPointer{get{return (NxPlaneShape *)base.UnmanagedPointer;}}

        #endregion
    }
}
