/*
 * Value-type sphere with a radius and a centre, plus containment and overlap tests. Each test
 * compares a squared distance with a squared radius, so no square root is taken, and each bool
 * result is marshalled as a single byte.
 */
using System.Runtime.InteropServices;

using Microsoft.DirectX;

namespace galreNia.PhysX
{
	public struct Sphere
	{
		#region Fields (2) 

		private float _radius;
		private Vector3 _center;

		#endregion Fields 


		#region Methods (4) 


		// Public Methods (4) 

		[return: MarshalAs( UnmanagedType.U1 )]
		public bool IsValid ()
		{			
			return ( this._radius > 0 );
		}

		[return: MarshalAs( UnmanagedType.U1 )]
		public bool Contains ( Sphere sphere )
		{
			// Without this, a negative radius difference would square to a positive number and
			// could report a larger sphere as contained.
			if ( this._radius < sphere._radius )
				return false;

			// The inner sphere fits when the centre distance is at most the difference of the
			// radii. For example, radii 5 and 2 give 3, so centres 3 apart pass (9 <= 9).
			float radius = ( this._radius - sphere._radius );
			return ( Vector3.LengthSq( sphere._center - this._center ) <= ( radius * radius ) );
		}
		[return: MarshalAs( UnmanagedType.U1 )]
		public bool Contains ( Vector3 point )
		{			
			return ( Vector3.LengthSq( point - this._center ) <= ( this._radius * this._radius ) );
		}
		[return: MarshalAs( UnmanagedType.U1 )]
		public bool Intersects ( Sphere sphere )
		{
			float radius = ( sphere._radius + this._radius );
			return ( Vector3.LengthSq( sphere._center - this._center ) <= ( radius * radius ) );
		}

		#endregion Methods 


		#region Properties (2) 

		public float Radius
		{
			get { return this._radius; }
			set { this._radius = value; }
		}

		public Vector3 Center
		{
			get { return this._center; }
			set { this._center = value; }
		}

		#endregion Properties 
	}
}
