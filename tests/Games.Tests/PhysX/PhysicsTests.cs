/*
 * Drives the physics wrapper the way the game's physics manager does and checks what comes back:
 * resting positions, mass, contact and trigger reports, raycasts, fixed-step timing, cooked meshes
 * and a character controller. CreateScene sets gravity on Y, a fixed 0.01 s step capped at 8
 * substeps and a default material without restitution, and hooks up recorders for contacts and
 * triggers. CreateActor and CreateTrigger add bodies, and Run advances the scene in 1/60 s frames.
 * Each test builds its own scene, so its recorders start empty.
 */
using System.Collections.Generic;
using galreNia.PhysX;
using Microsoft.DirectX;
using Xunit;

namespace Games.Tests.PhysX
{
	/// <summary>
	/// The physics wrapper driven the way PririTo's FCPhysicsManager drives it: a scene with a
	/// fixed 0.01 s step, actors built from descriptions, contact and trigger reports fetched each
	/// frame.
	/// </summary>
	public class PhysicsTests
	{
		#region Helpers

		private class Output : UserOutputStream
		{
			public override void Print(string message) { }
			public override AssertResponse ReportAssertionViolation(string message, string file, int lineNumber) { return AssertResponse.Continue; }
			public override void ReportError(ErrorCode errorCode, string message, string file, int lineNumber) { }
		}

		private class Contacts : UserContactReport
		{
			public readonly List<KeyValuePair<ContactPair, ContactPairFlag>> Reports = new List<KeyValuePair<ContactPair, ContactPairFlag>>();

			public Contacts(Scene scene) : base(scene) { }

			public override void OnContactNotify(ContactPair contactInformation, ContactPairFlag events)
			{
				Reports.Add(new KeyValuePair<ContactPair, ContactPairFlag>(contactInformation, events));
			}
		}

		private class Triggers : UserTriggerReport
		{
			/// <summary>
			/// Each entry holds the trigger shape, the other shape and the status, in that order;
			/// the tests cast the third back to TriggerFlag.
			/// </summary>
			public readonly List<object[]> Reports = new List<object[]>();

			public Triggers(Scene scene) : base(scene) { }

			public override void OnTrigger(BaseShape triggerShape, BaseShape otherShape, TriggerFlag status)
			{
				Reports.Add(new object[] { triggerShape, otherShape, status });
			}
		}

		/// <summary>As FCPhysicsManager.InitEngine: the scene, its timing, the default material and the reports.</summary>
		private static Scene CreateScene(float gravity, out Contacts contacts, out Triggers triggers)
		{
			Core core = new Core(new CoreDescription(), new Output());
			core.SetParameter(PhysicsParameter.TriggerTriggerCallback, false);

			SceneDescription sceneDescription = new SceneDescription();
			// The scene simulates on a separate thread, which is why Run fetches results with a
			// blocking wait after each step.
			sceneDescription.Flags = SceneFlag.SimulateSeparateThread;
			sceneDescription.Gravity = new Vector3(0, gravity, 0);
			sceneDescription.UpAxis = 1;
			Scene scene = core.CreateScene(sceneDescription);

			SceneTimingInformation timing = new SceneTimingInformation();
			timing.MaximumIterations = 8;
			// With a fixed 0.01 s step, a 1/60 s frame runs one or two substeps; MaximumIterations
			// caps a single Simulate call at 8 substeps, 0.08 s.
			timing.MaximumTimestep = 1.0f / 100.0f;
			timing.TimestepMethod = TimestepMethod.Fixed;
			scene.TimingInformation = timing;

			scene.DefaultMaterial.Restitution = 0.0f;
			scene.DefaultMaterial.StaticFriction = 0.5f;
			scene.DefaultMaterial.DynamicFriction = 0.5f;

			contacts = new Contacts(scene);
			triggers = new Triggers(scene);
			scene.UserContactReport = contacts;
			scene.UserTriggerReport = triggers;
			// Creates the controller manager that Run reads as ControllerManagers[0], so it must
			// exist before any Run.
			scene.CreateControllerManagement();
			return scene;
		}

		/// <summary>As FCPhysicsManager.Update, at 60 frames a second.</summary>
		private static void Run(Scene scene, float seconds)
		{
			// Per frame the order is fixed: controllers move first, then one 1/60 s Simulate, then
			// the stream is flushed and results fetched before positions are read. Because t adds
			// up in float, a 3 s run gives about 180 frames, give or take one.
			for (float t = 0; t < seconds; t += 1.0f / 60.0f)
			{
				scene.ControllerManagers[0].UpdateControllers();
				scene.Simulate(1.0f / 60.0f);
				scene.FlushStream();
				scene.FetchResults(SimulationStatus.RigidBodyFinished, true);
			}
		}

		/// <summary>As FCPhysicsManager.BuildEntity: density 0.5, a body unless static, then placed.</summary>
		private static Actor CreateActor(Scene scene, BaseShapeDescription shape, Vector3 position, bool isStatic)
		{
			ActorDescription desc = new ActorDescription();
			desc.Density = 0.5f;
			desc.Shapes.Add(shape);
			if (!isStatic)
				desc.BodyDescription = new BodyDescription();
			Actor actor = scene.CreateActor(desc);
			actor.GlobalPosition = position;
			return actor;
		}

		/// <summary>As FCPhysicsManager.CreateKinematicActor: a kinematic body whose shape reports enter, leave and stay.</summary>
		private static Actor CreateTrigger(Scene scene, BaseShapeDescription shape, Vector3 position)
		{
			ActorDescription desc = new ActorDescription();
			desc.Shapes.Add(shape);
			// The enter, leave and stay flags make this shape report overlaps to the trigger
			// recorder; the trigger test sees the sphere both enter and leave it.
			desc.Shapes[0].ShapeFlag |= ShapeFlag.OnEnterReport | ShapeFlag.OnLeaveReport | ShapeFlag.OnStayReport;
			BodyDescription body = new BodyDescription();
			body.Mass = 1.0f;
			body.MassSpaceInertia = new Vector3(1, 1, 1);
			body.BodyFlags |= BodyFlag.Kinematic;
			desc.BodyDescription = body;
			Actor actor = scene.CreateActor(desc);
			actor.MoveGlobalPositionTo(position);
			return actor;
		}

		private const ContactPairFlag TouchPhases = ContactPairFlag.OnStartTouch | ContactPairFlag.OnTouch | ContactPairFlag.OnEndTouch;

		#endregion

		[Fact]
		public void SphereFallsOntoBoxComesToRestAndReportsStartTouch()
		{
			Contacts contacts;
			Triggers triggers;
			Scene scene = CreateScene(-9.8f, out contacts, out triggers);
			Actor box = CreateActor(scene, new BoxShapeDescription(5, 0.5f, 5), new Vector3(0, 0, 0), true);
			Actor sphere = CreateActor(scene, new SphereShapeDescription(0.5f), new Vector3(0, 3, 0), false);
			// Contact reports come only for pairs given flags; without this the recorder stays
			// empty, as the pair-flags test shows.
			scene.SetActorPairFlags(box, sphere, TouchPhases);

			Run(scene, 3);

			// The box's half-height of 0.5 puts its top at 0.5, and the sphere's radius of 0.5
			// puts its resting centre at 1.0.
			Assert.Equal(1.0f, sphere.GlobalPosition.Y, 1);
			Assert.True(sphere.IsSleeping);
			// The density written before the body description survives it: mass = density x volume.
			Assert.Equal(0.5f * 4.0f / 3.0f * (float)System.Math.PI * 0.125f, sphere.Mass, 4);
			// Exactly one start-of-touch report: the sphere lands once and stays, since
			// restitution is 0.
			KeyValuePair<ContactPair, ContactPairFlag> start = Assert.Single(contacts.Reports.FindAll(r => (r.Value & ContactPairFlag.OnStartTouch) != 0));
			Assert.Contains(start.Key.ActorA, new[] { box, sphere });
			Assert.Contains(start.Key.ActorB, new[] { box, sphere });
			Assert.True(start.Key.NormalForce.Length() > 0);
		}

		[Fact]
		public void MovingSphereSetsRestingBoxMoving()
		{
			Contacts contacts;
			Triggers triggers;
			Scene scene = CreateScene(0, out contacts, out triggers);
			// The box's near face is at 2.5 and the sphere's front at 0.5, so at 5 m/s they meet
			// after 0.4 s, well inside the 1 s run. Gravity 0 keeps both on the X axis.
			Actor box = CreateActor(scene, new BoxShapeDescription(0.5f, 0.5f, 0.5f), new Vector3(3, 0, 0), false);
			Actor sphere = CreateActor(scene, new SphereShapeDescription(0.5f), new Vector3(0, 0, 0), false);
			sphere.LinearVelocity = new Vector3(5, 0, 0);

			Run(scene, 1);

			Assert.True(box.LinearVelocity.X > 1.0f);
			Assert.True(box.GlobalPosition.X > 3.5f);
			// Restitution 0, as the scene's material sets: the sphere does not bounce back, the two move on together.
			Assert.Equal(box.LinearVelocity.X, sphere.LinearVelocity.X, 3);
		}

		[Fact]
		public void BodyEnteringTriggerRaisesTriggerReport()
		{
			Contacts contacts;
			Triggers triggers;
			Scene scene = CreateScene(-9.8f, out contacts, out triggers);
			// The trigger spans Y 1.75 to 2.25. The sphere falls from 4 and covers about 11 m in
			// 1.5 s of free fall, so it enters, stays and leaves within the run.
			Actor trigger = CreateTrigger(scene, new BoxShapeDescription(1, 0.25f, 1), new Vector3(0, 2, 0));
			Actor sphere = CreateActor(scene, new SphereShapeDescription(0.25f), new Vector3(0, 4, 0), false);

			Run(scene, 1.5f);

			object[] enter = Assert.Single(triggers.Reports.FindAll(r => (TriggerFlag)r[2] == TriggerFlag.OnEnter));
			Assert.Same(trigger.Shapes[0], enter[0]);
			Assert.Same(sphere.Shapes[0], enter[1]);
			Assert.Single(triggers.Reports.FindAll(r => (TriggerFlag)r[2] == TriggerFlag.OnLeave));
			Assert.Contains(triggers.Reports, r => (TriggerFlag)r[2] == TriggerFlag.OnStay);
			Assert.Equal(2.0f, trigger.GlobalPosition.Y, 3);
		}

		[Fact]
		public void RaycastDownHitsTheBox()
		{
			Contacts contacts;
			Triggers triggers;
			Scene scene = CreateScene(-9.8f, out contacts, out triggers);
			Actor box = CreateActor(scene, new BoxShapeDescription(5, 0.5f, 5), new Vector3(0, 0, 0), true);

			// From Y 10 straight down at (1, 1), inside the box's half extents of 5, the ray hits
			// the top face at Y 0.5: distance 9.5, with the normal pointing up.
			RaycastHit hit = scene.RaycastClosestShape(new Ray(new Vector3(1, 10, 1), new Vector3(0, -1, 0)), ShapesType.All);

			Assert.Same(box.Shapes[0], hit.Shape);
			Assert.Equal(9.5f, hit.Distance, 3);
			Assert.Equal(0.5f, hit.WorldImpact.Y, 3);
			Assert.Equal(1.0f, hit.WorldNormal.Y, 3);
			// At X 10 the ray passes outside the box's half-width of 5, and the hit comes back
			// with a null shape rather than an exception.
			Assert.Null(scene.RaycastClosestShape(new Ray(new Vector3(10, 10, 0), new Vector3(0, -1, 0)), ShapesType.All).Shape);
		}

		[Fact]
		public void ContactsAreReportedOnlyForPairsThatAskAndEndWhenApart()
		{
			Contacts contacts;
			Triggers triggers;
			Scene scene = CreateScene(-9.8f, out contacts, out triggers);
			Actor box = CreateActor(scene, new BoxShapeDescription(5, 0.5f, 5), new Vector3(0, 0, 0), true);
			Actor sphere = CreateActor(scene, new SphereShapeDescription(0.5f), new Vector3(0, 2, 0), false);

			Run(scene, 1);
			Assert.Empty(contacts.Reports);

			// Flags for group 0 with itself ask for end-of-touch only, so lifting the sphere off
			// gives one report carrying just OnEndTouch.
			scene.SetActorGroupPairFlags(0, 0, ContactPairFlag.OnEndTouch);
			sphere.LinearVelocity = new Vector3(0, 5, 0);
			Run(scene, 0.2f);

			KeyValuePair<ContactPair, ContactPairFlag> end = Assert.Single(contacts.Reports);
			Assert.Equal(ContactPairFlag.OnEndTouch, end.Value);
			Assert.Contains(end.Key.ActorA, new[] { box, sphere });
		}

		[Fact]
		public void FixedStepRunsAtMostEightSubstepsAndKeepsTheRemainder()
		{
			Contacts contacts;
			Triggers triggers;
			Scene scene = CreateScene(-10.0f, out contacts, out triggers);
			Actor sphere = CreateActor(scene, new SphereShapeDescription(0.5f), new Vector3(0, 100, 0), false);

			// One Simulate(1.0) owes 100 steps of 0.01 s but runs only 8: the velocity becomes 8 x
			// 0.01 x -10 = -0.8, and the rest of that second is dropped.
			scene.Simulate(1.0f);
			Assert.Equal(-0.8f, sphere.LinearVelocity.Y, 3);

			// Half a step is held back rather than run, so the velocity is unchanged; the next
			// 0.005 completes a 0.01 step and gives -0.9.
			scene.Simulate(0.005f);
			Assert.Equal(-0.8f, sphere.LinearVelocity.Y, 3);
			scene.Simulate(0.005f);
			Assert.Equal(-0.9f, sphere.LinearVelocity.Y, 3);
		}

		[Fact]
		public void RestingBodyWakesOnForceAndRestitutionBounces()
		{
			Contacts contacts;
			Triggers triggers;
			Scene scene = CreateScene(-9.8f, out contacts, out triggers);
			CreateActor(scene, new BoxShapeDescription(5, 0.5f, 5), new Vector3(0, 0, 0), true);
			Actor sphere = CreateActor(scene, new SphereShapeDescription(0.5f), new Vector3(0, 1, 0), false);
			Run(scene, 1);
			Assert.True(sphere.IsSleeping);

			// An impulse of mass times 2 gives 2 m/s along Z, and adding it wakes the sleeping
			// sphere at once, before any step.
			sphere.AddForce(0, 0, sphere.Mass * 2, ForceMode.Impulse);
			Assert.False(sphere.IsSleeping);
			Run(scene, 0.5f);
			Assert.True(sphere.GlobalPosition.Z > 0.5f);

			scene.DefaultMaterial.Restitution = 1.0f;
			sphere.GlobalPosition = new Vector3(0, 4, 0);
			sphere.LinearVelocity = new Vector3();
			// Dropped from 4, the centre falls 3 m to its rest height of 1 in about 0.78 s, some
			// 47 frames. Sampling from frame 51 therefore sees the heights after the first bounce,
			// and with restitution 1 it climbs back above 3.
			float highest = 0;
			for (int i = 0; i < 120; i++)
			{
				Run(scene, 1.0f / 60.0f);
				if (i > 50)
					highest = System.Math.Max(highest, sphere.GlobalPosition.Y);
			}
			Assert.True(highest > 3.0f);
		}

		[Fact]
		public void SphereLandsOnCookedTriangleMeshBounds()
		{
			Contacts contacts;
			Triggers triggers;
			Scene scene = CreateScene(-9.8f, out contacts, out triggers);

			// As FCShapeFactory.BuildTriangleMesh: one quad from -2 to 2 at height 0.
			TriangleMeshDescription mesh = new TriangleMeshDescription();
			// Sizes are in bytes with strides: four vertices of three 4-byte floats (48 bytes,
			// stride 12), six 4-byte indices as two 12-byte triangles, and one 4-byte material
			// index per triangle.
			PhysicsStream vertices = mesh.AllocateVertices(4 * 4 * 3, 12);
			PhysicsStream triangles = mesh.AllocateTriangles(6 * 4, 12);
			PhysicsStream materials = mesh.AllocateMaterialIndices(2 * 4, 4);
			vertices.Write(new[] { new Vector3(-2, 0, -2), new Vector3(2, 0, -2), new Vector3(2, 0, 2), new Vector3(-2, 0, 2) });
			triangles.Write(new[] { 0, 1, 2, 0, 2, 3 });
			materials.Write(new[] { 0, 0 });
			mesh.VertexCount = 4;
			mesh.TriangleCount = 2;
			TriangleMeshShapeDescription shape = new TriangleMeshShapeDescription();
			shape.ShapeFlag = ShapeFlag.FeatureIndices;
			MemoryWriterStream stream = new MemoryWriterStream();
			// The mesh is cooked into a memory stream, then read back through a reader stream to
			// create the core's mesh; the cook call answers whether it succeeded.
			Cooking.InitializeCooking();
			Assert.True(Cooking.CookTriangleMesh(mesh, stream));
			shape.TriangleMesh = scene.Core.CreateTriangleMesh(MemoryReaderStream.FromMemoryWriterStream(stream));
			shape.MeshFlags = MeshShapeFlag.DoubleSided;

			Actor ground = CreateActor(scene, shape, new Vector3(0, 0, 0), true);
			Actor sphere = CreateActor(scene, new SphereShapeDescription(0.5f), new Vector3(1, 3, 1), false);
			Run(scene, 2);

			Assert.Same(shape.TriangleMesh, ((TriangleMeshShape)ground.Shapes[0]).TriangleMesh);
			// The sphere starts above the quad at (1, 1), within its ±2 extent, and rests with its
			// centre one radius, 0.5, above the surface at height 0.
			Assert.Equal(0.5f, sphere.GlobalPosition.Y, 1);
		}

		[Fact]
		public void DisposingADisposedFluidEmitterRaisesNoEvents()
		{
			FluidEmitter emitter = new FluidEmitter();
			int events = 0;
			emitter.onDisposing += delegate { events++; };
			emitter.onDisposed += delegate { events++; };
			emitter.Dispose();
			emitter.Dispose();
			Assert.True(emitter.IsDisposed);
			Assert.Equal(0, events);
		}

		[Fact]
		public void CharacterControllerStopsOnStaticBoxAndDrivesItsActor()
		{
			Contacts contacts;
			Triggers triggers;
			Scene scene = CreateScene(-9.8f, out contacts, out triggers);
			CreateActor(scene, new BoxShapeDescription(5, 0.5f, 5), new Vector3(0, 0, 0), true);
			CapsuleControllerDescription description = new CapsuleControllerDescription(0.5f, 1.0f);
			description.Position = new Vector3(0, 3, 0);
			BaseController controller = scene.ControllerManagers[0].CreateController(description);

			// Moving 5 down from Y 3 is cut short by the box top at 0.5: the controller stops at
			// 1.5 and the result flags a downward collision.
			Assert.Equal(ControllerMoveResult.Down, controller.Move(new Vector3(0, -5, 0)));
			Assert.Equal(1.5f, controller.Position.Y, 3);
			// A sideways move meets nothing, so no collision is flagged. Its actor is checked only
			// after Run, whose first frame calls UpdateControllers.
			Assert.Equal(ControllerMoveResult.None, controller.Move(new Vector3(1, 0, 0)));
			Run(scene, 0.1f);

			Assert.Contains(controller.Actor, scene.Actors);
			Assert.Equal(1.0f, controller.Actor.GlobalPosition.X, 3);
			Assert.Equal(1.5f, controller.Actor.GlobalPosition.Y, 3);
		}
	}
}
