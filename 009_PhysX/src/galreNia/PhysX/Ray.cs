using Microsoft.DirectX;

namespace galreNia.PhysX
{
	/// <summary>
	/// A ray from an origin along a direction, for scene raycasts.
	/// </summary>
	public struct Ray
	{
		private Vector3 _origin;
		private Vector3 _direction;

		public Ray( Vector3 origin, Vector3 direction )
		{
			_origin = origin;
			_direction = direction;
		}

		public Vector3 Origin { get { return _origin; } set { _origin = value; } }
		public Vector3 Direction { get { return _direction; } set { _direction = value; } }
	}

	/// <summary>
	/// An oriented box: center, half extents and rotation.
	/// </summary>
	public struct Box
	{
		private Vector3 _center;
		private Vector3 _extents;
		private Matrix _rotation;

		public Box( Vector3 center, Vector3 extents, Matrix rotation )
		{
			_center = center;
			_extents = extents;
			_rotation = rotation;
		}

		public Vector3 Center { get { return _center; } set { _center = value; } }
		public Vector3 Extents { get { return _extents; } set { _extents = value; } }
		public Matrix Rotation { get { return _rotation; } set { _rotation = value; } }

		/// <summary>
		/// The world-space box around it.
		/// </summary>
		public Bounds3 Bounds
		{
			get
			{
				Bounds3 bounds = new Bounds3();
				bounds.BoundsOfOBB( _rotation, _center, _extents );
				return bounds;
			}
		}
	}

	/// <summary>
	/// A capsule: the segment between two points, swept by a radius.
	/// </summary>
	public struct Capsule
	{
		private Vector3 _start;
		private Vector3 _end;
		private float _radius;

		public Capsule( Vector3 start, Vector3 end, float radius )
		{
			_start = start;
			_end = end;
			_radius = radius;
		}

		public Vector3 Start { get { return _start; } set { _start = value; } }
		public Vector3 End { get { return _end; } set { _end = value; } }
		public float Radius { get { return _radius; } set { _radius = value; } }

		public Bounds3 Bounds
		{
			get
			{
				Vector3 min = Vector3.Minimize( _start, _end ), max = Vector3.Maximize( _start, _end );
				return new Bounds3( min.X - _radius, min.Y - _radius, min.Z - _radius, max.X + _radius, max.Y + _radius, max.Z + _radius );
			}
		}
	}
}
