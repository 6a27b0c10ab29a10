/*
 * Holds a native scene pointer together with managed mirrors of what lives in that scene: actors,
 * shapes, materials, joints, controllers, cloths, fluids and more. Each mirror is kept in an
 * ElementCollection and exposed only through its read-only view. Handlers for the collections' add
 * and remove events keep the mirrors linked. An added actor brings its current shapes into the
 * shape collection, and its later shape changes are followed. An added controller manager's
 * controllers bring their actors into Actors. The query methods here are short overloads that
 * forward to fuller ones with every mask bit set and null filters.
 */
using System;
using System.Collections.Generic;

using Microsoft.DirectX;

using d = Microsoft.DirectX;

namespace galreNia.PhysX {
	public partial class Scene : Dependency, IDisposable {
		private Core _core;
		private unsafe NxScene* _scene;

		private Material _defaultMaterial;

		/// <summary>
		/// Each ElementCollection pairs a writable store with the read-only collection type that
		/// the matching property returns.
		/// </summary>
		private ElementCollection<Actor, ActorCollection> _actors;
		private ElementCollection<BaseShape, ShapeCollection> _shapes;
		private ElementCollection<Material, MaterialCollection> _materials;
		private ElementCollection<BaseJoint, JointCollection> _joints;

		private ElementCollection<Cloth, ClothCollection> _cloths;
		private ElementCollection<ForceField, ForceFieldCollection> _forceFields;
		private ElementCollection<ImplicitScreenMesh, ImplicitScreenMeshCollection> _implicitScreenMeshes;

		private ElementCollection<ControllerManagement, ControllerManagementCollection> _controllerManagements;
		/// <summary>
		/// Holds controllers gathered from the managers in _controllerManagements. It is filled by
		/// Controllers_onAdd rather than directly.
		/// </summary>
		private ElementCollection<BaseController, ControllerCollection> _controllerCollection;

		private ElementCollection<Fluid, FluidCollection> _fluids;
		private ElementCollection<SoftBody, SoftBodyCollection> _softBodies;
		private ElementCollection<Compartment, CompartmentCollection> _compartments;

		private UserNotify _userNotify;
		private FluidUserNotify _FluidUserNotify;
		private UserContactModify _userContactModify;
		/// <summary>
		/// Only this field and the trigger report below have setters here, and each setter also
		/// writes the native pointer into the scene state.
		/// </summary>
		private UserContactReport _userContactReport;
		private UserTriggerReport _userTriggerReport;
		private UserActorPairFiltering _userActorPairFiltering;

		private string _name;

		public virtual event EventHandler onDisposing;
		protected virtual void raise_onDisposing( object sender, EventArgs e ) { EventHandler handler; handler = onDisposing; if ( handler != null ) { handler( sender, e ); } }
		
		public virtual event EventHandler onDisposed;
		protected virtual void raise_onDisposed( object sender, EventArgs e ) { EventHandler handler; handler = onDisposed; if ( handler != null ) { handler( sender, e ); } }

		#region Finalize

		private void _Dispose() {
			this._Finalize();
		}

		public virtual unsafe Boolean IsDisposed {
			get { return _scene == null; }
		}

		protected virtual void Dispose( bool disposing ) {
			if ( disposing ) {
				this._Dispose();
			}
			else {
				this._Finalize();
			}
		}

		public void Dispose() {
			this.Dispose( true );
			GC.SuppressFinalize( this );
		}

		#endregion
		
		#region Methods

		/// <summary>
		/// Private. The public Actors view is read-only, so outside callers cannot change actor
		/// membership through it.
		/// </summary>
		private void AddActor( Actor actor ) {
			this._actors.Add( actor ); // This is the one on the Scene object
		}

		private void RemoveActor( Actor actor ) {
			this._actors.Remove( actor );
		}

		public unsafe ControllerManagement CreateControllerManagement() {
			// Allocates 24 bytes of native memory for the manager before it is built; if the
			// allocation returns null, manager stays null and that null is still wrapped and added to
			// the collection.
			ControllerManager* allocated = (ControllerManager*)Module1.@new( 24 );

			// success is set on both paths once the native call returns. The finally block
			// therefore deletes the allocation only when NxCreateControllerManager throws.
			bool success = false;
			ControllerManagement result;

			ControllerManager* manager;

			try {
				if ( allocated != null ) {
					manager = Module1.NxCreateControllerManager( allocated );

					success = true;
				}
				else {
					manager = null;

					success = true;
				}
			}
			finally {
				if ( !success ) { Module1.delete( allocated ); }
			}

			// The wrapper is built even when manager is null. Adding it to _controllerManagements
			// is what makes it visible through ControllerManagers.
			result = ControllerManagement.FromUnmanagedPointer( this, manager );
			this._controllerManagements.Add( result );

			return result;
		}
		
		/// <summary>
		/// These four overloads pass a mask with all 32 bits set (0xffffffff), a null filter and
		/// false to the full overload, which is where the query runs.
		/// </summary>
		public BaseShape[] OverlappedShapes( Capsule worldCapsule, ShapesType type ) { return this.OverlappedShapes( worldCapsule, type, 0xffffffff, null, false ); }
		public BaseShape[] OverlappedShapes( Box worldBox, ShapesType type ) { return this.OverlappedShapes( worldBox, type, 0xffffffff, null, false ); }
		public BaseShape[] OverlappedShapes( Bounds3 worldBounds, ShapesType type ) { return this.OverlappedShapes( worldBounds, type, 0xffffffff, null, false ); }
		public BaseShape[] OverlappedShapes( Sphere sphere, ShapesType type ) { return this.OverlappedShapes( sphere, type, 0xffffffff, null, false ); }

		public SceneStatistics GetStatistics() {
			return new SceneStatistics( this );
		}

		public SceneLimits GetLimits() {
			return SceneLimits.FromScene( this );
		}

		/// <summary>
		/// Both forward with all-bits-set masks, Single.MaxValue as the numeric limit and a null
		/// final argument.
		/// </summary>
		public RaycastHit RaycastClosestShape( Ray worldRay, ShapesType shapeTypes ) { return this.RaycastClosestShape( worldRay, shapeTypes, 0xffffffff, Single.MaxValue, 0xffffffff, null ); }
		public RaycastHit RaycastClosestBounds( Ray worldRay, ShapesType shapeTypes ) { return this.RaycastClosestBounds( worldRay, shapeTypes, 0xffffffff, Single.MaxValue, 0xffffffff, null ); }

		public RaycastHit[] RaycastAllShapes( Ray worldRay, ShapesType shapeTypes ) {
			// The report gathers hits through OnHit while the overload below runs. ToArray copies
			// the collected list, giving an empty array if OnHit was never called.
			RaycastReport report = new RaycastReport( this );

			this.RaycastAllShapes( worldRay, report, shapeTypes );

			return report.Hits.ToArray();
		}

		public BaseShape[] LinearSweep( Capsule worldCapsule, Vector3 motion, SweepFlags flags, object userData ) {
			// Fills the remaining parameters with Int32.MaxValue, null, an all-bits mask and null.
			// The box overload below does the same.
			return this.LinearSweep( worldCapsule, motion, flags, userData, Int32.MaxValue, null, 0xffffffff, null );
		}

		public BaseShape[] LinearSweep( Box worldBox, Vector3 motion, SweepFlags flags, object userData ) {
			return this.LinearSweep( worldBox, motion, flags, userData, Int32.MaxValue, null, 0xffffffff, null );
		}

		public BaseShape[] CullShapes( Plane[] planes, ShapesType shapesType ) {
			// Forwards with an all-bits mask and a null final argument; the planes array is passed
			// through as given.
			return this.CullShapes( planes, shapesType, 0xffffffff, null );
		}

		#endregion
		
		#region event handlers

		private void Actors_onAdd( object sender, Actor item ) {
			// Existing shapes are copied first and the handlers attached afterwards. Shapes added
			// later then reach _shapes through Actors_Shapes_onAdd, and this method does not add
			// any shape twice.
			foreach ( BaseShape shape in item.Shapes ) {
				this._shapes.Add( shape );
			}

			item.Shapes.onAdd += new EventHandlerItem<galreNia.PhysX.BaseShape>( Actors_Shapes_onAdd );
			item.Shapes.onRemove += new EventHandlerItem<galreNia.PhysX.BaseShape>( Actors_Shapes_onRemove );
		}

		private void Actors_onRemove( object sender, Actor item ) {
			foreach ( BaseShape shape in item.Shapes ) {
				this._shapes.Remove( shape );
			}

			// Removing with a new delegate works because delegates compare equal when their target
			// and method match. This detaches the handlers attached in Actors_onAdd.
			item.Shapes.onAdd -= new EventHandlerItem<galreNia.PhysX.BaseShape>( Actors_Shapes_onAdd );
			item.Shapes.onRemove -= new EventHandlerItem<galreNia.PhysX.BaseShape>( Actors_Shapes_onRemove );
		}

		private void Actors_Shapes_onAdd( object sender, BaseShape item ) {
			this._shapes.Add( item );
		}

		private void Actors_Shapes_onRemove( object sender, BaseShape item ) {
			this._shapes.Remove( item );
		}

		private void ControllerManagements_onAdd( object sender, ControllerManagement e ) {
			// From here on the scene follows this manager's controller list. Controllers already
			// in the manager when it is added are not copied by this handler.
			e.Controllers.onAdd += new EventHandlerItem<BaseController>( Controllers_onAdd );
			e.Controllers.onRemove += new EventHandlerItem<BaseController>( Controllers_onRemove );
		}

		private void ControllerManagements_onRemove( object sender, ControllerManagement e ) {
			e.Controllers.onAdd -= new EventHandlerItem<BaseController>( Controllers_onAdd );
			e.Controllers.onRemove -= new EventHandlerItem<BaseController>( Controllers_onRemove );
		}

		private void Controllers_onAdd( object sender, BaseController e ) {
			this._controllerCollection.Add( e );

			// A controller's actor also goes into _actors, so it counts in Actors and
			// NumberOfActors like any actor added directly.
			this._actors.Add( e.Actor );
		}

		private void Controllers_onRemove( object sender, BaseController e ) {
			this._controllerCollection.Remove( e );

			// Removing a controller removes its actor as well, which keeps _actors in step with
			// Controllers_onAdd.
			this._actors.Remove( e.Actor );
		}

		#endregion

		#region Properties

		public Core Core { get { return _core; } }

		/// <summary>
		/// Each of these properties hands out the read-only view, so callers cannot add or remove
		/// elements through it.
		/// </summary>
		public ActorCollection Actors { get { return _actors.ReadOnlyCollection; } }
		public ShapeCollection Shapes { get { return _shapes.ReadOnlyCollection; } }
		public MaterialCollection Materials { get { return _materials.ReadOnlyCollection; } }

		public ControllerManagementCollection ControllerManagers { get { return _controllerManagements.ReadOnlyCollection; } }
		public ControllerCollection Controllers { get { return _controllerCollection.ReadOnlyCollection; } }

		public JointCollection Joints { get { return _joints.ReadOnlyCollection; } }

		public ClothCollection Cloths { get { return _cloths.ReadOnlyCollection; } }

		public ForceFieldCollection ForceFields { get { return _forceFields.ReadOnlyCollection; } }

		public FluidCollection Fluids { get { return _fluids.ReadOnlyCollection; } }
		public SoftBodyCollection SoftBodies { get { return _softBodies.ReadOnlyCollection; } }
		public CompartmentCollection Compartments { get { return _compartments.ReadOnlyCollection; } }

		public UserNotify UserNotify { get { return _userNotify; } }
		public FluidUserNotify FluidUserNotify { get { return _FluidUserNotify; } }
		public UserContactModify UserContactModify { get { return _userContactModify; } }
		/// <summary>
		/// Both setters store the managed object and write its native pointer into the scene state,
		/// or null to detach it. They dereference _scene, so the scene must not be disposed when
		/// they are called.
		/// </summary>
		public unsafe UserContactReport UserContactReport { get { return _userContactReport; } set { _userContactReport = value; _scene->State.ContactReport = ( value == null ? null : value.UnmanagedPointer ); } }
		public unsafe UserTriggerReport UserTriggerReport { get { return _userTriggerReport; } set { _userTriggerReport = value; _scene->State.TriggerReport = ( value == null ? null : value.UnmanagedPointer ); } }
		public UserActorPairFiltering UserActorPairFiltering { get { return _userActorPairFiltering; } }

		public string Name { get { return _name; } set { _name = value; } }

		public Material DefaultMaterial { get { return _defaultMaterial; } }

		/// <summary>
		/// Counts the read-only view, so actors added for controllers are included.
		/// </summary>
		public Int32 NumberOfActors { get { return _actors.ReadOnlyCollection.Count; } }

		public unsafe NxScene* UnmanagedPointer { get { return _scene; } }

		#endregion

		#region Embeded Classes

		/* START: ElementCollection implementation */
		[System.Reflection.DefaultMember( "Item" )]
		public class ActorCollection : ReadOnlyElementDictionary<Actor> {
			/// <summary>
			/// Supplies the Int32 key this dictionary type asks each element for: the actor's
			/// native address.
			/// </summary>
			protected override unsafe Int32 GetPointerFromElement( Actor item ) {
				return (Int32)item.UnmanagedPointer;
			}
		}

		[System.Reflection.DefaultMember( "Item" )]
		public class ShapeCollection : ReadOnlyElementDictionary<BaseShape> {
			/// <summary>
			/// The same pointer-as-key rule holds for the shape, material, joint, controller
			/// manager, controller and fluid collections in this class.
			/// </summary>
			protected override unsafe Int32 GetPointerFromElement( BaseShape item ) {
				return (Int32)item.UnmanagedPointer;
			}
		}

		[System.Reflection.DefaultMember( "Item" )]
		public class MaterialCollection : ReadOnlyElementDictionary<Material> {
			protected override unsafe Int32 GetPointerFromElement( Material item ) {
				return (Int32)item.UnmanagedPointer;
			}
		}

		[System.Reflection.DefaultMember( "Item" )]
		public class JointCollection : ReadOnlyElementDictionary<BaseJoint> {
			protected override unsafe Int32 GetPointerFromElement( BaseJoint item ) {
				return (Int32)item.UnmanagedPointer;
			}
		}
		/* STOP: ElementCollection implementation */

		private class RaycastReport : UserRaycastReport {
			private List<RaycastHit> _hits;

			/// <summary>
			/// If creating the list throws, the base part is disposed before the exception leaves
			/// the constructor.
			/// </summary>
			public RaycastReport( Scene scene ) : base( scene ) {
				bool success = false;
				try {
					this._hits = new List<RaycastHit>();

					success = true;
				} finally {
					if ( !success ) { this.Dispose( true ); }
				}
			}

			/// <summary>
			/// Appends each hit in the order it is reported and returns true unconditionally.
			/// </summary>
			public override bool OnHit( RaycastHit hit ) {
				this._hits.Add( hit );

				return true;
			}

			public List<RaycastHit> Hits {
				get { return _hits; }
			}
		}
		
		/// <summary>
		/// The cloth, force field, screen mesh, soft body and compartment collections use the plain
		/// element collection base and supply no pointer key.
		/// </summary>
		[System.Reflection.DefaultMember("Item")]
		public class ClothCollection : ReadOnlyElementCollection<Cloth> {
		}

		[System.Reflection.DefaultMember("Item")]
		public class ForceFieldCollection : ReadOnlyElementCollection<ForceField> {
		}

		[System.Reflection.DefaultMember("Item")]
		public class ImplicitScreenMeshCollection : ReadOnlyElementCollection<ImplicitScreenMesh> {
		}

		[System.Reflection.DefaultMember("Item")]
		public class ControllerManagementCollection : ReadOnlyElementDictionary<ControllerManagement> {
			protected override unsafe Int32 GetPointerFromElement( ControllerManagement item ) {
				return (Int32)item.UnmanagedPointer;
			}
		}

		[System.Reflection.DefaultMember("Item")]
		public class ControllerCollection : ReadOnlyElementDictionary<BaseController> {
			protected override unsafe Int32 GetPointerFromElement( BaseController item ) {
				return (Int32)item.UnmanagedPointer;
			}
		}
		
		/// <summary>Collection based on (read only) Fluid elements</summary>
		[System.Reflection.DefaultMember("Item")]
		public class FluidCollection : ReadOnlyElementDictionary<Fluid> {
			protected override unsafe Int32 GetPointerFromElement( Fluid item ) {
				return (Int32)item.UnmanagedPointer;
			}
		}

		/// <summary>Collection based on (read only) SoftBody elements</summary>
		[System.Reflection.DefaultMember("Item")]
		public class SoftBodyCollection : ReadOnlyElementCollection<SoftBody> {
		}

		/// <summary>Collection based on (read only) Compartment elements</summary>
		[System.Reflection.DefaultMember("Item")]
		public class CompartmentCollection : ReadOnlyElementCollection<Compartment> {
		}
		
		#endregion
	}
}
