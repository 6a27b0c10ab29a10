/*
 * Adds only a view of the base descriptor pointer cast to NxBoxShapeDesc, hiding the base
 * property.
 */
using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
    public partial class BoxShapeDescription : BaseShapeDescription
    {
        #region Public Properties

        [CLSCompliant(false)]
        unsafe new public NxBoxShapeDesc * UnmanagedPointer{get{return (NxBoxShapeDesc*)base.UnmanagedPointer;}}

        #endregion
    }
}
