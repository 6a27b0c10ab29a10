using System;
using System.Collections.Generic;
using System.Linq;

using galreNia.PhysX;


using IrrlichtNETCP;


namespace PririTo.Physics
{
	/// <summary>
	/// Wraps one PhysX core and scene, builds actors from scene nodes, and maps PhysX actors and
	/// shapes back to FCEntity and FCTrigger objects so contact and trigger reports can be routed.
	/// InitEngine must be called before any other member; until then the scene, reporters and
	/// controller manager are null.
	/// </summary>
	public class FCPhysicsManager
	{
		private Core				_sdk;
		private Scene				_scene;

		private FCContactReporter	_reporter;
		private FCTriggerReporter	_triggerReporter;

        private ControllerManagement _ctrlMgr;

		private Dictionary<Actor, FCEntity>			_actorMap;
		private Dictionary<BaseShape, FCTrigger>	_triggerMap;

		public FCPhysicsManager()
		{
			// These numbers are initial capacities only; the maps grow past them.
			_actorMap = new Dictionary<galreNia.PhysX.Actor, FCEntity>(500);
			_triggerMap = new Dictionary<galreNia.PhysX.BaseShape, FCTrigger>(100);
		}

        /// <summary>
        /// Initialize physics engine with a default -Y gravity of -9.8
        /// </summary>
        public void InitEngine()
        {
            // Gravity is -9.8 on Y with CCD off.
            InitEngine(new Vector3D(0.0f, -9.8f, 0.0f));
        }

        /// <summary>
        /// Initialize physics engine with a specified gravity vector
        /// </summary>
        /// <param name="gravity"></param>
        public void InitEngine(Vector3D gravity)
        {
            InitEngine(gravity, false);
        }

        /// <summary>
        /// Initialize the physics engine with a specified gravity vector.
        /// Toggle Continuous collision detection with CCD
        /// </summary>
        /// <param name="gravity"></param>
        /// <param name="CCD"></param>
        public void InitEngine(Vector3D gravity, bool CCD)
        {
            CoreDescription coreDescription = new CoreDescription();
            FCConsoleOutputStream outStream = new FCConsoleOutputStream();

            // Initialize PhysX Core
            _sdk = new Core(coreDescription, outStream);

            // Debugger
            _sdk.SetParameter(galreNia.PhysX.PhysicsParameter.VisualizationScale, 2.0f);

            // Visualization
            _sdk.SetParameter(galreNia.PhysX.PhysicsParameter.VisualizeCollisionShapes, true);
            _sdk.SetParameter(galreNia.PhysX.PhysicsParameter.VisualizeClothMesh, true);
            _sdk.SetParameter(galreNia.PhysX.PhysicsParameter.VisualizeJointLocalAxes, true);
            _sdk.SetParameter(galreNia.PhysX.PhysicsParameter.VisualizeJointLimits, true);
            _sdk.SetParameter(galreNia.PhysX.PhysicsParameter.VisualizeFluidPosition, true);
            _sdk.SetParameter(galreNia.PhysX.PhysicsParameter.VisualizeClothValidBounds, true);
            _sdk.SetParameter(galreNia.PhysX.PhysicsParameter.VisualizeSoftBodyMesh, true);
            // Trigger shapes overlapping other trigger shapes produce no reports; only triggers
            // against ordinary shapes are reported.
            _sdk.SetParameter(galreNia.PhysX.PhysicsParameter.TriggerTriggerCallback, false);

            // Continuous collision detection
            _sdk.SetParameter(galreNia.PhysX.PhysicsParameter.ContinuousCd, CCD);

            // Create a PhysX Scene
            SceneDescription sceneDescription = new SceneDescription();
			// Simulation runs off the calling thread between Simulate and FetchResults, so the
			// scene should not be changed during that window.
			sceneDescription.Flags = SceneFlag.SimulateSeparateThread;
			sceneDescription.Gravity = gravity.ToDx();
			// Index 1 selects Y as up, matching the -Y gravity default.
			sceneDescription.UpAxis = (int)Axis.Y;

			_scene = _sdk.CreateScene( sceneDescription );

            // Set Desired Timestep 
            SceneTimingInformation sceneTiming = new SceneTimingInformation();

            // Fixed Timestep of 1/100th of a second (0.01)
            sceneTiming.MaximumIterations = 8;
            // A fixed 0.01 s step with at most 8 substeps. A 0.05 s frame runs 5 substeps; a frame
            // longer than 0.08 s is capped at 8 substeps, so the simulated time falls behind the
            // real time.
            sceneTiming.MaximumTimestep = 1.0f / 100.0f;
            sceneTiming.TimestepMethod = TimestepMethod.Fixed;
            _scene.TimingInformation = sceneTiming;

            // Initial Material Properties
            galreNia.PhysX.Material defaultMaterial = _scene.DefaultMaterial;
            // Restitution 0 means objects do not bounce unless DefaultRestitution is raised later.
            defaultMaterial.Restitution = 0.0f;
            defaultMaterial.StaticFriction = 0.5f;
            defaultMaterial.DynamicFriction = 0.5f;

            // Initialize contact reporter and assign it to the scene
            _reporter = new FCContactReporter(this);
            _triggerReporter = new FCTriggerReporter(this);

            _scene.UserContactReport = _reporter;
            _scene.UserTriggerReport = _triggerReporter;

            // Create a controller manager for character controllers
            _ctrlMgr = _scene.CreateControllerManagement();
        }

        /// <summary>
        /// Update the physics scene
        /// </summary>
        /// <param name="frameSeconds">Delta time in fractional seconds</param>
        public void Update(double frameSeconds)
        {
            // Character controllers are moved before stepping, so their movement is included in
            // this frame's simulation.
            _ctrlMgr.UpdateControllers();

            // Step the scene
            _scene.Simulate((float)frameSeconds);
            // Queued commands must be flushed between Simulate and FetchResults, or the simulation
            // thread may not start work before the blocking fetch.
            _scene.FlushStream();
            // The scene simulates on a separate thread. Passing true blocks here until rigid
            // bodies are finished, so actor poses read after Update already reflect this step.
            // Contact and trigger callbacks fire during this call.
            _scene.FetchResults(SimulationStatus.RigidBodyFinished, true);

            }

        /// <summary>
        /// Create an entity with geometry generated based on a specified ShapeType
        /// </summary>
        /// <param name="node">Scene node from which to initialize the entity</param>
        /// <param name="shapeType">Shape of the created entity</param>
        /// <param name="isStatic">Whether the entity is static or kinematic</param>
        /// <param name="scale">Whether to scale the generated geometry based on the bounding box size</param>
        /// <returns></returns>
        public FCEntity CreateEntity(AnimatedMeshSceneNode node, ShapeType shapeType, bool isStatic, bool scale)
        {
            return CreateEntity(node, shapeType, isStatic, scale, new Vector3D());
        }

        /// <summary>
        /// Create an entity with geometry generated based on a specified ShapeType and an offset
        /// between the node center and the physics actor center
        /// </summary>
        /// <param name="node">Scene node from which to initialize the entity</param>
        /// <param name="shapeType">Shape of the created entity</param>
        /// <param name="isStatic">Whether the entity is static or kinematic</param>
        /// <param name="scale">Whether to scale the generated geometry based on the bounding box size</param>
        /// <param name="nodeOffset">Node center to physics center offset</param>
        /// <returns></returns>
        public FCEntity CreateEntity(AnimatedMeshSceneNode node, ShapeType shapeType, bool isStatic, bool scale, Vector3D nodeOffset)
        {
            BaseShapeDescription shapeDesc; 
            switch (shapeType)
            {
                case ShapeType.Mesh:
                    // Only frame 0 of the animated mesh is used, so later animation frames do not
                    // change the collision shape.
                    shapeDesc = FCShapeFactory.BuildTriangleMesh(node.AnimatedMesh.GetMesh(0), _sdk);
                    break;
                case ShapeType.Box:
                    // With scale set, the box comes from the node's bounding box; otherwise it
                    // comes from the raw mesh data.
                    if (scale) 
                        shapeDesc = FCShapeFactory.BuildBox(FCShapeFactory.BuildBoundingBox(node)); 
                    else 
                        shapeDesc = FCShapeFactory.BuildBox(node.AnimatedMesh.GetMesh(0));
                    break;
                case ShapeType.Capsule:
                    shapeDesc = FCShapeFactory.BuildCapsule(node.AnimatedMesh.GetMesh(0));
                    break;
                case ShapeType.Sphere:
                    // The transformed bounding box includes the node's scale, so the sphere is
                    // sized in world units.
                    shapeDesc = FCShapeFactory.BuildSphere(node.TransformedBoundingBox);
                    break;
                default:
                    shapeDesc = FCShapeFactory.BuildBox(node.AnimatedMesh.GetMesh(0));
                    break;
            }

            return BuildEntity(shapeDesc, node, isStatic, nodeOffset);
        }

        public FCEntity CreateBowlingPinEntity(AnimatedMeshSceneNode node, bool isStatic)
        {
            // create actor description
            ActorDescription desc = new ActorDescription();
            BodyDescription bodyDesc = new BodyDescription();
            // For a dynamic actor the mass comes from this density and the shape volumes. A static
            // actor has no body, so the density has no effect there.
            desc.Density = 0.5f;

            // calculate dimensions
            Vector3D dims = node.TransformedBoundingBox.MaxEdge - node.TransformedBoundingBox.MinEdge;

            // build base and shift it
            BaseShapeDescription shapeBase = new BoxShapeDescription(dims.X * 0.5f, dims.Y * 0.1f, dims.Z * 0.5f);
            // The three shapes are placed along the local Y axis as fractions of the model height.
            // For a height of 2 the base sits at -0.8, the neck sphere at -0.5 and the capsule
            // body at +0.5, so the pin is bottom-heavy around the box center.
            shapeBase.LocalPosition = new Microsoft.DirectX.Vector3(0.0f, -dims.Y * 0.4f, 0.0f);

            // build neck and shift it
            BaseShapeDescription shapeNeck = new SphereShapeDescription(dims.X / 2);
            shapeNeck.LocalPosition = new Microsoft.DirectX.Vector3(0.0f, -dims.Y * 0.25f, 0.0f);

            // build the body and shift it
            BaseShapeDescription shapeBody = new CapsuleShapeDescription(dims.X * 0.25f, dims.Y * 0.5f);
            shapeBody.LocalPosition = new Microsoft.DirectX.Vector3(0.0f, dims.Y * 0.25f, 0.0f);

            // add all shapes to the desc
            desc.Shapes.Add(shapeBase);
            desc.Shapes.Add(shapeNeck);
            desc.Shapes.Add(shapeBody);

            // add body (blank by default)
            if (!isStatic)
            {
                // Without a BodyDescription the actor is static and never moves. The empty body
                // lets PhysX derive mass and inertia from density.
                desc.BodyDescription = bodyDesc;
            }

            // The node origin may not sit at the center of its bounding box. For example, a pin
            // whose origin is at its foot, at Y=0, with a box center at Y=1 gives an offset of
            // (0,-1,0), so the actor is centered at Y=1.
            Vector3D nodeOffset = node.Position - node.TransformedBoundingBox.Center;

            Actor physicsActor = _scene.CreateActor(desc);

            FCEntity entity = new FCEntity(node, physicsActor, nodeOffset);
            entity.Position = node.Position - nodeOffset;
            entity.Rotation = node.Rotation;


            // The offset was measured in world space. It is rotated by the inverse of the node's
            // absolute transform into the node's local frame, so it stays attached to the same
            // point of the model as the entity turns. The entity was placed with the world-space
            // offset above, before this conversion.
            Matrix4 mat = node.AbsoluteTransformation;
            mat.MakeInverse();
            mat.RotateVect(ref nodeOffset);
            entity.NodeOffset = nodeOffset;

            // Contact reports deliver actors, so this entry lets GetEntity resolve them. An actor
            // created without this entry is invisible to reporters.
            _actorMap[physicsActor] = entity;

            return entity;
        }

        /// <summary>
        /// Create an entity using a box region
        /// </summary>
        /// <param name="node">Node to key the created entity to</param>
        /// <param name="box">Region representing the desired geometric shape</param>
        /// <param name="isStatic">Whether the created entity is static or kinematic</param>
        /// <returns></returns>
        public FCEntity CreateEntity(SceneNode node, Box3D box, bool isStatic)
        {
            BaseShapeDescription shapeDesc = FCShapeFactory.BuildBox(box);

            return BuildEntity(shapeDesc, node, isStatic, new Vector3D());
        }

        private FCEntity BuildEntity(BaseShapeDescription shapeDesc, SceneNode node, bool isStatic, Vector3D nodeOffset)
        {
            ActorDescription desc = new ActorDescription();
            BodyDescription bodyDesc = new BodyDescription();
            desc.Density = 0.5f;

            desc.Shapes.Add(shapeDesc);

            // add body (blank by default)
            if (!isStatic)
            {
                desc.BodyDescription = bodyDesc;
            }

            Actor physicsActor = _scene.CreateActor(desc);

            FCEntity entity = new FCEntity(node, physicsActor, nodeOffset);
            // With a zero offset, the actor takes exactly the node's position.
            entity.Position = node.Position - nodeOffset;
            entity.Rotation = node.Rotation;

            _actorMap[physicsActor] = entity;

            return entity;
        }

        public FCSphereTrigger CreateSphereTrigger(Vector3D position, float radius)
        {
            Actor actor = CreateKinematicActor(1.0f, new Vector3D(1.0f,1.0f,1.0f),
                FCShapeFactory.BuildSphere(radius));
            // The actor has exactly one shape, built by the factory call above, so the cast
            // matches that shape type.
            SphereShape shape = (SphereShape)actor.Shapes[0];
            FCSphereTrigger trigger = new FCSphereTrigger(actor, shape);

            trigger.Position = position;

            // Trigger reports deliver shapes, not actors, so triggers are keyed by shape.
            // GetTrigger depends on this entry.
            _triggerMap[actor.Shapes[0]] = trigger;

            return trigger;
        }

        public FCSphereTrigger CreateSphereTrigger(AnimatedMeshSceneNode node, Vector3D position)
        {
            Actor actor = CreateKinematicActor(1.0f, new Vector3D(1.0f, 1.0f, 1.0f), 
                FCShapeFactory.BuildSphere(node.AnimatedMesh.GetMesh(0)));
            SphereShape shape = (SphereShape)actor.Shapes[0];
            FCSphereTrigger trigger = new FCSphereTrigger(actor, shape);
            trigger.Position = position;

            _triggerMap[actor.Shapes[0]] = trigger;

            return trigger;
        }

        public FCBoxTrigger CreateBoxTrigger(Vector3D position, Box3D box)
        {
            Actor actor = CreateKinematicActor(1.0f, new Vector3D(1.0f, 1.0f, 1.0f),
                FCShapeFactory.BuildBox(box));
            BoxShape shape = (BoxShape)actor.Shapes[0];
            FCBoxTrigger trigger = new FCBoxTrigger(actor, shape);

            trigger.Position = position;

            _triggerMap[actor.Shapes[0]] = trigger;

            return trigger;
        }
        public FCCapsuleTrigger CreateCapsuleTrigger(Vector3D position, AnimatedMeshSceneNode node)
        {
            Actor actor = CreateKinematicActor(1.0f, new Vector3D(1.0f, 1.0f, 1.0f),
                FCShapeFactory.BuildCapsule(node.AnimatedMesh.GetMesh(0)));
            CapsuleShape shape = (CapsuleShape)actor.Shapes[0];
            FCCapsuleTrigger trigger = new FCCapsuleTrigger(actor, shape);

            trigger.Position = position;

            _triggerMap[actor.Shapes[0]] = trigger;

            return trigger;
        }

        public FCCapsuleTrigger CreateCapsuleTrigger(Vector3D position, float height, float radius)
        {
            Actor actor = CreateKinematicActor(1.0f, new Vector3D(1.0f, 1.0f, 1.0f),
                FCShapeFactory.BuildCapsule(height, radius));
            CapsuleShape shape = (CapsuleShape)actor.Shapes[0];
            FCCapsuleTrigger trigger = new FCCapsuleTrigger(actor, shape);

            trigger.Position = position;

            _triggerMap[actor.Shapes[0]] = trigger;

            return trigger;
        }
        private Actor CreateKinematicActor(float mass, Vector3D inertia, BaseShapeDescription shape)
        {
            ActorDescription desc = new ActorDescription();
            BodyDescription bodyDesc = new BodyDescription();

            desc.Shapes.Add(shape);
            // The report flags make this shape raise enter, leave and stay events for the trigger
            // reporter.
            desc.Shapes[0].ShapeFlag |= ShapeFlag.OnEnterReport | 
                                        ShapeFlag.OnLeaveReport |
                                        ShapeFlag.OnStayReport;

            bodyDesc.Mass = mass;
            bodyDesc.MassSpaceInertia = inertia.ToDx();
            // A kinematic actor is not moved by gravity or contacts; it only moves when its pose
            // is set, as trigger.Position does. The mass and inertia are given only because a body
            // needs them.
            bodyDesc.BodyFlags |= BodyFlag.Kinematic;

            desc.BodyDescription = bodyDesc;

            return _scene.CreateActor(desc);
        }

        /// <summary>
        /// Get FCEntity object given a PhysX actor
        /// </summary>
        /// <param name="actor">PhysX object to key from</param>
        /// <returns></returns>
        internal FCEntity GetEntity(Actor actor)
        {
            // An unknown actor returns null here, while the shape overload below throws
            // KeyNotFoundException.
            if (_actorMap.ContainsKey(actor))
            {
                return _actorMap[actor];
            } 
            else
            {
                return null;
            }
        }

		internal FCEntity GetEntity(BaseShape shape)
		{
			// Throws if the shape's actor was not created by this manager.
			return _actorMap[shape.Actor];
		}

		internal FCTrigger GetTrigger( BaseShape shape )
		{
			// Throws if the shape was not created by one of the trigger factory methods.
			return _triggerMap[shape];
		}

        /// <summary>
        /// Register a trigger receiver with all triggers.
        /// </summary>
        /// <param name="receiver"></param>
		public void RegisterReceiver(IFCTriggerReceiver receiver)
		{
			_triggerReporter.AddMapping(receiver);
		}

        /// <summary>
        /// Register a trigger receiver with all triggers. This receiver will
        /// respond to a set union of reports from any combination of trigger,
        /// object overlapping, or time modes.
        /// </summary>
        /// <param name="receiver"></param>
		public void RegisterReceiver(IFCTriggerReceiver receiver, TriggerReportFlag flags)
		{
			_triggerReporter.AddMapping(receiver, flags);
		}

        /// <summary>
        /// Register a trigger receiver with a trigger volume. This report
        /// receiver will only respond to collisions from certain trigger
        /// volumes.
        /// </summary>
        /// <param name="trigger"></param>
        /// <param name="receiver"></param>
		public void RegisterReceiver(FCTrigger trigger, IFCTriggerReceiver receiver)
		{
			_triggerReporter.AddMapping(trigger, receiver);
		}

        /// <summary>
        /// Register a trigger receiver with a trigger volume. This report
        /// receiver will only respond to collisions from certain trigger
        /// volumes and only those for a set of flags.
        /// </summary>
        /// <param name="trigger"></param>
        /// <param name="receiver"></param>
        /// <param name="flags"></param>
		public void RegisterReceiver(FCTrigger trigger, IFCTriggerReceiver receiver, TriggerReportFlag flags)
		{
			_triggerReporter.AddMapping(trigger, receiver, flags);
		}

        /// <summary>
        /// Register a trigger receiver with a trigger volume that only responds
        /// to collisions with a specific FCEntity object.
        /// 
        /// Used for volume triggers.
        /// </summary>
        /// <param name="trigger"></param>
        /// <param name="entity"></param>
        /// <param name="receiver"></param>
        public void RegisterReceiver(FCTrigger trigger, FCEntity entity, IFCTriggerReceiver receiver)
        {
            _triggerReporter.AddMapping(trigger, entity, receiver);
		}

        public void RegisterReceiver( FCTrigger trigger, FCEntity entity, IFCTriggerReceiver receiver, TriggerReportFlag flags )
		{
			_triggerReporter.AddMapping( trigger, entity, receiver, flags );
		}

        /// <summary>
        /// Register a report receiver for any collision.
        /// </summary>
        /// <param name="receiver">Receiver object</param>
        public void RegisterReceiver(IFCReportReceiver receiver)
        {
            // ContactFlag.All covers every report phase.
            RegisterReceiver(receiver, ContactFlag.All);
        }

        /// <summary>
        /// Register a report receiver for any collision, but only with certain
        /// phases of collisions.
        /// </summary>
        /// <param name="receiver">Receiver object</param>
        /// <param name="flags">Report phases to respond to</param>
        public void RegisterReceiver(IFCReportReceiver receiver, ContactFlag flags)
        {
            _reporter.AddMapping(receiver, flags);
        }

        /// <summary>
        /// Register a report receiver for a specific physics entity. This receiver
        /// will respond to collisions between <paramref name="entity">entity</paramref>
        /// and any other entity.
        /// </summary>
        /// <param name="receiver">Receiver object</param>
        /// <param name="entity">Entity to key from</param>
        public void RegisterReceiver(IFCReportReceiver receiver, FCEntity entity)
        {
            RegisterReceiver(receiver, entity, ContactFlag.All);
        }

        /// <summary>
        /// Register a report receiver for a specific physics entity. This receiver
        /// will respond to collisions between <paramref name="entity">entity</paramref>
        /// and any other entity, but only with report phases <paramref name="flags
        /// ">flags</paramref>.
        /// </summary>
        /// <param name="receiver">Receiver object</param>
        /// <param name="entity">Entity to key from</param>
        /// <param name="flags">Report phases to respond to</param>
        public void RegisterReceiver(IFCReportReceiver receiver, FCEntity entity, ContactFlag flags)
        {
            _reporter.AddMapping(receiver, entity.PhysicsActor, flags);
        }

        /// <summary>
        /// Register a collision responder that will be called when two specific entities
        /// collide.
        /// </summary>
        /// <param name="receiver">Responder for collisions between <paramref name="entityA">entityA</paramref>
        /// and <paramref name="entityB">entityB</paramref>.</param>
        /// <param name="entityA">First entity</param>
        /// <param name="entityB">Second entity</param>
        public void RegisterReceiver(IFCReportReceiver receiver, FCEntity entityA, FCEntity entityB)
        {
            RegisterReceiver(receiver, entityA, entityB, ContactFlag.All);
        }

        /// <summary>
        /// Register a collision responder that will be called when two specific entities
        /// collide, but with only report events specificed by <paramref name="flags">flags</paramref>.
        /// </summary>
        /// <param name="receiver">Responder for collisions between <paramref name="entityA">entityA</paramref>
        /// and <paramref name="entityB">entityB</paramref>.</param>
        /// <param name="entityA">First entity</param>
        /// <param name="entityB">Second entity</param>
        /// <param name="flags">Report phases to respond to</param>
        public void RegisterReceiver(IFCReportReceiver receiver, FCEntity entityA, FCEntity entityB, ContactFlag flags)
        {
            // this has to happen in both, otherwise no collision event is called
            ContactPairFlag pairFlags = (ContactPairFlag)flags;
            // PhysX only reports contacts for actor pairs whose pair flags are set. Without this
            // call the reporter never receives an event for these two entities, whatever mappings
            // exist.
            this._scene.SetActorPairFlags(entityA.PhysicsActor, entityB.PhysicsActor, pairFlags);

            // The mapping is stored in both orders because a contact pair may arrive with either
            // actor first.
            this._reporter.AddMapping(receiver, entityA.PhysicsActor, entityB.PhysicsActor, flags);
            this._reporter.AddMapping(receiver, entityB.PhysicsActor, entityA.PhysicsActor, flags);
        }

        /// <summary>
        /// Register a report responder to be called when a certain group of
        /// collision entities collide. Group numbers are defined in PhysX.
        /// Group value 1 is the collection of all entities.
        /// </summary>
        /// <param name="receiver">Collision responder</param>
        /// <param name="group">Group ID to respond to</param>
        public void RegisterReceiver(IFCReportReceiver receiver, short group)
        {
            RegisterReceiver(receiver, group, ContactFlag.All);
        }

        /// <summary>
        /// Register a report responder to be called when a certain group of
        /// collision entities collide. Group numbers are defined in PhysX.
        /// Group value 1 is the collection of all entities.
        /// </summary>
        /// <param name="receiver">Collision responder</param>
        /// <param name="group">Group ID to respond to</param>
        public void RegisterReceiver(IFCReportReceiver receiver, short group, ContactFlag flags)
        {
            _reporter.AddMapping(receiver, group, flags);
        }

        /// <summary>
        /// Register a report responder to be called when two collision groups
        /// collide. For example if the scene is populated with entities that
        /// are internally assigned to two groups, bullets, and cars, you could
        /// use this method to register a collision handler specifically for the
        /// event when bullet and cars collide.
        /// </summary>
        /// <param name="receiver"></param>
        /// <param name="groupA"></param>
        /// <param name="groupB"></param>
        public void RegisterReceiver(IFCReportReceiver receiver, short groupA, short groupB)
        {
            RegisterReceiver(receiver, groupA, groupB, ContactFlag.All);
        }

        /// <summary>
        /// Register a report responder to be called when two collision groups
        /// collide. For example if the scene is populated with entities that
        /// are internally assigned to two groups, bullets, and cars, you could
        /// use this method to register a collision handler specifically for the
        /// event when bullet and cars collide.
        /// </summary>
        /// <param name="receiver"></param>
        /// <param name="groupA"></param>
        /// <param name="groupB"></param>
        public void RegisterReceiver(IFCReportReceiver receiver, short groupA, short groupB, ContactFlag flags)
        {
            // The ContactFlag value is converted directly to the pair flags PhysX expects, so the
            // requested phases and the reported phases stay the same.
            ContactPairFlag pairFlags = (ContactPairFlag)flags;
            // As with actor pairs, contacts between these groups are only reported once the group
            // pair flags are set, and the mapping is stored in both orders.
            this._scene.SetActorGroupPairFlags(groupA, groupB, pairFlags);

            this._reporter.AddMapping(receiver, groupA, groupB, flags);
            this._reporter.AddMapping(receiver, groupB, groupA, flags);
        }

        /// <summary>
        /// Register a report responder to be called when a certain collision
        /// entity collides with any entities of a given group. Group numbers
        /// are defined in PhysX. Group value 1 is the collection of all entities.
        /// </summary>
        /// <param name="receiver">Collision responder</param>
        /// <param name="entity">Collision entity to respond to</param>
        /// <param name="group">Group ID to respond to</param>
        public void RegisterReceiver(IFCReportReceiver receiver, FCEntity entity, short group)
        {
            RegisterReceiver(receiver, entity, group, ContactFlag.All);
        }

        /// <summary>
        /// Register a report responder to be called when a certain collision
        /// entity collides with any entities of a given group. Group numbers
        /// are defined in PhysX. Group value 1 is the collection of all entities.
        /// </summary>
        /// <param name="receiver">Collision responder</param>
        /// <param name="entity">Collision entity to respond to</param>
        /// <param name="group">Group ID to respond to</param>
        public void RegisterReceiver(IFCReportReceiver receiver, FCEntity entity, short group, ContactFlag flags)
        {
            _reporter.AddMapping(receiver, entity.PhysicsActor, group, flags);
        }

        /// <summary>
        /// Returns the ControllerManagement that is used to manage all
        /// character controllers currently in the scene.
        /// </summary>
        public ControllerManagement ControllerManager
        {
            get
            {
                return _ctrlMgr;
            }
        }

		public Scene WorldScene
		{
			get
			{
				return _scene;
			}
		}

        public float DefaultRestitution
        {
            get
            {
                return _scene.DefaultMaterial.Restitution;
            }
            set
            {
                _scene.DefaultMaterial.Restitution = value;
            }
        }
    }

    /// <summary>
    /// Sends PhysX messages to the console, each prefixed with "PhysX: ".
    /// </summary>
    class FCConsoleOutputStream : UserOutputStream
    {
        public override void Print(string message)
        {
            System.Console.WriteLine("PhysX: " + message);
        }

        public override galreNia.PhysX.AssertResponse ReportAssertionViolation(string message, string file, int lineNumber)
        {
            System.Console.WriteLine("PhysX: " + message);
            // Assertion failures are logged and execution continues instead of breaking into the
            // debugger.
            return AssertResponse.Continue;
        }

        public override void ReportError(ErrorCode errorCode, string message, string file, int lineNumber)
        {
            System.Console.WriteLine("PhysX: " + message);
        }
    }
}
