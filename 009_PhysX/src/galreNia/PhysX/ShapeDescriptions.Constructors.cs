using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
    /// <summary>
    /// Allocates a native shape description of the given size with the defaults: identity local
    /// pose, default material, density 1 and the skin width left to the scene (-1).
    /// </summary>
    internal static class NativeShapeDescription
    {
        unsafe internal static NxShapeDesc * New(ShapeType type, int size)
        {
            NxShapeDesc * desc = (NxShapeDesc *)Module1.@new((uint)size);
            desc->type = (int)type;
            desc->localPose.M.column0.x = 1;
            desc->localPose.M.column1.y = 1;
            desc->localPose.M.column2.z = 1;
            desc->shapeFlags = (int)ShapeFlag.Visualization;
            desc->density = 1;
            desc->skinWidth = -1;
            return desc;
        }
    }

    public partial class BoxShapeDescription
    {
        #region Constructor(s)

        /// <summary>
        /// The dimensions are the box's half extents on each axis.
        /// </summary>
        unsafe public BoxShapeDescription(Vector3 dimensions): base(NativeShapeDescription.New(ShapeType.Box, sizeof(NxBoxShapeDesc)))
        {
            this.Dimensions = dimensions;
        }

        public BoxShapeDescription(float width, float height, float depth): this(new Vector3(width, height, depth))
        {
        }

        public BoxShapeDescription(): this(new Vector3(1, 1, 1))
        {
        }

        #endregion


        #region Public Properties

        unsafe public Vector3 Dimensions{get{return new Vector3(UnmanagedPointer->dimensions.x, UnmanagedPointer->dimensions.y, UnmanagedPointer->dimensions.z);}set{UnmanagedPointer->dimensions.x = value.X; UnmanagedPointer->dimensions.y = value.Y; UnmanagedPointer->dimensions.z = value.Z;}}

        #endregion
    }

    public partial class SphereShapeDescription
    {
        #region Constructor(s)

        unsafe public SphereShapeDescription(float radius): base(NativeShapeDescription.New(ShapeType.Sphere, sizeof(NxSphereShapeDesc)))
        {
            this.Radius = radius;
        }

        public SphereShapeDescription(): this(1)
        {
        }

        #endregion
    }

    public partial class CapsuleShapeDescription
    {
        #region Constructor(s)

        /// <summary>
        /// The height is the distance between the centres of the two end spheres, along local Y.
        /// </summary>
        unsafe public CapsuleShapeDescription(float radius, float height): base(NativeShapeDescription.New(ShapeType.Capsule, sizeof(NxCapsuleShapeDesc)))
        {
            this.Radius = radius;
            this.Height = height;
        }

        public CapsuleShapeDescription(): this(1, 1)
        {
        }

        #endregion
    }

    public partial class PlaneShapeDescription
    {
        #region Constructor(s)

        /// <summary>
        /// The plane of points x with normal.x = distance; the default is the ground plane y = 0.
        /// </summary>
        unsafe public PlaneShapeDescription(Vector3 normal, float distance): base(NativeShapeDescription.New(ShapeType.Plane, sizeof(NxPlaneShapeDesc)))
        {
            this.Normal = normal;
            this.Distance = distance;
        }

        public PlaneShapeDescription(): this(new Vector3(0, 1, 0), 0)
        {
        }

        #endregion


        #region Public Properties

        unsafe public Vector3 Normal{get{return new Vector3(UnmanagedPointer->normal.x, UnmanagedPointer->normal.y, UnmanagedPointer->normal.z);}set{UnmanagedPointer->normal.x = value.X; UnmanagedPointer->normal.y = value.Y; UnmanagedPointer->normal.z = value.Z;}}

        #endregion
    }

    public partial class ConvexShapeDescription
    {
        #region Constructor(s)

        unsafe public ConvexShapeDescription(): base(NativeShapeDescription.New(ShapeType.Convex, sizeof(NxConvexShapeDesc)))
        {
        }

        #endregion
    }
}
