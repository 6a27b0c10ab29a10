/*
 * Sphere descriptor whose Radius reads and writes the native radius field through the base pointer
 * cast to NxSphereShapeDesc.
 */
using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
    public partial class SphereShapeDescription : BaseShapeDescription
    {
        #region Public Properties

        unsafe public float Radius{get{return UnmanagedPointer->radius;}set{UnmanagedPointer->radius = value;}}
        [CLSCompliant(false)]
        unsafe new public NxSphereShapeDesc * UnmanagedPointer{get{return (NxSphereShapeDesc *)base.UnmanagedPointer;}}

        #endregion
    }
}
