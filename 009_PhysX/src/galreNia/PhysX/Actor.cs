/*
 * Wraps a native actor pointer in a managed object whose members read and write the actor's state
 * through that pointer. The constructor wraps each native shape present when the actor is made,
 * and CreateShape wraps each shape added later, so Shapes follows the native list for shapes made
 * through this class. Dispose hands the actor back to its scene and nulls the pointer. IsDisposed
 * tests that null, while the other state members dereference the pointer without checking it.
 */
using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
	/// <summary>
	/// A rigid body or static object of a scene, with the shapes that give it its form. An actor
	/// made with a <see cref="BodyDescription"/> is dynamic; one without is static.
	/// </summary>
	public class Actor : IDisposable
	{
		#region Fields

		private unsafe NxActor* _actor;
		private Scene _scene;
		private ElementCollection<BaseShape, ShapeCollection> _shapes;
		private string _name;
		private object _tag;

		#endregion

		#region Constructors

		/// <summary>
		/// Wraps the native shapes in the order of their descriptions, which supply the managed
		/// meshes of triangle mesh shapes.
		/// </summary>
		internal unsafe Actor( NxActor* actor, Scene scene, BaseShapeDescription.ShapeDescriptionCollection descriptions )
		{
			this._actor = actor;
			this._scene = scene;
			this._shapes = new ElementCollection<BaseShape, ShapeCollection>();

			// The count is read from the native actor on every pass. When descriptions are given,
			// they must be in the same order as the native shapes. A mesh shape with no
			// description fails in FromUnmanagedPointer, which reads the mesh from the cast
			// description.
			for ( int i = 0; i < actor->getNbShapes(); i++ )
			{
				this._shapes.Add( BaseShape.FromUnmanagedPointer( this, actor->getShape( i ), descriptions == null ? null : descriptions[ i ] ) );
			}
		}

		#endregion

		#region Methods

		public unsafe BaseShape CreateShape( BaseShapeDescription description )
		{
			// A null native result means no shape was made, so null is returned and Shapes is left
			// unchanged.
			NxShape* shape = this._actor->State.CreateShape( description.UnmanagedPointer );
			if ( shape == null )
				return null;

			BaseShape result = BaseShape.FromUnmanagedPointer( this, shape, description );
			this._shapes.Add( result );

			return result;
		}

		public unsafe void WakeUp()
		{
			this._actor->State.WakeUp();
		}

		public unsafe void PutToSleep()
		{
			this._actor->State.Sleeping = true;
		}

		public void AddForce( float x, float y, float z, ForceMode forceMode )
		{
			this.AddForce( new Vector3( x, y, z ), forceMode );
		}

		public unsafe void AddForce( Vector3 force, ForceMode forceMode )
		{
			this._actor->State.AddForce( force, forceMode );
		}

		public unsafe void RaiseBodyFlag( BodyFlag flag )
		{
			// Only the bits of the given flag are set here, and ClearBodyFlag clears only those
			// bits, so all other body flags keep their values.
			this._actor->State.BodyFlags |= (int)flag;
		}

		public unsafe void ClearBodyFlag( BodyFlag flag )
		{
			this._actor->State.BodyFlags &= ~(int)flag;
		}

		/// <summary>
		/// Moves a kinematic actor there during the next simulation step.
		/// </summary>
		public unsafe void MoveGlobalPositionTo( Vector3 position )
		{
			this._actor->State.Target = position;
			// The target and its flag are both set, so the stored target is marked to be acted on.
			this._actor->State.HasTarget = true;
		}

		public unsafe void SetCenterOfMassOffsetLocalPosition( Vector3 offset )
		{
			// The offset is added to the current centre of mass rather than replacing it. Two
			// calls with (1,0,0) shift it by (2,0,0).
			this._actor->State.CenterOfMass += offset;
		}

		public unsafe float ComputeKineticEnergy()
		{
			NxActorState state = this._actor->State;

			// Mass-normalized energy times mass gives the energy. For example, 2.5 × 4 = 10.
			return state.MassNormalizedEnergy * state.Mass;
		}

		public unsafe void Dispose()
		{
			// A second call finds the pointer null and skips the release, so the scene releases
			// the actor only once.
			if ( this._actor != null )
			{
				this._scene.ReleaseActor( this );
				this._actor = null;
			}

			GC.SuppressFinalize( this );
		}

		#endregion

		#region Properties

		public Scene Scene { get { return _scene; } }
		/// <summary>
		/// Callers get a read-only view, so shapes are added only through CreateShape.
		/// </summary>
		public ShapeCollection Shapes { get { return _shapes.ReadOnlyCollection; } }
		public string Name { get { return _name; } set { _name = value; } }
		public object Tag { get { return _tag; } set { _tag = value; } }

		public unsafe bool IsDisposed { get { return _actor == null; } }
		/// <summary>
		/// Unlike IsDisposed, these read through the pointer and need an actor that has not been
		/// disposed.
		/// </summary>
		public unsafe bool IsDynamic { get { return _actor->State.HasBody; } }
		public unsafe bool IsSleeping { get { return _actor->State.Sleeping; } }

		public unsafe Vector3 GlobalPosition
		{
			get { return _actor->State.Position; }
			set { _actor->State.Position = value; }
		}

		/// <summary>
		/// The rotation part of the pose; a translation in the matrix given is ignored.
		/// </summary>
		public unsafe Matrix GlobalOrientation
		{
			get { return _actor->State.Orientation; }
			// The translation row and projection column are zeroed and M44 is set to 1, leaving
			// only rotation. Matrix is a struct, so the caller's matrix is not changed.
			set { value.M41 = value.M42 = value.M43 = 0.0f; value.M14 = value.M24 = value.M34 = 0.0f; value.M44 = 1.0f; _actor->State.Orientation = value; }
		}

		public unsafe Matrix GlobalPose
		{
			get { return _actor->State.Pose; }
			// The orientation is set from the rotation part. The position then comes from the
			// original value's M41–M43, so a translation of (1,2,3) becomes the position.
			set { this.GlobalOrientation = value; _actor->State.Position = new Vector3( value.M41, value.M42, value.M43 ); }
		}

		/// <summary>
		/// Setting a velocity wakes the actor.
		/// </summary>
		public unsafe Vector3 LinearVelocity
		{
			get { return _actor->State.LinearVelocity; }
			set { _actor->State.LinearVelocity = value; _actor->State.WakeUp(); }
		}

		public unsafe Vector3 AngularVelocity
		{
			get { return _actor->State.AngularVelocity; }
			set { _actor->State.AngularVelocity = value; _actor->State.WakeUp(); }
		}

		public unsafe float CCDMotionThreshold { get { return _actor->State.CCDMotionThreshold; } set { _actor->State.CCDMotionThreshold = value; } }
		public unsafe float LinearDamping { get { return _actor->State.LinearDamping; } set { _actor->State.LinearDamping = value; } }
		public unsafe float AngularDamping { get { return _actor->State.AngularDamping; } set { _actor->State.AngularDamping = value; } }
		public unsafe short Group { get { return _actor->State.Group; } set { _actor->State.Group = value; } }
		public unsafe short DominanceGroup { get { return _actor->State.DominanceGroup; } set { _actor->State.DominanceGroup = value; } }
		public unsafe float Mass { get { return _actor->State.Mass; } set { _actor->State.Mass = value; } }
		public unsafe Vector3 MassSpaceInertiaTensor { get { return _actor->State.Inertia; } set { _actor->State.Inertia = value; } }
		/// <summary>
		/// This is read-only here. It changes through SetCenterOfMassOffsetLocalPosition.
		/// </summary>
		public unsafe Vector3 CenterOfMassLocalPosition { get { return _actor->State.CenterOfMass; } }
		public unsafe float SleepEnergyThreshold { get { return _actor->State.SleepEnergyThreshold; } set { _actor->State.SleepEnergyThreshold = value; } }
		public unsafe BodyFlag BodyFlags { get { return (BodyFlag)_actor->State.BodyFlags; } }
		public unsafe ActorFlag Flags { get { return (ActorFlag)_actor->State.ActorFlags; } }

		public unsafe NxActor* UnmanagedPointer { get { return _actor; } }

		#endregion

		#region Embeded Classes

		[System.Reflection.DefaultMember( "Item" )]
		public class ShapeCollection : ReadOnlyElementDictionary<BaseShape>
		{
			protected override unsafe Int32 GetPointerFromElement( BaseShape item )
			{
				// The shape's native address, cast to Int32, is the value the collection uses for
				// the element.
				return (Int32)item.UnmanagedPointer;
			}
		}

		#endregion
	}
}
