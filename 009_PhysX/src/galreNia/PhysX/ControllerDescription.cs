using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
	/// <summary>
	/// What every character controller is made from: where it starts, which way is up, and the
	/// steps and slopes it may climb.
	/// </summary>
	public abstract class ControllerDescription
	{
		#region Members

		private Vector3 _position;
		private Axis _upDirection = Axis.Y;
		private float _slopeLimit = 0.707f;
		private float _stepOffset = 0.5f;

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the starting position of the controller's centre.
		/// </summary>
		public Vector3 Position { get { return _position; } set { _position = value; } }

		public Axis UpDirection { get { return _upDirection; } set { _upDirection = value; } }

		/// <summary>
		/// Gets or sets the cosine of the steepest slope the controller walks up.
		/// </summary>
		public float SlopeLimit { get { return _slopeLimit; } set { _slopeLimit = value; } }

		/// <summary>
		/// Gets or sets the highest step the controller climbs.
		/// </summary>
		public float StepOffset { get { return _stepOffset; } set { _stepOffset = value; } }

		#endregion
	}

	/// <summary>
	/// Describes a capsule controller: a capsule of the given radius whose end spheres are
	/// <see cref="Height"/> apart along the up axis.
	/// </summary>
	public class CapsuleControllerDescription : ControllerDescription
	{
		#region Members

		private float _radius;
		private float _height;
		private CapsuleClimbingMode _climbingMode = CapsuleClimbingMode.Easy;

		#endregion

		#region Construction

		public CapsuleControllerDescription( float radius, float height )
		{
			_radius = radius;
			_height = height;
		}

		#endregion

		#region Properties

		public float Radius { get { return _radius; } set { _radius = value; } }
		public float Height { get { return _height; } set { _height = value; } }
		public CapsuleClimbingMode ClimbingMode { get { return _climbingMode; } set { _climbingMode = value; } }

		#endregion
	}
}
