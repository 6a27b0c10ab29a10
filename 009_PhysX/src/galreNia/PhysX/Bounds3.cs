using System;

using Microsoft.DirectX;

namespace galreNia.PhysX
{
	/// <summary>
	/// An axis aligned bounding box defined by a minimum and a maximum corner.
	/// </summary>
	public partial struct Bounds3
	{
		private Vector3 _min;
		private Vector3 _max;

		/// <summary>
		/// Expands the bounds so that they include the specified point.
		/// </summary>
		/// <param name="vector">The point to include.</param>
		public void Include( Vector3 vector )
		{
			// Starting from Extremes, the first point included sets both corners to that point.
			// Starting from Empty, the origin always stays inside.
			_min = Vector3.Minimize( _min, vector );
			_max = Vector3.Maximize( _max, vector );
		}

		/// <summary>
		/// Expands the bounds so that they enclose the specified bounds.
		/// </summary>
		/// <param name="bounds">The bounds to combine with.</param>
		public void Combine( Bounds3 bounds )
		{
			// Union of two boxes: combining (0,0,0)-(1,1,1) with (2,-1,0)-(3,0,1) gives
			// (0,-1,0)-(3,1,1).
			_min = Vector3.Minimize( bounds._min, _min );
			_max = Vector3.Maximize( bounds._max, _max );
		}

		/// <summary>
		/// Sets the bounds to enclose an oriented box.
		/// </summary>
		/// <param name="orientation">The orientation of the box.</param>
		/// <param name="translation">The center of the box.</param>
		/// <param name="halfDimensions">The half extents of the box.</param>
		public void BoundsOfOBB( Matrix orientation, Vector3 translation, Vector3 halfDimensions )
		{
			// Each world half extent is the sum of the absolute projections of the box axes.
			// Rotating 90 degrees about z with half extents (2,1,0) gives (1,2,0).
			float x = Math.Abs( orientation.M11 * halfDimensions.X ) + Math.Abs( orientation.M12 * halfDimensions.Y ) + Math.Abs( orientation.M13 * halfDimensions.Z );
			float y = Math.Abs( orientation.M21 * halfDimensions.X ) + Math.Abs( orientation.M22 * halfDimensions.Y ) + Math.Abs( orientation.M23 * halfDimensions.Z );
			float z = Math.Abs( orientation.M31 * halfDimensions.X ) + Math.Abs( orientation.M32 * halfDimensions.Y ) + Math.Abs( orientation.M33 * halfDimensions.Z );

			_min = new Vector3( translation.X - x, translation.Y - y, translation.Z - z );
			_max = new Vector3( translation.X + x, translation.Y + y, translation.Z + z );
		}

		/// <summary>
		/// Transforms the bounds by the specified orientation and translation.
		/// </summary>
		/// <param name="orientation">The orientation to apply.</param>
		/// <param name="translation">The translation to apply.</param>
		public void Transform( Matrix orientation, Vector3 translation )
		{
			// The center is moved first and the extents are then re-bounded by BoundsOfOBB, so a
			// rotated box grows to enclose its corners.
			Vector3 center = Vector3.TransformCoordinate( this.Center, orientation ) + translation;
			Vector3 extents = ( _max - _min ) * 0.5f;

			this.BoundsOfOBB( orientation, center, extents );
		}

		/// <summary>
		/// Scales the bounds by the specified factor.
		/// </summary>
		/// <param name="scaleFactor">The factor to scale by.</param>
		public void Scale( float scaleFactor )
		{
			_min = _min * scaleFactor;
			_max = _max * scaleFactor;
		}

		/// <summary>
		/// Expands the bounds by the specified distance in every direction.
		/// </summary>
		/// <param name="distance">The distance to expand by.</param>
		public void Expand( float distance )
		{
			_min = _min - new Vector3( distance, distance, distance );
			_max = _max + new Vector3( distance, distance, distance );
		}

		/// <summary>
		/// Determines whether these bounds intersect the specified bounds.
		/// </summary>
		/// <param name="bounds">The bounds to test against.</param>
		/// <returns><c>true</c> if the bounds intersect; otherwise <c>false</c>.</returns>
		public bool Intersects( Bounds3 bounds )
		{
			// Comparisons are strict, so boxes that only touch on a face count as intersecting.
			return !( bounds._min.X > _max.X || _min.X > bounds._max.X ||
				bounds._min.Y > _max.Y || _min.Y > bounds._max.Y ||
				bounds._min.Z > _max.Z || _min.Z > bounds._max.Z );
		}

		/// <summary>
		/// Determines whether the specified point lies within these bounds.
		/// </summary>
		/// <param name="point">The point to test.</param>
		/// <returns><c>true</c> if the point lies within the bounds; otherwise <c>false</c>.</returns>
		public bool Contains( Vector3 point )
		{
			// Boundaries are inclusive: a point lying exactly on a face is contained.
			return !( point.X < _min.X || point.X > _max.X ||
				point.Y < _min.Y || point.Y > _max.Y ||
				point.Z < _min.Z || point.Z > _max.Z );
		}

		/// <summary>
		/// Sets both corners of the bounds to the origin.
		/// </summary>
		public void SetToEmpty()
		{
			_min = new Vector3( 0.0f, 0.0f, 0.0f );
			_max = new Vector3( 0.0f, 0.0f, 0.0f );
		}

		/// <summary>
		/// Gets bounds with both corners at the origin.
		/// </summary>
		public static Bounds3 Empty
		{
			// A zero-size box at the origin, not an inverted one; Include keeps the origin inside
			// it.
			get { return new Bounds3( 0.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f ); }
		}

		/// <summary>
		/// Gets inverted bounds, ready to have points included.
		/// </summary>
		public static Bounds3 Extremes
		{
			// Inverted so that min exceeds max; a single Include turns it into a valid box.
			get { return new Bounds3( float.MaxValue, float.MaxValue, float.MaxValue, float.MinValue, float.MinValue, float.MinValue ); }
		}

		/// <summary>
		/// Gets or sets the minimum corner.
		/// </summary>
		public Vector3 Min
		{
			get { return _min; }
			set { _min = value; }
		}

		/// <summary>
		/// Gets or sets the maximum corner.
		/// </summary>
		public Vector3 Max
		{
			get { return _max; }
			set { _max = value; }
		}

		/// <summary>
		/// Gets the center of the bounds.
		/// </summary>
		public Vector3 Center
		{
			// For min (0,0,0) and max (4,2,2) the center is (2,1,1).
			get { return _min + ( _max - _min ) * 0.5f; }
		}

		/// <summary>
		/// Gets the size of the bounds.
		/// </summary>
		public Vector3 Size
		{
			get { return _max - _min; }
		}

		/// <summary>
		/// Gets the half extents of the bounds.
		/// </summary>
		public Vector3 Extents
		{
			get { return ( _max - _min ) * 0.5f; }
		}

		/// <summary>
		/// Gets a value indicating whether the bounds have no size.
		/// </summary>
		public bool IsEmpty
		{
			// True only when min equals max exactly; a flat box of size (2,0,0) has squared length
			// 4 and is not empty.
			get { return ( _max - _min ).LengthSq() == 0.0f; }
		}
	}
}
