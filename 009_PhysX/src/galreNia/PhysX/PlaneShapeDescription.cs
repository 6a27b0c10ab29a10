/*
 * Plane-shape descriptor whose Distance property reads and writes the native d field through the
 * base pointer cast to NxPlaneShapeDesc.
 */
using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
    public partial class PlaneShapeDescription : BaseShapeDescription
    {
        #region Public Properties

        unsafe public float Distance{get{return UnmanagedPointer->d;}set{UnmanagedPointer->d = value;}}
        [CLSCompliant(false)]
        unsafe new public NxPlaneShapeDesc * UnmanagedPointer{get{return (NxPlaneShapeDesc *)base.UnmanagedPointer;}}

        #endregion
    }
}
