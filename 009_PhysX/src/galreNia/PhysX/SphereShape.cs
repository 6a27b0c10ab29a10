/*
 * Typed wrapper over a native NxSphereShape belonging to an actor, created only through
 * FromUnmanagedPointer.
 */
using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
    public class SphereShape : BaseShape
    {
        #region Constructor(s)

        [CLSCompliant(false)]
        unsafe private SphereShape(NxSphereShape * sphereShape, Actor actor): base((NxShape *)sphereShape, actor)
        {
        }

        #endregion


        #region Public Methods

        [CLSCompliant(false)]
        unsafe public static SphereShape FromUnmanagedPointer(Actor actor, NxSphereShape * sphereShape)
        {
            return new SphereShape(sphereShape, actor);
        }

        #endregion


        #region Public Properties

        /// <summary>
        /// Unlike the descriptor classes, Radius goes through the native shape's getRadius and
        /// setRadius calls rather than a field, so each read or write is a call into the native
        /// object.
        /// </summary>
        unsafe public float Radius{get{return UnmanagedPointer->getRadius();}set{UnmanagedPointer->setRadius(value);}}
        [CLSCompliant(false)]
        unsafe new public NxSphereShape * UnmanagedPointer{get{return (NxSphereShape *)base.UnmanagedPointer;}}

        #endregion
    }
}
