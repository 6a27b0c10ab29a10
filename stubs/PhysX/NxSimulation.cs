// Stand-in for the native PhysX engine's simulation: a plain, deterministic managed integrator.
// Dynamic bodies move under gravity, forces and their velocities (no rotation solver); static and
// kinematic shapes stop them, and two dynamic bodies that meet exchange velocity along the contact
// normal by mass, with the materials' restitution and friction; overlapping shape bounds raise contact
// reports for pairs whose flags ask and trigger reports for trigger shapes; slow bodies fall asleep.
// Reports are queued by simulate() and delivered by fetchResults() on the calling thread.
using System;
using System.Collections.Generic;
using Math = System.Math;
using Microsoft.DirectX;
using galreNia.PhysX;

/// <summary>
/// Module1.Bind ties each state object to the native block whose handle leads back to it.
/// NxSceneState owns the actors and materials, and also the touch and trigger sets that carry over
/// from one Simulate call to the next. Each substep integrates the moving actors, runs Collide and
/// Triggers over every actor pair, and then runs the sleep test. PhysX tests exact geometry, but
/// here ray casts, overlap queries, triggers and the character controller treat every shape except
/// a plane as its world-aligned bounding box. Contacts do too, except between spheres and capsules,
/// between a sphere and a box, and between a sphere and a plane.
/// </summary>
internal abstract class NxState
{
	internal unsafe void* Native;
}

internal sealed class NxSdkState : NxState
{
	public readonly Dictionary<int, float> Parameters = new Dictionary<int, float>();
}

internal sealed class NxMaterialState : NxState
{
	public short Index;
	public float Restitution;
	public float StaticFriction = 0.5f;
	public float DynamicFriction = 0.5f;
}

internal sealed class NxTriangleMeshState : NxState
{
	public Vector3 Min, Max;
	public int TriangleCount;
}

internal sealed class NxShapeState : NxState
{
	private static int _nextId;

	public readonly int Id = ++_nextId;
	public NxActorState Actor;
	public ShapeType Type;
	public Matrix LocalPose = Matrix.Identity;
	public int Flags;
	public short Material;
	public float Radius, Height;
	public Vector3 HalfExtents, Normal;
	public float D;
	public Vector3 MeshMin, MeshMax;
	public float Density = 1;

	public bool IsTrigger { get { return ( Flags & (int)( ShapeFlag.OnEnterReport | ShapeFlag.OnLeaveReport | ShapeFlag.OnStayReport ) ) != 0; } }

	/// <summary>The shape's pose in the world: local pose, then the actor's.</summary>
	public Matrix WorldPose { get { return LocalPose * Actor.Pose; } }

	public Vector3 WorldCenter { get { Matrix pose = WorldPose; return new Vector3(pose.M41, pose.M42, pose.M43); } }

	public float Volume
	{
		get
		{
			switch (Type)
			{
				case ShapeType.Sphere: return 4f / 3f * (float)Math.PI * Radius * Radius * Radius;
				case ShapeType.Box: return 8 * HalfExtents.X * HalfExtents.Y * HalfExtents.Z;
				case ShapeType.Capsule: return (float)Math.PI * Radius * Radius * (Height + 4f / 3f * Radius);
				case ShapeType.Mesh: Vector3 size = MeshMax - MeshMin; return size.X * size.Y * size.Z;
				default: return 0;
			}
		}
	}

	/// <summary>World bounds; false for a plane, which has none.</summary>
	public bool GetBounds(out Vector3 min, out Vector3 max)
	{
		Matrix pose = WorldPose;
		Vector3 center = new Vector3(pose.M41, pose.M42, pose.M43);
		Vector3 extents;
		switch (Type)
		{
			case ShapeType.Plane:
				min = max = center;
				return false;
			case ShapeType.Sphere:
				extents = new Vector3(Radius, Radius, Radius);
				break;
			case ShapeType.Box:
				extents = NxMath.RotateExtents(pose, HalfExtents);
				break;
			case ShapeType.Capsule:
				float half = Height / 2;
				extents = new Vector3(Math.Abs(pose.M21) * half + Radius, Math.Abs(pose.M22) * half + Radius, Math.Abs(pose.M23) * half + Radius);
				break;
			case ShapeType.Mesh:
				center = Vector3.TransformCoordinate((MeshMin + MeshMax) * 0.5f, pose);
				extents = NxMath.RotateExtents(pose, (MeshMax - MeshMin) * 0.5f);
				break;
			default:
				extents = new Vector3();
				break;
		}
		min = center - extents;
		max = center + extents;
		return true;
	}

	/// <summary>The world plane n.x = d of a plane shape.</summary>
	public void GetPlane(out Vector3 normal, out float d)
	{
		Matrix pose = Actor.Pose;
		normal = Vector3.Normalize(Vector3.TransformNormal(Vector3.TransformNormal(Normal, LocalPose), pose));
		d = D + Vector3.Dot(normal, new Vector3(pose.M41, pose.M42, pose.M43) + Vector3.TransformNormal(new Vector3(LocalPose.M41, LocalPose.M42, LocalPose.M43), pose));
	}
}

internal sealed class NxActorState : NxState
{
	private static int _nextId;

	public readonly int Id = ++_nextId;
	public NxSceneState Scene;
	public readonly List<NxShapeState> Shapes = new List<NxShapeState>();

	public Vector3 Position;
	public Matrix Orientation = Matrix.Identity;
	public bool HasBody;
	public int BodyFlags, ActorFlags;
	public short Group, DominanceGroup;
	public float Mass = 1;
	public Vector3 Inertia = new Vector3(1, 1, 1);
	public Vector3 CenterOfMass;
	public Vector3 LinearVelocity, AngularVelocity;
	public Vector3 Force, Acceleration;
	/// <summary>
	/// CCDMotionThreshold is kept but nothing here reads it, because there is no continuous
	/// collision. A body that moves farther than a thin shape's depth in one substep can therefore
	/// pass through it, where PhysX CCD with a skeleton would stop it.
	/// </summary>
	public float LinearDamping, AngularDamping, CCDMotionThreshold;
	public float SleepEnergyThreshold = -1;
	public float WakeUpCounter = NxSceneState.WakeUpTime;
	public bool Sleeping;
	public bool HasTarget;
	public Vector3 Target;

	public bool IsKinematic { get { return HasBody && ( BodyFlags & (int)BodyFlag.Kinematic ) != 0; } }
	public bool IsMoving { get { return HasBody && !IsKinematic; } }
	public float InverseMass { get { return IsMoving && Mass > 0 ? 1 / Mass : 0; } }

	public Matrix Pose
	{
		get { Matrix pose = Orientation; pose.M41 = Position.X; pose.M42 = Position.Y; pose.M43 = Position.Z; pose.M44 = 1; return pose; }
	}

	/// <summary>Kinetic energy per unit mass, as the sleep test measures it.</summary>
	public float MassNormalizedEnergy
	{
		get { return 0.5f * ( LinearVelocity.LengthSq() + Vector3.Dot(AngularVelocity, new Vector3(AngularVelocity.X * Inertia.X, AngularVelocity.Y * Inertia.Y, AngularVelocity.Z * Inertia.Z)) / ( Mass > 0 ? Mass : 1 ) ); }
	}

	public void WakeUp()
	{
		Sleeping = false;
		WakeUpCounter = NxSceneState.WakeUpTime;
	}

	/// <summary>Force and Acceleration act over the next simulate call; the others change the velocity at once.</summary>
	public void AddForce(Vector3 force, ForceMode mode)
	{
		if (!IsMoving)
			return;
		switch (mode)
		{
			case ForceMode.Force: Force += force; break;
			case ForceMode.Acceleration: Acceleration += force; break;
			case ForceMode.Impulse:
			case ForceMode.SmoothImpulse: LinearVelocity += force * InverseMass; break;
			default: LinearVelocity += force; break;
		}
		WakeUp();
	}

	/// <summary>Reads a shape description of any type; null for the types this stand-in can't collide (convex, wheel, height field).</summary>
	public unsafe NxShape* CreateShape(NxShapeDesc* desc)
	{
		NxShapeState shape = new NxShapeState();
		shape.Actor = this;
		shape.Type = (ShapeType)desc->type;
		shape.LocalPose = NxMath.ToMatrix(&desc->localPose);
		shape.Flags = desc->shapeFlags;
		shape.Material = desc->material;
		shape.Density = desc->density;
		switch (shape.Type)
		{
			case ShapeType.Sphere:
				shape.Radius = ( (NxSphereShapeDesc*)desc )->radius;
				break;
			case ShapeType.Box:
				shape.HalfExtents = NxMath.ToVector(( (NxBoxShapeDesc*)desc )->dimensions);
				break;
			case ShapeType.Capsule:
				shape.Radius = ( (NxCapsuleShapeDesc*)desc )->radius;
				shape.Height = ( (NxCapsuleShapeDesc*)desc )->height;
				break;
			case ShapeType.Plane:
				shape.Normal = NxMath.ToVector(( (NxPlaneShapeDesc*)desc )->normal);
				shape.D = ( (NxPlaneShapeDesc*)desc )->d;
				break;
			case ShapeType.Mesh:
				NxTriangleMesh* mesh = ( (NxTriangleMeshShapeDesc*)desc )->meshData;
				if (mesh != null)
				{
					shape.MeshMin = mesh->State.Min;
					shape.MeshMax = mesh->State.Max;
				}
				break;
			default:
				return null;
		}
		Shapes.Add(shape);
		return Module1.Bind<NxShape>(shape);
	}

	/// <summary>Mass from the body, or from density and the shapes' volume.</summary>
	public void UpdateMass(float bodyMass, float density)
	{
		if (bodyMass > 0)
		{
			Mass = bodyMass;
			return;
		}
		Mass = 0;
		foreach (NxShapeState shape in Shapes)
			Mass += shape.Volume * ( density > 0 ? density : shape.Density );
		if (Mass <= 0)
			Mass = 1;
	}
}

internal sealed class NxControllerManagerState : NxState
{
	public readonly List<NxControllerState> Controllers = new List<NxControllerState>();

	/// <summary>A capsule controller and its kinematic capsule actor, added to the scene.</summary>
	public unsafe NxController* CreateCapsule(NxSceneState scene, Vector3 position, float radius, float height, float stepOffset, float slopeLimit, int upAxis)
	{
		NxActorState actor = new NxActorState();
		actor.Scene = scene;
		actor.HasBody = true;
		actor.BodyFlags = (int)BodyFlag.Kinematic;
		actor.Position = position;
		Module1.Bind<NxActor>(actor);
		NxShapeState shape = new NxShapeState();
		shape.Actor = actor;
		shape.Type = ShapeType.Capsule;
		shape.Radius = radius;
		shape.Height = height;
		actor.Shapes.Add(shape);
		Module1.Bind<NxShape>(shape);
		scene.Actors.Add(actor);

		NxControllerState controller = new NxControllerState();
		controller.Scene = scene;
		controller.Actor = actor;
		controller.Position = position;
		controller.Radius = radius;
		controller.Height = height;
		controller.StepOffset = stepOffset;
		controller.SlopeLimit = slopeLimit;
		controller.UpAxis = upAxis;
		Controllers.Add(controller);
		return Module1.Bind<NxController>(controller);
	}

	public void UpdateControllers()
	{
		foreach (NxControllerState controller in Controllers)
		{
			controller.Actor.Target = controller.Position;
			controller.Actor.HasTarget = true;
		}
	}
}

/// <summary>A capsule character controller: a kinematic actor moved by Move with collision against static bounds.</summary>
internal sealed class NxControllerState : NxState
{
	public NxSceneState Scene;
	public NxActorState Actor;
	public Vector3 Position;
	public float Radius, Height, StepOffset, SlopeLimit;
	public int UpAxis = 1;

	/// <summary>Moves axis by axis and stops at the first static or kinematic shape in the way.</summary>
	public int Move(Vector3 displacement, uint activeGroups, float minDistance)
	{
		// SlopeLimit is stored but never read. Unlike the PhysX character controller, the capsule
		// steps up or is stopped at box edges with no slope test.
		int collision = (int)ControllerMoveResult.None;
		for (int axis = 0; axis < 3; axis++)
		{
			float step = NxMath.Get(displacement, axis);
			if (Math.Abs(step) < minDistance)
				continue;
			Vector3 moved = Position;
			NxMath.Set(ref moved, axis, NxMath.Get(moved, axis) + step);
			float blocked;
			if (!Blocked(Position, moved, axis, step, activeGroups, out blocked))
			{
				Position = moved;
				continue;
			}
			if (axis != UpAxis && StepOffset > 0)
			{
				Vector3 raised = moved;
				NxMath.Set(ref raised, UpAxis, NxMath.Get(raised, UpAxis) + StepOffset);
				float ignored;
				if (!Blocked(Position, raised, axis, step, activeGroups, out ignored))
				{
					Position = raised;
					continue;
				}
			}
			NxMath.Set(ref Position, axis, blocked);
			collision |= (int)(axis == UpAxis ? ( step < 0 ? ControllerMoveResult.Down : ControllerMoveResult.Up ) : ControllerMoveResult.Sides);
		}
		return collision;
	}

	/// <summary>Whether the capsule's bounds swept from one centre to the other meet a shape; limit is where the first one stops it.</summary>
	private bool Blocked(Vector3 from, Vector3 center, int axis, float step, uint activeGroups, out float limit)
	{
		Vector3 half = new Vector3(Radius, Radius, Radius);
		NxMath.Set(ref half, UpAxis, Height / 2 + Radius);
		Vector3 min = Vector3.Minimize(from, center) - half, max = Vector3.Maximize(from, center) + half;
		limit = NxMath.Get(center, axis);
		bool blocked = false;
		foreach (NxActorState other in Scene.Actors)
		{
			// activeGroups is tested against the actor's group, not against each shape's collision
			// group as in the PhysX controller.
			if (other == Actor || other.IsMoving || ( activeGroups & ( 1u << ( other.Group & 31 ) ) ) == 0)
				continue;
			foreach (NxShapeState shape in other.Shapes)
			{
				Vector3 shapeMin, shapeMax;
				if (shape.IsTrigger || !shape.GetBounds(out shapeMin, out shapeMax) || !NxMath.Overlap(min, max, shapeMin, shapeMax, -1e-4f))
					continue;
				float stop = step > 0 ? NxMath.Get(shapeMin, axis) - NxMath.Get(half, axis) : NxMath.Get(shapeMax, axis) + NxMath.Get(half, axis);
				if (!blocked || ( step > 0 ? stop < limit : stop > limit ))
					limit = stop;
				blocked = true;
			}
		}
		return blocked;
	}
}

/// <summary>One contact between two shapes found in a substep.</summary>
internal struct NxContact
{
	public Vector3 Normal;
	public float Depth;
}

internal sealed class NxSceneState : NxState
{
	/// <summary>Seconds a body stays below the sleep threshold before it falls asleep.</summary>
	public const float WakeUpTime = 0.4f;
	/// <summary>Mass-normalized kinetic energy below which a body counts as resting.</summary>
	public const float DefaultSleepEnergy = 0.005f;
	/// <summary>Bounds closer than this still count as touching.</summary>
	public const float ContactDistance = 0.01f;
	/// <summary>An impact slower than four times this along the normal does not bounce.</summary>
	public const float BounceThreshold = 0.5f;

	private readonly NxSdkState _sdk;
	public Vector3 Gravity;
	public float MaxTimestep;
	public int MaxIterations;
	public TimestepMethod TimestepMethod;
	private float _accumulator;

	public readonly List<NxActorState> Actors = new List<NxActorState>();
	public readonly List<NxMaterialState> Materials = new List<NxMaterialState>();
	public unsafe InternalUserContactReport* ContactReport;
	public unsafe InternalUserTriggerReport* TriggerReport;

	private readonly Dictionary<long, int> _actorPairFlags = new Dictionary<long, int>();
	private readonly Dictionary<long, int> _groupPairFlags = new Dictionary<long, int>();

	private sealed class Touch
	{
		public NxActorState A, B;
		public Vector3 NormalForce, FrictionForce;
		public bool Now, New;
	}

	private Dictionary<long, Touch> _touching = new Dictionary<long, Touch>();
	private Dictionary<long, NxShapeState[]> _triggered = new Dictionary<long, NxShapeState[]>();
	private readonly List<Action> _pending = new List<Action>();

	public unsafe NxSceneState(NxSdkState sdk, NxSceneDesc* desc)
	{
		_sdk = sdk;
		Gravity = new Vector3(desc->gravity.x, desc->gravity.y, desc->gravity.z);
		MaxTimestep = desc->maxTimestep;
		MaxIterations = desc->maxIter;
		TimestepMethod = (TimestepMethod)desc->timeStepMethod;
		Module1.Bind<NxMaterial>(NewMaterial());
	}

	public NxMaterialState NewMaterial()
	{
		NxMaterialState material = new NxMaterialState();
		material.Index = (short)Materials.Count;
		Materials.Add(material);
		return material;
	}

	private static long Key(int a, int b)
	{
		return a < b ? ( (long)a << 32 ) | (uint)b : ( (long)b << 32 ) | (uint)a;
	}

	public void SetActorPairFlags(NxActorState a, NxActorState b, int flags) { _actorPairFlags[Key(a.Id, b.Id)] = flags; }
	public int GetActorPairFlags(NxActorState a, NxActorState b) { int flags; return _actorPairFlags.TryGetValue(Key(a.Id, b.Id), out flags) ? flags : 0; }
	public void SetGroupPairFlags(short a, short b, int flags) { _groupPairFlags[Key(a, b)] = flags; }
	public int GetGroupPairFlags(short a, short b) { int flags; return _groupPairFlags.TryGetValue(Key(a, b), out flags) ? flags : 0; }

	private int PairFlags(NxActorState a, NxActorState b)
	{
		return GetActorPairFlags(a, b) | GetGroupPairFlags(a.Group, b.Group);
	}

	/// <summary>Builds an actor from its native description: pose, body, shapes.</summary>
	public unsafe NxActor* CreateActor(NxActorDesc* desc)
	{
		NxActorState actor = new NxActorState();
		actor.Scene = this;
		Matrix pose = NxMath.ToMatrix(&desc->globalPose);
		actor.Position = new Vector3(pose.M41, pose.M42, pose.M43);
		pose.M41 = pose.M42 = pose.M43 = 0;
		actor.Orientation = pose;
		actor.ActorFlags = desc->flags;
		actor.Group = desc->group;
		actor.DominanceGroup = desc->dominanceGroup;
		NxActor* native = Module1.Bind<NxActor>(actor);
		for (int i = desc->shapesFirst; i < desc->shapesLast; i++)
			actor.CreateShape(desc->shapes[i]);
		NxBodyDesc* body = desc->body;
		actor.HasBody = body != null;
		if (body != null)
		{
			actor.BodyFlags = body->bodyFlags;
			actor.LinearVelocity = NxMath.ToVector(body->linearVelocity);
			actor.AngularVelocity = NxMath.ToVector(body->angularVelocity);
			actor.LinearDamping = body->linearDamping;
			actor.AngularDamping = body->angularDamping;
			actor.CCDMotionThreshold = body->CCDMotionThreshold;
			actor.SleepEnergyThreshold = body->sleepEnergyThreshold;
			actor.Inertia = NxMath.ToVector(body->massSpaceInertia);
			actor.CenterOfMass = NxMath.ToVector(body->massLocalPose.t);
			if (body->wakeUpCounter > 0)
				actor.WakeUpCounter = body->wakeUpCounter;
			actor.UpdateMass(body->mass, desc->density);
		}
		Actors.Add(actor);
		return native;
	}

	public unsafe void ReleaseActor(NxActor* actor)
	{
		NxActorState state = actor->State;
		Actors.Remove(state);
		foreach (NxShapeState shape in state.Shapes)
		{
			NxHandle.Free(*(IntPtr*)shape.Native);
			*(IntPtr*)shape.Native = IntPtr.Zero;
		}
		NxHandle.Free(actor->handle);
		actor->handle = IntPtr.Zero;
		foreach (long key in new List<long>(_touching.Keys))
			if (_touching[key].A == state || _touching[key].B == state)
				_touching.Remove(key);
		foreach (long key in new List<long>(_triggered.Keys))
			if (_triggered[key][0].Actor == state || _triggered[key][1].Actor == state)
				_triggered.Remove(key);
	}

	public NxMaterialState Material(short index)
	{
		return index >= 0 && index < Materials.Count ? Materials[index] : Materials[0];
	}

	/// <summary>Runs the fixed substeps the elapsed time allows (at most MaxIterations) and queues the reports.</summary>
	public void Simulate(float elapsed)
	{
		int steps = 1;
		float step = elapsed;
		if (TimestepMethod == TimestepMethod.Fixed && MaxTimestep > 0)
		{
			_accumulator += elapsed;
			steps = (int)( _accumulator / MaxTimestep + 1e-4f );
			if (steps > MaxIterations)
			{
				steps = MaxIterations;
				_accumulator = 0;
			}
			else
			{
				_accumulator = Math.Max(0, _accumulator - steps * MaxTimestep);
			}
			step = MaxTimestep;
		}
		foreach (Touch touch in _touching.Values)
		{
			touch.Now = false;
			touch.NormalForce = touch.FrictionForce = new Vector3();
		}
		Dictionary<long, NxShapeState[]> triggered = new Dictionary<long, NxShapeState[]>();
		for (int i = 0; i < steps; i++)
			Step(step, steps, triggered);
		foreach (NxActorState actor in Actors)
		{
			actor.Force = actor.Acceleration = new Vector3();
			if (actor.IsKinematic)
				actor.LinearVelocity = new Vector3();
		}
		QueueContacts();
		QueueTriggers(triggered);
	}

	private void Step(float dt, int steps, Dictionary<long, NxShapeState[]> triggered)
	{
		foreach (NxActorState actor in Actors)
		{
			if (actor.IsKinematic && actor.HasTarget)
			{
				actor.LinearVelocity = ( actor.Target - actor.Position ) * ( 1 / dt );
				actor.Position = actor.Target;
				actor.HasTarget = false;
			}
			else if (actor.IsKinematic)
			{
				actor.LinearVelocity = new Vector3();
			}
			if (!actor.IsMoving || actor.Sleeping)
				continue;
			Vector3 gravity = ( actor.BodyFlags & (int)BodyFlag.DisableGravity ) != 0 ? new Vector3() : Gravity;
			actor.LinearVelocity += ( gravity + actor.Acceleration + actor.Force * actor.InverseMass ) * dt;
			if (actor.LinearDamping > 0)
				actor.LinearVelocity *= Math.Max(0, 1 - actor.LinearDamping * dt);
			if (actor.AngularDamping > 0)
				actor.AngularVelocity *= Math.Max(0, 1 - actor.AngularDamping * dt);
			actor.Position += actor.LinearVelocity * dt;
		}

		for (int i = 0; i < Actors.Count; i++)
		{
			for (int j = i + 1; j < Actors.Count; j++)
			{
				NxActorState a = Actors[i], b = Actors[j];
				if (!a.IsMoving && !b.IsMoving)
					continue;
				if (!a.IsMoving && b.IsMoving)
				{
					NxActorState swap = a; a = b; b = swap;
				}
				Collide(a, b, dt);
				Triggers(a, b, triggered);
			}
		}

		foreach (NxActorState actor in Actors)
		{
			if (!actor.IsMoving || actor.Sleeping)
				continue;
			float threshold = actor.SleepEnergyThreshold >= 0 ? actor.SleepEnergyThreshold : DefaultSleepEnergy;
			if (actor.MassNormalizedEnergy >= threshold)
			{
				actor.WakeUpCounter = WakeUpTime;
				continue;
			}
			actor.WakeUpCounter -= dt;
			if (actor.WakeUpCounter <= 0)
			{
				actor.Sleeping = true;
				actor.LinearVelocity = actor.AngularVelocity = new Vector3();
			}
		}
	}

	/// <summary>Collides the shapes of a (dynamic) with those of b and records the touch.</summary>
	private void Collide(NxActorState a, NxActorState b, float dt)
	{
		// Only IgnorePair and the two DisableCollision flags filter pairs here, and shape
		// collision groups are never checked. PhysX also drops pairs whose shape groups have
		// collision switched off in the scene.
		int flags = PairFlags(a, b);
		if (( flags & (int)ContactPairFlag.IgnorePair ) != 0 || ( a.ActorFlags & (int)ActorFlag.DisableCollision ) != 0 || ( b.ActorFlags & (int)ActorFlag.DisableCollision ) != 0)
			return;
		bool touched = false;
		Vector3 normalForce = new Vector3(), frictionForce = new Vector3();
		foreach (NxShapeState sa in a.Shapes)
		{
			foreach (NxShapeState sb in b.Shapes)
			{
				if (sa.IsTrigger || sb.IsTrigger || ( ( sa.Flags | sb.Flags ) & (int)ShapeFlag.DisableCollision ) != 0)
					continue;
				NxContact contact;
				if (!NxMath.Contact(sa, sb, ( a.LinearVelocity - b.LinearVelocity ) * dt, out contact))
					continue;
				touched = true;
				if (a.Sleeping && ( b.Sleeping || !b.IsMoving ) && b.LinearVelocity.LengthSq() == 0)
					continue;
				Respond(a, b, sa, sb, contact, dt, ref normalForce, ref frictionForce);
			}
		}
		if (!touched)
			return;
		long key = Key(a.Id, b.Id);
		Touch touch;
		if (!_touching.TryGetValue(key, out touch))
		{
			touch = new Touch { A = a, B = b, New = true };
			_touching[key] = touch;
		}
		touch.Now = true;
		touch.NormalForce += normalForce;
		touch.FrictionForce += frictionForce;
	}

	/// <summary>Pushes a out of b and removes the approaching normal velocity; friction slows the sliding.</summary>
	private void Respond(NxActorState a, NxActorState b, NxShapeState sa, NxShapeState sb, NxContact contact, float dt, ref Vector3 normalForce, ref Vector3 frictionForce)
	{
		// Dominance groups are not consulted: both bodies always share the push-out and the
		// impulse by inverse mass. In PhysX, a dominance group pair can make one side act as
		// infinitely heavy.
		float inverseA = a.InverseMass, inverseB = b.InverseMass;
		float inverseSum = inverseA + inverseB;
		if (inverseSum <= 0)
			return;
		if (contact.Depth > 0)
		{
			a.Position += contact.Normal * ( contact.Depth * inverseA / inverseSum );
			b.Position -= contact.Normal * ( contact.Depth * inverseB / inverseSum );
		}
		Vector3 relative = a.LinearVelocity - b.LinearVelocity;
		float approach = Vector3.Dot(relative, contact.Normal);
		if (approach >= 0)
			return;
		NxMaterialState ma = Material(sa.Material), mb = Material(sb.Material);
		float restitution = ( ma.Restitution + mb.Restitution ) / 2;
		if (-approach < BounceThreshold * 4)
			restitution = 0;
		// Impulse per unit of inverse mass: the 1-D exchange along the normal.
		float impulse = -( 1 + restitution ) * approach / inverseSum;
		a.LinearVelocity += contact.Normal * ( impulse * inverseA );
		b.LinearVelocity -= contact.Normal * ( impulse * inverseB );
		normalForce += contact.Normal * ( impulse / dt );
		if (a.Sleeping)
			a.WakeUp();
		if (b.IsMoving && b.Sleeping)
			b.WakeUp();
		Vector3 tangent = relative - contact.Normal * approach;
		float slide = tangent.Length();
		if (slide <= 0)
			return;
		if (sa.Type == ShapeType.Sphere && !b.IsMoving)
		{
			// A sphere rolls instead of sliding: its spin follows the rolling speed and only the
			// body's angular damping slows it.
			a.AngularVelocity = Vector3.Cross(contact.Normal, tangent) * ( 1 / sa.Radius );
			a.LinearVelocity -= tangent * Math.Min(1, a.AngularDamping * dt);
			return;
		}
		// Only the dynamic coefficients are read and StaticFriction is never used, so there is no
		// separate sticking limit like the one PhysX keeps for a body at rest on a surface.
		float friction = ( ma.DynamicFriction + mb.DynamicFriction ) / 2;
		float change = Math.Min(slide, friction * impulse * inverseSum);
		a.LinearVelocity -= tangent * ( change / slide * inverseA / inverseSum );
		b.LinearVelocity += tangent * ( change / slide * inverseB / inverseSum );
		frictionForce -= tangent * ( change / slide / inverseSum / dt );
	}

	/// <summary>Records overlaps between trigger shapes and the other actor's shapes.</summary>
	private void Triggers(NxActorState a, NxActorState b, Dictionary<long, NxShapeState[]> triggered)
	{
		if (!a.IsMoving && !b.IsMoving)
			return;
		float both;
		bool triggerTrigger = _sdk.Parameters.TryGetValue((int)PhysicsParameter.TriggerTriggerCallback, out both) && both != 0;
		foreach (NxShapeState sa in a.Shapes)
		{
			foreach (NxShapeState sb in b.Shapes)
			{
				if (!sa.IsTrigger && !sb.IsTrigger || sa.IsTrigger && sb.IsTrigger && !triggerTrigger)
					continue;
				Vector3 minA, maxA, minB, maxB;
				if (!sa.GetBounds(out minA, out maxA) || !sb.GetBounds(out minB, out maxB) || !NxMath.Overlap(minA, maxA, minB, maxB, 0))
					continue;
				if (sa.IsTrigger)
					triggered[Key(sa.Id, sb.Id) * 2] = new[] { sa, sb };
				if (sb.IsTrigger)
					triggered[Key(sa.Id, sb.Id) * 2 + 1] = new[] { sb, sa };
			}
		}
	}

	private unsafe void QueueContacts()
	{
		Dictionary<long, Touch> touching = new Dictionary<long, Touch>();
		foreach (KeyValuePair<long, Touch> entry in _touching)
		{
			Touch touch = entry.Value;
			int events = 0;
			if (touch.Now)
			{
				touching[entry.Key] = touch;
				bool resting = ( !touch.A.IsMoving || touch.A.Sleeping ) && ( !touch.B.IsMoving || touch.B.Sleeping );
				events = ( resting ? 0 : (int)ContactPairFlag.OnTouch ) | ( touch.New ? (int)ContactPairFlag.OnStartTouch : 0 );
				touch.New = false;
			}
			else
			{
				events = (int)ContactPairFlag.OnEndTouch;
			}
			int flags = PairFlags(touch.A, touch.B);
			int asked = events & flags;
			if (asked == 0 || ContactReport == null)
				continue;
			if (( flags & (int)ContactPairFlag.Forces ) != 0)
				asked |= (int)ContactPairFlag.Forces;
			InternalUserContactReport* report = ContactReport;
			NxContactPair pair = new NxContactPair();
			pair.actor0 = (NxActor*)touch.A.Native;
			pair.actor1 = (NxActor*)touch.B.Native;
			pair.sumNormalForce = NxMath.ToNx(touch.NormalForce);
			pair.sumFrictionForce = NxMath.ToNx(touch.FrictionForce);
			_pending.Add(() => { NxContactPair delivered = pair; report->onContactNotify(&delivered, (uint)asked); });
		}
		_touching = touching;
	}

	private unsafe void QueueTriggers(Dictionary<long, NxShapeState[]> triggered)
	{
		if (TriggerReport != null)
		{
			InternalUserTriggerReport* report = TriggerReport;
			foreach (KeyValuePair<long, NxShapeState[]> entry in triggered)
			{
				TriggerFlag status = _triggered.ContainsKey(entry.Key) ? TriggerFlag.OnStay : TriggerFlag.OnEnter;
				Queue(report, entry.Value, status);
			}
			foreach (KeyValuePair<long, NxShapeState[]> entry in _triggered)
			{
				if (!triggered.ContainsKey(entry.Key))
					Queue(report, entry.Value, TriggerFlag.OnLeave);
			}
		}
		_triggered = triggered;
	}

	private unsafe void Queue(InternalUserTriggerReport* report, NxShapeState[] shapes, TriggerFlag status)
	{
		if (( shapes[0].Flags & (int)status ) == 0)
			return;
		NxShape* trigger = (NxShape*)shapes[0].Native, other = (NxShape*)shapes[1].Native;
		_pending.Add(() => report->onTrigger(trigger, other, (int)status));
	}

	/// <summary>Delivers the queued reports on the calling thread.</summary>
	public bool FetchResults()
	{
		Action[] pending = _pending.ToArray();
		_pending.Clear();
		foreach (Action report in pending)
			report();
		return true;
	}

	/// <summary>Closest shape whose bounds the ray meets within maxDistance.</summary>
	public NxShapeState Raycast(Vector3 origin, Vector3 direction, ShapesType types, uint groups, float maxDistance, List<KeyValuePair<float, NxShapeState>> all, out float distance, out Vector3 normal)
	{
		NxShapeState closest = null;
		distance = maxDistance;
		normal = new Vector3();
		direction = Vector3.Normalize(direction);
		foreach (NxActorState actor in Actors)
		{
			if (( types & ( actor.HasBody ? ShapesType.Dynamic : ShapesType.Static ) ) == 0)
				continue;
			foreach (NxShapeState shape in actor.Shapes)
			{
				float hit;
				Vector3 hitNormal;
				// The groups mask is tested against the actor's group, where PhysX tests each
				// shape's own collision group.
				if (( shape.Flags & (int)ShapeFlag.DisableRaycasting ) != 0 || shape.IsTrigger || ( groups & ( 1u << ( actor.Group & 31 ) ) ) == 0)
					continue;
				if (!NxMath.Raycast(shape, origin, direction, out hit, out hitNormal) || hit > maxDistance)
					continue;
				if (all != null)
					all.Add(new KeyValuePair<float, NxShapeState>(hit, shape));
				if (hit <= distance)
				{
					closest = shape;
					distance = hit;
					normal = hitNormal;
				}
			}
		}
		return closest;
	}

	public unsafe void GetStats(NxSceneStats* stats)
	{
		stats->numContacts = stats->numPairs = _touching.Count;
		foreach (NxActorState actor in Actors)
		{
			stats->numActors++;
			if (actor.HasBody)
				stats->numDynamicActors++;
			if (actor.IsMoving && !actor.Sleeping)
				stats->numDynamicActorsInAwakeGroups++;
			if (actor.HasBody)
				stats->numDynamicShapes += actor.Shapes.Count;
			else
				stats->numStaticShapes += actor.Shapes.Count;
		}
	}

	/// <summary>Shapes whose bounds overlap the box, of the asked types.</summary>
	public List<NxShapeState> Overlap(Vector3 min, Vector3 max, ShapesType types)
	{
		List<NxShapeState> shapes = new List<NxShapeState>();
		foreach (NxActorState actor in Actors)
		{
			if (( types & ( actor.HasBody ? ShapesType.Dynamic : ShapesType.Static ) ) == 0)
				continue;
			foreach (NxShapeState shape in actor.Shapes)
			{
				Vector3 shapeMin, shapeMax;
				if (shape.GetBounds(out shapeMin, out shapeMax) ? NxMath.Overlap(min, max, shapeMin, shapeMax, 0) : NxMath.BelowPlane(shape, min, max))
					shapes.Add(shape);
			}
		}
		return shapes;
	}
}

internal static class NxMath
{
	public static float Get(Vector3 v, int axis) { return axis == 0 ? v.X : axis == 1 ? v.Y : v.Z; }

	public static void Set(ref Vector3 v, int axis, float value)
	{
		if (axis == 0) v.X = value; else if (axis == 1) v.Y = value; else v.Z = value;
	}

	public static Vector3 ToVector(NxVec3 v)
	{
		return new Vector3(v.x, v.y, v.z);
	}

	/// <summary>The rows of the matrix are the columns of the native rotation; the translation is the last row.</summary>
	public static unsafe Matrix ToMatrix(NxMat34* pose)
	{
		Matrix m = Matrix.Identity;
		m.M11 = pose->M.column0.x; m.M12 = pose->M.column0.y; m.M13 = pose->M.column0.z;
		m.M21 = pose->M.column1.x; m.M22 = pose->M.column1.y; m.M23 = pose->M.column1.z;
		m.M31 = pose->M.column2.x; m.M32 = pose->M.column2.y; m.M33 = pose->M.column2.z;
		m.M41 = pose->t.x; m.M42 = pose->t.y; m.M43 = pose->t.z;
		return m;
	}

	public static NxVec3 ToNx(Vector3 v)
	{
		NxVec3 result;
		result.x = v.X; result.y = v.Y; result.z = v.Z;
		return result;
	}

	public static Vector3 RotateExtents(Matrix pose, Vector3 half)
	{
		return new Vector3(
			Math.Abs(pose.M11) * half.X + Math.Abs(pose.M21) * half.Y + Math.Abs(pose.M31) * half.Z,
			Math.Abs(pose.M12) * half.X + Math.Abs(pose.M22) * half.Y + Math.Abs(pose.M32) * half.Z,
			Math.Abs(pose.M13) * half.X + Math.Abs(pose.M23) * half.Y + Math.Abs(pose.M33) * half.Z);
	}

	public static bool Overlap(Vector3 minA, Vector3 maxA, Vector3 minB, Vector3 maxB, float margin)
	{
		return minA.X <= maxB.X + margin && minB.X <= maxA.X + margin
			&& minA.Y <= maxB.Y + margin && minB.Y <= maxA.Y + margin
			&& minA.Z <= maxB.Z + margin && minB.Z <= maxA.Z + margin;
	}

	/// <summary>True when the box reaches below a plane shape.</summary>
	public static bool BelowPlane(NxShapeState plane, Vector3 min, Vector3 max)
	{
		Vector3 normal;
		float d;
		plane.GetPlane(out normal, out d);
		Vector3 center = ( min + max ) * 0.5f, half = ( max - min ) * 0.5f;
		return Vector3.Dot(normal, center) - ( Math.Abs(normal.X) * half.X + Math.Abs(normal.Y) * half.Y + Math.Abs(normal.Z) * half.Z ) <= d;
	}

	/// <summary>
	/// Contact of shape a against b: the normal points from b to a, the depth is the overlap.
	/// Motion is how far a moved against b in the step, which tells the side bounds met on.
	/// </summary>
	public static bool Contact(NxShapeState a, NxShapeState b, Vector3 motion, out NxContact contact)
	{
		contact = new NxContact();
		Vector3 minA, maxA, minB, maxB;
		bool boundedA = a.GetBounds(out minA, out maxA), boundedB = b.GetBounds(out minB, out maxB);
		if (!boundedA)
		{
			if (!boundedB || !Contact(b, a, -motion, out contact))
				return false;
			contact.Normal = -contact.Normal;
			return true;
		}
		if (!boundedB)
		{
			Vector3 normal;
			float d;
			b.GetPlane(out normal, out d);
			Vector3 center = ( minA + maxA ) * 0.5f, half = ( maxA - minA ) * 0.5f;
			float lowest = Vector3.Dot(normal, center) - ( a.Type == ShapeType.Sphere ? a.Radius : Math.Abs(normal.X) * half.X + Math.Abs(normal.Y) * half.Y + Math.Abs(normal.Z) * half.Z );
			contact.Normal = normal;
			contact.Depth = d - lowest;
			return contact.Depth > -NxSceneState.ContactDistance;
		}
		if (!Overlap(minA, maxA, minB, maxB, NxSceneState.ContactDistance))
			return false;
		if (( a.Type == ShapeType.Sphere || a.Type == ShapeType.Capsule ) && ( b.Type == ShapeType.Sphere || b.Type == ShapeType.Capsule ))
		{
			// Round against round: the closest points of their core segments.
			Vector3 a0, a1, b0, b1;
			Segment(a, out a0, out a1);
			Segment(b, out b0, out b1);
			Vector3 onB = Closest(b0, b1, a0 + ( a1 - a0 ) * 0.5f);
			Vector3 onA = Closest(a0, a1, onB);
			onB = Closest(b0, b1, onA);
			Vector3 between = onA - onB;
			float distance = between.Length();
			contact.Normal = distance > 0 ? between * ( 1 / distance ) : new Vector3(0, 1, 0);
			contact.Depth = a.Radius + b.Radius - distance;
			return contact.Depth > -NxSceneState.ContactDistance;
		}
		if (a.Type == ShapeType.Sphere && b.Type == ShapeType.Box)
			return SphereBox(a, b, out contact);
		if (a.Type == ShapeType.Box && b.Type == ShapeType.Sphere)
		{
			if (!SphereBox(b, a, out contact))
				return false;
			contact.Normal = -contact.Normal;
			return true;
		}
		// Bounds against bounds: the axis on which they were apart before the step and met last,
		// or else the axis of least overlap.
		contact.Depth = float.MaxValue;
		float latest = float.MinValue;
		for (int axis = 0; axis < 3; axis++)
		{
			float overlap = Math.Min(Get(maxA, axis), Get(maxB, axis)) - Math.Max(Get(minA, axis), Get(minB, axis));
			float before = Math.Min(Get(maxA, axis) - Get(motion, axis), Get(maxB, axis)) - Math.Max(Get(minA, axis) - Get(motion, axis), Get(minB, axis));
			if (before < 0 ? before <= latest : latest > float.MinValue || overlap >= contact.Depth)
				continue;
			if (before < 0)
				latest = before;
			contact.Depth = overlap;
			Vector3 normal = new Vector3();
			Set(ref normal, axis, Get(minA, axis) + Get(maxA, axis) >= Get(minB, axis) + Get(maxB, axis) ? 1 : -1);
			contact.Normal = normal;
		}
		return true;
	}

	private static bool SphereBox(NxShapeState sphere, NxShapeState box, out NxContact contact)
	{
		contact = new NxContact();
		Matrix pose = box.WorldPose;
		Vector3 offset = sphere.WorldCenter - new Vector3(pose.M41, pose.M42, pose.M43);
		// Into the box's frame: the rows of the pose are its axes.
		Vector3 local = new Vector3(Vector3.Dot(offset, Row(pose, 0)), Vector3.Dot(offset, Row(pose, 1)), Vector3.Dot(offset, Row(pose, 2)));
		Vector3 half = box.HalfExtents;
		Vector3 closest = Vector3.Maximize(-half, Vector3.Minimize(half, local));
		Vector3 between = local - closest;
		float distance = between.Length();
		Vector3 normal;
		if (distance > 0)
		{
			normal = between * ( 1 / distance );
			contact.Depth = sphere.Radius - distance;
		}
		else
		{
			int axis = 0;
			float least = float.MaxValue;
			for (int i = 0; i < 3; i++)
			{
				float inside = Get(half, i) - Math.Abs(Get(local, i));
				if (inside < least) { least = inside; axis = i; }
			}
			normal = new Vector3();
			Set(ref normal, axis, Get(local, axis) >= 0 ? 1 : -1);
			contact.Depth = sphere.Radius + least;
		}
		contact.Normal = Row(pose, 0) * normal.X + Row(pose, 1) * normal.Y + Row(pose, 2) * normal.Z;
		return contact.Depth > -NxSceneState.ContactDistance;
	}

	/// <summary>The core segment of a capsule along its local Y axis (a point for a sphere).</summary>
	private static void Segment(NxShapeState shape, out Vector3 start, out Vector3 end)
	{
		Matrix pose = shape.WorldPose;
		Vector3 center = new Vector3(pose.M41, pose.M42, pose.M43);
		Vector3 half = shape.Type == ShapeType.Capsule ? Row(pose, 1) * ( shape.Height / 2 ) : new Vector3();
		start = center - half;
		end = center + half;
	}

	private static Vector3 Closest(Vector3 start, Vector3 end, Vector3 point)
	{
		Vector3 along = end - start;
		float length = along.LengthSq();
		float t = length > 0 ? Math.Max(0, Math.Min(1, Vector3.Dot(point - start, along) / length)) : 0;
		return start + along * t;
	}

	private static Vector3 Row(Matrix m, int row)
	{
		return row == 0 ? new Vector3(m.M11, m.M12, m.M13) : row == 1 ? new Vector3(m.M21, m.M22, m.M23) : new Vector3(m.M31, m.M32, m.M33);
	}

	/// <summary>Ray against the shape's bounds (a plane against its half-space).</summary>
	public static bool Raycast(NxShapeState shape, Vector3 origin, Vector3 direction, out float distance, out Vector3 normal)
	{
		distance = 0;
		normal = new Vector3();
		Vector3 min, max;
		if (!shape.GetBounds(out min, out max))
		{
			float d;
			shape.GetPlane(out normal, out d);
			float along = Vector3.Dot(normal, direction);
			if (along >= 0)
				return false;
			distance = ( d - Vector3.Dot(normal, origin) ) / along;
			return distance >= 0;
		}
		float near = 0, far = float.MaxValue;
		for (int axis = 0; axis < 3; axis++)
		{
			float o = Get(origin, axis), dir = Get(direction, axis), lo = Get(min, axis), hi = Get(max, axis);
			if (Math.Abs(dir) < 1e-9f)
			{
				if (o < lo || o > hi)
					return false;
				continue;
			}
			float t0 = ( lo - o ) / dir, t1 = ( hi - o ) / dir;
			if (t0 > t1) { float swap = t0; t0 = t1; t1 = swap; }
			if (t0 > near)
			{
				near = t0;
				normal = new Vector3();
				Set(ref normal, axis, dir > 0 ? -1 : 1);
			}
			far = Math.Min(far, t1);
			if (near > far)
				return false;
		}
		distance = near;
		return true;
	}
}
