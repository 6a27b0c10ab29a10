/*
 * Exposes the capsule's radius, height and flags by reading and writing the base descriptor
 * through a pointer cast to NxCapsuleShapeDesc.
 */
using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
    public partial class CapsuleShapeDescription : BaseShapeDescription
    {
        #region Public Properties

        unsafe public float Radius{get{return UnmanagedPointer->radius;}set{UnmanagedPointer->radius = value;}}
        unsafe public float Height{get{return UnmanagedPointer->height;}set{UnmanagedPointer->height = value;}}
        /// <summary>
        /// Flags are cast between CapsuleShapeFlag and NxCapsuleShapeFlag with no value check.
        /// </summary>
        unsafe public CapsuleShapeFlag Flags{get{return (CapsuleShapeFlag)UnmanagedPointer->flags;}set{UnmanagedPointer->flags = (NxCapsuleShapeFlag)value;}}
        [CLSCompliant(false)]
        unsafe new public NxCapsuleShapeDesc * UnmanagedPointer{get{return (NxCapsuleShapeDesc *)base.UnmanagedPointer;}}

        #endregion
    }
}
