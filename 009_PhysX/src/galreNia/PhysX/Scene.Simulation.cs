/*
 * Runs a native scene and answers queries against it. The constructor builds the collections that
 * mirror native objects. Simulate and FetchResults step the scene and deliver its reports.
 * Creating and releasing actors keeps Actors in step with the native actors. The overlap, sweep
 * and cull queries reduce to the native Overlap on an axis-aligned box, and raycasts use the
 * native Raycast. Each query maps native shapes back to their wrappers through Shapes.FromPointer.
 */
using System;
using System.Collections.Generic;

using Microsoft.DirectX;

namespace galreNia.PhysX
{
	public partial class Scene
	{
		#region Constructors

		/// <summary>
		/// Made by <see cref="Core.CreateScene"/>. The collections' handlers are hooked here, so
		/// the flat shape and controller lists follow the actors and controller managers.
		/// </summary>
		internal unsafe Scene( Core core, NxScene* scene, SceneDescription description )
		{
			this._core = core;
			this._scene = scene;

			// All collections exist before any handler is hooked or element added, so nothing
			// below meets a null collection.
			this._actors = new ElementCollection<Actor, ActorCollection>();
			this._shapes = new ElementCollection<BaseShape, ShapeCollection>();
			this._materials = new ElementCollection<Material, MaterialCollection>();
			this._joints = new ElementCollection<BaseJoint, JointCollection>();
			this._cloths = new ElementCollection<Cloth, ClothCollection>();
			this._forceFields = new ElementCollection<ForceField, ForceFieldCollection>();
			this._implicitScreenMeshes = new ElementCollection<ImplicitScreenMesh, ImplicitScreenMeshCollection>();
			this._controllerManagements = new ElementCollection<ControllerManagement, ControllerManagementCollection>();
			this._controllerCollection = new ElementCollection<BaseController, ControllerCollection>();
			this._fluids = new ElementCollection<Fluid, FluidCollection>();
			this._softBodies = new ElementCollection<SoftBody, SoftBodyCollection>();
			this._compartments = new ElementCollection<Compartment, CompartmentCollection>();

			// These are hooked on the owner side, which forwards to the read-only view, so they
			// run for every add to or removal from these collections.
			this._actors.onAdd += new EventHandlerItem<Actor>( Actors_onAdd );
			this._actors.onRemove += new EventHandlerItem<Actor>( Actors_onRemove );
			this._controllerManagements.onAdd += new EventHandlerItem<ControllerManagement>( ControllerManagements_onAdd );
			this._controllerManagements.onRemove += new EventHandlerItem<ControllerManagement>( ControllerManagements_onRemove );

			// The native material at index 0 becomes the default and is registered first, so
			// Materials starts with one element.
			this._defaultMaterial = new Material( scene->getMaterialFromIndex( 0 ), this );
			this._materials.Add( this._defaultMaterial );

			this._userNotify = description.UserNotify;
			this._FluidUserNotify = description.FluidUserNotify;
			this._userContactModify = description.UserContactModify;
			// The contact and trigger reports go through their property setters rather than
			// straight into fields.
			this.UserContactReport = description.UserContactReport;
			this.UserTriggerReport = description.UserTriggerReport;
			this._name = description.Name;
		}

		#endregion

		#region Finalize

		private unsafe void _Finalize()
		{
			// A scene already disposed returns at once, so a second call releases nothing twice.
			if ( this.IsDisposed )
				return;

			// onDisposing is raised while the native scene still exists, and onDisposed only after
			// it is released and the pointer cleared.
			this.raise_onDisposing( this, null );

			this._core.ReleaseScene( this._scene );
			this._scene = null;

			this.raise_onDisposed( this, null );
		}

		#endregion

		#region Simulation

		/// <summary>
		/// Advances the scene by the elapsed time in the substeps <see cref="TimingInformation"/>
		/// allows; reports wait for <see cref="FetchResults"/>.
		/// </summary>
		public unsafe void Simulate( float elapsedTime )
		{
			this._scene->State.Simulate( elapsedTime );
		}

		/// <summary>
		/// The stand-in simulates within Simulate, so there is no queued command to flush.
		/// </summary>
		public void FlushStream()
		{
		}

		/// <summary>
		/// Delivers the contact and trigger reports of the last Simulate on the calling thread.
		/// </summary>
		public unsafe bool FetchResults( SimulationStatus status, bool block )
		{
			return this._scene->State.FetchResults();
		}

		public unsafe SceneTimingInformation TimingInformation
		{
			get
			{
				// Each read builds a new timing object, so editing the returned value changes
				// nothing until it is assigned back.
				NxSceneState state = this._scene->State;
				SceneTimingInformation timing = new SceneTimingInformation();

				timing.MaximumTimestep = state.MaxTimestep;
				timing.MaximumIterations = state.MaxIterations;
				timing.TimestepMethod = state.TimestepMethod;

				return timing;
			}
			set
			{
				NxSceneState state = this._scene->State;

				state.MaxTimestep = value.MaximumTimestep;
				state.MaxIterations = value.MaximumIterations;
				state.TimestepMethod = value.TimestepMethod;
			}
		}

		public unsafe Vector3 Gravity
		{
			get { return this._scene->State.Gravity; }
			set { this._scene->State.Gravity = value; }
		}

		#endregion

		#region Actors

		public unsafe Actor CreateActor( ActorDescription description )
		{
			// The native actor is created first. The wrapper then takes the description's shapes
			// and is registered through AddActor.
			NxActor* actor = this._scene->State.CreateActor( description.UnmanagedPointer );
			Actor result = new Actor( actor, this, description.Shapes );

			this.AddActor( result );

			return result;
		}

		internal unsafe void ReleaseActor( Actor actor )
		{
			// The wrapper leaves the collections before the native actor is released, so remove
			// handlers run while its pointer is still valid.
			this.RemoveActor( actor );
			this._scene->State.ReleaseActor( actor.UnmanagedPointer );
		}

		public unsafe void SetActorPairFlags( Actor actorA, Actor actorB, ContactPairFlag flags )
		{
			// Flags pass as raw bits. All is 2046, bits 2 through 1024, so it leaves out
			// IgnorePair and ContactModification.
			this._scene->State.SetActorPairFlags( actorA.UnmanagedPointer->State, actorB.UnmanagedPointer->State, (int)flags );
		}

		public unsafe ContactPairFlag GetActorPairFlags( Actor actorA, Actor actorB )
		{
			return (ContactPairFlag)this._scene->State.GetActorPairFlags( actorA.UnmanagedPointer->State, actorB.UnmanagedPointer->State );
		}

		public unsafe void SetActorGroupPairFlags( short groupA, short groupB, ContactPairFlag flags )
		{
			this._scene->State.SetGroupPairFlags( groupA, groupB, (int)flags );
		}

		public unsafe ContactPairFlag GetActorGroupPairFlags( short groupA, short groupB )
		{
			return (ContactPairFlag)this._scene->State.GetGroupPairFlags( groupA, groupB );
		}

		#endregion

		#region Queries

		public BaseShape[] OverlappedShapes( Capsule worldCapsule, ShapesType type, uint activeGroups, GroupsMask groupsMask, bool accurateCollision )
		{
			return this.OverlappedShapes( worldCapsule.Bounds, type, activeGroups, groupsMask, accurateCollision );
		}

		public BaseShape[] OverlappedShapes( Box worldBox, ShapesType type, uint activeGroups, GroupsMask groupsMask, bool accurateCollision )
		{
			return this.OverlappedShapes( worldBox.Bounds, type, activeGroups, groupsMask, accurateCollision );
		}

		public BaseShape[] OverlappedShapes( Sphere sphere, ShapesType type, uint activeGroups, GroupsMask groupsMask, bool accurateCollision )
		{
			Vector3 c = sphere.Center;
			float r = sphere.Radius;

			// A sphere becomes its enclosing box: center (1,2,3) with radius 2 gives (-1,0,1) to
			// (3,4,5).
			return this.OverlappedShapes( new Bounds3( c.X - r, c.Y - r, c.Z - r, c.X + r, c.Y + r, c.Z + r ), type, activeGroups, groupsMask, accurateCollision );
		}

		/// <summary>
		/// Shapes are tested by their bounds.
		/// </summary>
		public unsafe BaseShape[] OverlappedShapes( Bounds3 worldBounds, ShapesType type, uint activeGroups, GroupsMask groupsMask, bool accurateCollision )
		{
			List<BaseShape> shapes = new List<BaseShape>();

			foreach ( NxShapeState shape in this._scene->State.Overlap( worldBounds.Min, worldBounds.Max, type ) )
			{
				// A shape passes when activeGroups has the bit of its actor's group modulo 32.
				// Group 5 and group 37 both test bit 32, and 0xffffffff passes every group.
				if ( ( activeGroups & ( 1u << ( shape.Actor.Group & 31 ) ) ) != 0 )
					shapes.Add( this.Shapes.FromPointer( shape.Native ) );
			}

			return shapes.ToArray();
		}

		public RaycastHit RaycastClosestShape( Ray worldRay, ShapesType shapeTypes, uint groups, float maximumDistance, uint hintFlags, GroupsMask groupsMask )
		{
			// Passing no list asks the native raycast for the closest hit within maximumDistance
			// only.
			return this.Raycast( worldRay, shapeTypes, groups, maximumDistance, null );
		}

		/// <summary>
		/// The same as <see cref="RaycastClosestShape"/>: the stand-in's shapes are their bounds.
		/// </summary>
		public RaycastHit RaycastClosestBounds( Ray worldRay, ShapesType shapeTypes, uint groups, float maximumDistance, uint hintFlags, GroupsMask groupsMask )
		{
			return this.Raycast( worldRay, shapeTypes, groups, maximumDistance, null );
		}

		/// <summary>
		/// Hands the hits to the report nearest first until its OnHit returns false.
		/// </summary>
		public unsafe void RaycastAllShapes( Ray worldRay, UserRaycastReport report, ShapesType shapeTypes )
		{
			List<KeyValuePair<float, NxShapeState>> hits = new List<KeyValuePair<float, NxShapeState>>();

			// The first pass collects every hit with its distance, over all 32 groups and
			// unlimited range.
			this.Raycast( worldRay, shapeTypes, 0xffffffff, Single.MaxValue, hits );
			// Ascending distance puts the nearest hit first.
			hits.Sort( ( a, b ) => a.Key.CompareTo( b.Key ) );

			foreach ( KeyValuePair<float, NxShapeState> hit in hits )
			{
				// Each entry becomes a RaycastHit through a closest-hit raycast bounded at that
				// entry's distance. A false from OnHit ends the loop, and later hits are not
				// delivered.
				if ( !report.OnHit( this.Raycast( worldRay, shapeTypes, 0xffffffff, hit.Key, null ) ) )
					break;
			}
		}

		private unsafe RaycastHit Raycast( Ray worldRay, ShapesType shapeTypes, uint groups, float maximumDistance, List<KeyValuePair<float, NxShapeState>> all )
		{
			float distance;
			Vector3 normal;
			NxShapeState shape = this._scene->State.Raycast( worldRay.Origin, worldRay.Direction, shapeTypes, groups, maximumDistance, all, out distance, out normal );

			// When nothing is hit, the result has a null Shape, zero vectors and distance 0.
			if ( shape == null )
				return new RaycastHit( null, new Vector3(), new Vector3(), 0.0f );

			// Distance is measured along the unit direction: origin (0,0,0), direction (0,0,2) and
			// distance 3 give an impact at (0,0,3).
			Vector3 impact = worldRay.Origin + Vector3.Normalize( worldRay.Direction ) * distance;

			return new RaycastHit( this.Shapes.FromPointer( shape.Native ), impact, normal, distance );
		}

		/// <summary>
		/// The shapes the box meets anywhere along the motion; the callback and cache are not used.
		/// </summary>
		public BaseShape[] LinearSweep( Capsule worldCapsule, Vector3 motion, SweepFlags flags, object userData, int maximumShapes, object callback, uint activeGroups, GroupsMask groupsMask )
		{
			return this.Sweep( worldCapsule.Bounds, motion, flags, maximumShapes, activeGroups );
		}

		public BaseShape[] LinearSweep( Box worldBox, Vector3 motion, SweepFlags flags, object userData, int maximumShapes, object callback, uint activeGroups, GroupsMask groupsMask )
		{
			return this.Sweep( worldBox.Bounds, motion, flags, maximumShapes, activeGroups );
		}

		private BaseShape[] Sweep( Bounds3 bounds, Vector3 motion, SweepFlags flags, int maximumShapes, uint activeGroups )
		{
			Bounds3 swept = bounds;
			// The box is grown to cover its end position. Bounds (0,0,0)-(1,1,1) moved by (2,0,0)
			// take in (2,0,0) and (3,1,1), giving (0,0,0)-(3,1,1).
			swept.Include( bounds.Min + motion );
			swept.Include( bounds.Max + motion );

			// Only the Static and Dynamic bits map onto ShapesType; AllHits, bit 4, is masked off.
			ShapesType types = (ShapesType)( (int)flags & (int)ShapesType.All );
			BaseShape[] shapes = this.OverlappedShapes( swept, types, activeGroups, null, false );

			// Extra shapes beyond maximumShapes are cut from the end. A negative maximum makes
			// Array.Resize throw.
			if ( shapes.Length > maximumShapes )
				Array.Resize( ref shapes, maximumShapes );

			return shapes;
		}

		/// <summary>
		/// The shapes whose bounds are not wholly behind any of the planes.
		/// </summary>
		public unsafe BaseShape[] CullShapes( Plane[] planes, ShapesType shapesType, uint activeGroups, GroupsMask groupsMask )
		{
			List<BaseShape> shapes = new List<BaseShape>();

			// A query over all float space gathers every shape of the chosen types and groups.
			foreach ( BaseShape shape in this.OverlappedShapes( new Bounds3( -Single.MaxValue, -Single.MaxValue, -Single.MaxValue, Single.MaxValue, Single.MaxValue, Single.MaxValue ), shapesType, activeGroups, groupsMask, false ) )
			{
				Bounds3 bounds = shape.WorldBounds;
				Vector3 center = bounds.Center, extents = bounds.Extents;
				bool inside = true;

				// With no planes, every gathered shape is kept.
				foreach ( Plane plane in planes )
				{
					// Reach is how far the box's extents can move along the plane normal, so the
					// test covers the whole box and not only its center.
					float reach = Math.Abs( plane.A * extents.X ) + Math.Abs( plane.B * extents.Y ) + Math.Abs( plane.C * extents.Z );
					// A shape is culled once its farthest point lies behind a plane. For plane
					// (0,1,0,0), a center at y -3 with extent 2 gives -1 and is culled; a center
					// at y -1 gives 1 and is kept.
					if ( Plane.DotCoordinate( plane, center ) + reach < 0.0f )
						inside = false;
				}

				if ( inside )
					shapes.Add( shape );
			}

			return shapes.ToArray();
		}

		#endregion
	}
}
