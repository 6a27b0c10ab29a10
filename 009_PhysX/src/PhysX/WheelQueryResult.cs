using System.Runtime.InteropServices;
using System.Numerics;
using galreNia.PhysX;

namespace PhysX
{
    /// <summary>
    /// Mutable holder for one wheel's query output. Reference-typed fields stay null until
    /// assigned, so a freshly allocated result reports no contact actor, shape or material.
    /// </summary>
    public class WheelQueryResult
    {
        /// <summary>
        /// Vector fields default to zero and floats to 0, so an unset result looks like a wheel at
        /// the origin with no jounce, force or slip.
        /// </summary>
        private Vector3 suspensionLineStart;
        private Vector3 suspensionLineDirection;
        private float suspensionLineLength;
        /// <summary>
        /// Defaults to false, so a result that was never filled reads as touching ground; check the
        /// contact actor or shape too when that matters.
        /// </summary>
        private bool isInAir;
        private Actor tireContactActor;
        private BaseShape tireContactShape;
        private Material tireSurfaceMaterial;
        /// <summary>
        /// Plain integer with no range check here; any value, including negative, is stored as
        /// given.
        /// </summary>
        private int tireSurfaceType;
        private Vector3 tireContactPoint;
        private Vector3 tireContactNormal;
        private float tireFriction;
        private float suspensionJounce;
        private float suspensionSpringForce;
        private Vector3 tireLongitudinalDirection;
        private Vector3 tireLateralDirection;
        private float longitudinalSlip;
        private float lateralSlip;
        private float steerAngle;
        private Matrix4x4 localPose;

        /// <summary>
        /// The suspension line's starting point (in actor's local coordinate system).
        /// </summary>
        public Vector3 SuspensionLineStart
        {
            get { return this.suspensionLineStart; }
            set { this.suspensionLineStart = value; }
        }

        /// <summary>
        /// The suspension line direction in the actor's local coordinate system.
        /// </summary>
        public Vector3 SuspensionLineDirection
        {
            get { return this.suspensionLineDirection; }
            set { this.suspensionLineDirection = value; }
        }

        /// <summary>
        /// Stored as given with no check for negative length.
        /// </summary>
        public float SuspensionLineLength
        {
            get { return this.suspensionLineLength; }
            set { this.suspensionLineLength = value; }
        }

        /// <summary>
        /// True if no tire ground has been detected by the vehicle wheel.If true then the shape was not hit.
        /// </summary>
        public bool IsInAir
        {
            // Marshalled as a single byte so the flag matches a one-byte native boolean rather
            // than the four-byte default for bool.
            [return: MarshalAs(UnmanagedType.U1)]
            get { return this.isInAir; }
            // Same one-byte marshalling applies to the incoming value so reads and writes stay
            // symmetric.
            [param: MarshalAs(UnmanagedType.U1)]
            set { this.isInAir = value; }
        }

        /// <summary>
        /// The actor the wheel is hitting.
        /// </summary>
        public Actor TireContactActor
        {
            get { return this.tireContactActor; }
            set { this.tireContactActor = value; }
        }

        /// <summary>
        /// The shape the wheel is hitting.
        /// </summary>
        public BaseShape TireContactShape
        {
            get { return this.tireContactShape; }
            set { this.tireContactShape = value; }
        }

        /// <summary>
        /// The material of the surface under the tire.
        /// </summary>
        public Material TireSurfaceMaterial
        {
            get { return this.tireSurfaceMaterial; }
            set { this.tireSurfaceMaterial = value; }
        }

        /// <summary>
        /// Tire type.
        /// </summary>
        public int TireSurfaceType
        {
            get { return this.tireSurfaceType; }
            set { this.tireSurfaceType = value; }
        }

        /// <summary>
        /// The position of the tire referred to by the wheel.
        /// </summary>
        public Vector3 TireContactPoint
        {
            get { return this.tireContactPoint; }
            set { this.tireContactPoint = value; }
        }

        /// <summary>
        /// The normal of the tire touching the shape.
        /// </summary>
        public Vector3 TireContactNormal
        {
            get { return this.tireContactNormal; }
            set { this.tireContactNormal = value; }
        }


        /// <summary>
        /// The friction of the surface referred to by the wheel.Scales the sum of tire friction and suspension friction.
        /// </summary>
        public float TireFriction
        {
            get { return this.tireFriction; }
            set { this.tireFriction = value; }
        }

        /// <summary>
        /// The suspension jounce (the compression from the neutral suspension configuration).
        /// </summary>
        public float SuspensionJounce
        {
            get { return this.suspensionJounce; }
            set { this.suspensionJounce = value; }
        }

        /// <summary>
        /// The vertical force the wheel exerts on the shape at the contact point.
        /// </summary>
        public float SuspensionSpringForce
        {
            get { return this.suspensionSpringForce; }
            set { this.suspensionSpringForce = value; }
        }


        /// <summary>
        /// The longitudinal direction of the tire's estimated ground plane in the actor's local coordinate system.
        /// </summary>
        public Vector3 TireLongitudinalDirection
        {
            get { return this.tireLongitudinalDirection; }
            set { this.tireLongitudinalDirection = value; }
        }

        /// <summary>
        /// The lateral direction of the tire's estimated ground plane in the actor's local coordinate system.
        /// </summary>
        public Vector3 TireLateralDirection
        {
            get { return this.tireLateralDirection; }
            set { this.tireLateralDirection = value; }
        }

        /// <summary>
        /// The longitudinal slip of the tire.
        /// </summary>
        public float LongitudinalSlip
        {
            get { return this.longitudinalSlip; }
            set { this.longitudinalSlip = value; }
        }

        /// <summary>
        /// The lateral slip of the tire.
        /// </summary>
        public float LateralSlip
        {
            get { return this.lateralSlip; }
            set { this.lateralSlip = value; }
        }

        /// <summary>
        /// The steer angle of the wheel.
        /// </summary>
        public float SteerAngle
        {
            get { return this.steerAngle; }
            set { this.steerAngle = value; }
        }

        /// <summary>
        /// The local pose of the wheel.
        /// </summary>
        public Matrix4x4 LocalPose
        {
            // Matrix4x4 is a struct, so callers get a copy; changing the returned matrix does not
            // alter the stored pose.
            get { return localPose; }
            set { this.localPose = value; }
        }
    }
}
