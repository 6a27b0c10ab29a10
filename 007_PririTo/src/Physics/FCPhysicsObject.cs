using System.Linq;

using galreNia.PhysX;
 
using IrrlichtNETCP;

namespace PririTo.Physics
{
    /// <summary>
    /// Thin wrapper over a PhysX actor that converts between Irrlicht and DirectX vector and matrix
    /// types.
    /// </summary>
    public class FCPhysicsObject : FCHashable
    {
        /// <summary>
        /// Most members use the actor directly and throw once Destroy has set it to null.
        /// </summary>
        private Actor _actor; // PhysX-SDK.Net's actor

        public FCPhysicsObject(Actor actor)
        {
            _actor = actor;
        }

        /// <summary>
        /// Shares the same actor and hash, so destroying either copy disposes the actor for both.
        /// </summary>
        public FCPhysicsObject(FCPhysicsObject obj) : base(obj)
        {
            _actor = obj._actor;
        }
        
        public virtual void WakeUp()
        {
            _actor.WakeUp();
        }

        /// <summary>
        /// Safe to call twice for the actor, but the hash is released on every call.
        /// </summary>
        public virtual void Destroy()
        {
            if (_actor != null)
            {
                _actor.Dispose();
                _actor = null;
            }
            // Released after disposal so the hash number is freed even when the actor was already
            // gone.
            ReleaseHash();
        }

        // Add some shape to this physics object
        public void AddShape(BaseShapeDescription shape)
        {
            _actor.CreateShape(shape);
        }
        
        // Gets the PhysX-SDK.Net object that represents this physics object
        public Actor PhysicsActor
        {
            get { return _actor; }
        }

        //// Force methods ////

        /// <summary>
        /// Add a force the this physics object
        /// </summary>
        /// <param name="force">The force to be added</param>
        /// <param name="forceMode">The way in which the force should be added</param>
        public virtual void AddForce(Vector3D force, FCForceMode forceMode)
        {
            // FCForceMode is passed straight to the PhysX call, so its values must line up with
            // the library's force modes.
            _actor.AddForce(force.X, force.Y, force.Z, (ForceMode)forceMode);
        }

        //// Get/Set methods ////

        /// <summary>
        /// Get or set this physics object's linear velocity
        /// </summary>
        public virtual Vector3D LinearVelocity
        {
            get
            {
                return FCTypeConverter.ToIrr(_actor.LinearVelocity);
            }
            set
            {
                _actor.LinearVelocity = FCTypeConverter.ToDx(value);
            }
        }

        /// <summary>
        /// Get/Set the CCD (Continuous collision detection) motion threshold for this object.
        /// </summary>
        public virtual float CCDMotionThreshold
        {
            get
            {
                return _actor.CCDMotionThreshold;
            }
            set
            {
                _actor.CCDMotionThreshold = value;
            }
        }

        /// <summary>
        /// Get or set this physics object's angular velocity
        /// </summary>
        public virtual Vector3D AngularVelocity
        {
            get
            {
                return FCTypeConverter.ToIrr(_actor.AngularVelocity);
            }
            set
            {
                _actor.AngularVelocity = FCTypeConverter.ToDx(value);
            }
        }

        /// <summary>
        /// Get or set the position of this physics object
        /// </summary>
        public virtual Vector3D Position
        {
            get
            {
                return FCTypeConverter.ToIrr(_actor.GlobalPosition);
            }
            set
            {
                _actor.GlobalPosition = FCTypeConverter.ToDx(value);
            }
        }

        /// <summary>
        /// Get or set this physics object's rotation
        /// </summary>
        public virtual Vector3D Rotation
        {
            get
            {
                // The orientation is read as a matrix and converted to Euler angles in degrees.
                return FCTypeConverter.ToIrr(_actor.GlobalOrientation).RotationDegrees;
            }
            set
            {
                // A fresh matrix supplies the identity translation, so only rotation reaches the
                // actor.
                Matrix4 tempMatrix = new Matrix4();
                tempMatrix.RotationDegrees = value;
                _actor.GlobalOrientation = FCTypeConverter.ToDx(tempMatrix);
            }
        }

        public virtual short DominanceGroup
        {
            get
            {
                return _actor.DominanceGroup;
            }
            set
            {
                _actor.DominanceGroup = value;
            }
        }

        /// <summary>
        /// True if this object is dynamic, false if this object is static
        /// </summary>
        public virtual bool IsDynamic
        {
            get
            {
                return _actor.IsDynamic;
            }
        }

        /// <summary>
        /// True if this object is sleeping.
        /// 
        /// Note : sleep on any object occurs when the PhysX system detects no collisions within a certain distance
        ///         after a period of time. 
        ///         On dynamic objects, you must make sure to wake it back up before applying a force.
        ///         On static objects, it is cheaper to make the static object dynamic temporarily
        ///         to update its internal data structures
        /// </summary>
        public virtual bool IsSleeping
        {
            get
            {
                return _actor.IsSleeping;
            }
        }

        /// <summary>
        /// Set or Get this phyics object's mass
        /// </summary>
        public virtual float Mass
        {
            get
            {
                return _actor.Mass;
            }
            set
            {
                _actor.Mass = value;
            }
        }

        public virtual Vector3D MassSpaceInertiaTensor
        {
            get
            {
                return FCTypeConverter.ToIrr(_actor.MassSpaceInertiaTensor);
            }
            set
            {
                _actor.MassSpaceInertiaTensor = FCTypeConverter.ToDx(value);
            }
        }

        /// <summary>
        /// Set or get the offset of the center of mass from the object's origin
        /// </summary>
        public virtual Vector3D CenterOfMassOffset
        {
            get
            {
                return FCTypeConverter.ToIrr(_actor.CenterOfMassLocalPosition);
            }
            set
            {
                // Goes through the offset setter, so the value is applied relative to the current
                // center of mass.
                _actor.SetCenterOfMassOffsetLocalPosition(FCTypeConverter.ToDx(value));
            }
        }

        /// <summary>
        /// Get or set the amount of kinetic energy required to prevent this
        /// object from being put to sleep
        /// </summary>
        public virtual float SleepEnergyThreshold
        {
            get
            {
                return _actor.SleepEnergyThreshold;
            }
            set
            {
                _actor.SleepEnergyThreshold = value;
            }
        }

        /// <summary>
        /// Get this object's calculated kinetic energy
        /// </summary>
        public virtual float KineticEnergy
        {
            get
            {
                return _actor.ComputeKineticEnergy();
            }
        }

        /// <summary>
        /// Set this object's rotation via a rotation matrix
        /// (Note : should really only use this for syncronizing rotation between an 
        ///             entity and this physics object at start up)
        /// </summary>
        internal Microsoft.DirectX.Matrix RotationMatrix
        {
            get
            {
                return _actor.GlobalOrientation;
            }
            set
            {
                _actor.GlobalOrientation = value;
            }
        }
    }
}
