using System;
using System.Runtime.InteropServices;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
	/// <summary>
	/// A shape bound to an actor. <see cref="FromUnmanagedPointer"/> wraps a native shape in the
	/// class of its type.
	/// </summary>
	public abstract class BaseShape : IDisposable
	{
		#region Fields

		private unsafe NxShape* _shape;
		private Actor _actor;
		private string _name;

		#endregion

		#region Constructors

		[CLSCompliant( false )]
		protected unsafe BaseShape( NxShape* shape, Actor actor )
		{
			this._shape = shape;
			this._actor = actor;
		}

		#endregion

		#region Methods

		/// <summary>
		/// A triangle mesh shape takes its managed mesh from the description it was made from.
		/// </summary>
		internal static unsafe BaseShape FromUnmanagedPointer( Actor actor, NxShape* shape, BaseShapeDescription description )
		{
			switch ( shape->State.Type )
			{
				case ShapeType.Sphere: return SphereShape.FromUnmanagedPointer( actor, (NxSphereShape*)shape );
				case ShapeType.Box: return BoxShape.FromUnmanagedPointer( actor, (NxBoxShape*)shape );
				case ShapeType.Capsule: return CapsuleShape.FromUnmanagedPointer( actor, (NxCapsuleShape*)shape );
				case ShapeType.Plane: return PlaneShape.FromUnmanagedPointer( actor, (NxPlaneShape*)shape );
				case ShapeType.Mesh: return TriangleMeshShape.FromUnmanagedPointer( actor, (NxTriangleMeshShape*)shape, ( (TriangleMeshShapeDescription)description ).TriangleMesh );
				default: throw new NotSupportedException( shape->State.Type.ToString() );
			}
		}

		protected virtual unsafe void Dispose( [MarshalAs( UnmanagedType.U1 )] bool disposing )
		{
			this._shape = null;
		}

		public void Dispose()
		{
			this.Dispose( true );
			GC.SuppressFinalize( this );
		}

		#endregion

		#region Properties

		public Actor Actor { get { return _actor; } }
		public string Name { get { return _name; } set { _name = value; } }

		public unsafe ShapeType Type { get { return _shape->State.Type; } }
		public unsafe ShapeFlag Flags { get { return (ShapeFlag)_shape->State.Flags; } set { _shape->State.Flags = (int)value; } }

		public unsafe Matrix LocalPose { get { return _shape->State.LocalPose; } set { _shape->State.LocalPose = value; } }
		public unsafe Matrix GlobalPose { get { return _shape->State.WorldPose; } }
		public unsafe Vector3 GlobalPosition { get { return _shape->State.WorldCenter; } }

		/// <summary>
		/// The world-space box around the shape; a plane has none and gives an empty one.
		/// </summary>
		public unsafe Bounds3 WorldBounds
		{
			get
			{
				Vector3 min, max;
				if ( !_shape->State.GetBounds( out min, out max ) )
					return Bounds3.Empty;

				return new Bounds3( min.X, min.Y, min.Z, max.X, max.Y, max.Z );
			}
		}

		[CLSCompliant( false )]
		public unsafe NxShape* UnmanagedPointer { get { return _shape; } }

		#endregion
	}
}
