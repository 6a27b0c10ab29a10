namespace galreNia.PhysX
{
	/// <summary>
	/// The SDK parameters Core.SetParameter takes.
	/// </summary>
	public enum PhysicsParameter
	{
		VisualizationScale,
		VisualizeCollisionShapes,
		VisualizeClothMesh,
		VisualizeJointLocalAxes,
		VisualizeJointLimits,
		VisualizeFluidPosition,
		VisualizeClothValidBounds,
		VisualizeSoftBodyMesh,
		TriggerTriggerCallback,
		ContinuousCd,
	}

	/// <summary>
	/// What Scene.FetchResults waits for.
	/// </summary>
	public enum SimulationStatus
	{
		RigidBodyFinished = 1,
	}

	/// <summary>
	/// How Scene.Simulate divides the elapsed time.
	/// </summary>
	public enum TimestepMethod
	{
		Fixed = 0,
		Variable = 1,
		Inherit = 2,
	}

	[System.Flags]
	public enum SceneFlag
	{
		DisableSSE = 1,
		DisableCollisions = 2,
		SimulateSeparateThread = 4,
		EnableMultithread = 8,
	}

	/// <summary>
	/// Trigger bits 1, 2 and 4 make a shape a trigger.
	/// </summary>
	[System.Flags]
	public enum ShapeFlag
	{
		OnEnterReport = 1,
		OnLeaveReport = 2,
		OnStayReport = 4,
		Visualization = 8,
		DisableCollision = 16,
		FeatureIndices = 32,
		DisableRaycasting = 64,
		PointContactForce = 128,
	}

	[System.Flags]
	public enum BodyFlag
	{
		DisableGravity = 1,
		FrozenPositionX = 2,
		FrozenPositionY = 4,
		FrozenPositionZ = 8,
		FrozenRotationX = 16,
		FrozenRotationY = 32,
		FrozenRotationZ = 64,
		Kinematic = 128,
		Visualization = 256,
		FilterSleepVelocity = 1024,
		EnergySleepTest = 2048,
	}

	[System.Flags]
	public enum MeshShapeFlag
	{
		SmoothSphereCollisions = 1,
		DoubleSided = 2,
	}

	public enum ShapeType
	{
		Plane = 0,
		Sphere = 1,
		Box = 2,
		Capsule = 3,
		Wheel = 4,
		Convex = 5,
		Mesh = 6,
		HeightField = 7,
	}

	/// <summary>
	/// Which actors' shapes a scene query tests.
	/// </summary>
	[System.Flags]
	public enum ShapesType
	{
		Static = 1,
		Dynamic = 2,
		All = 3,
	}

	[System.Flags]
	public enum SweepFlags
	{
		Static = 1,
		Dynamic = 2,
		AllHits = 4,
	}

	/// <summary>
	/// The phases a contact report asks for and reports; bit for bit as PririTo's ContactFlag.
	/// </summary>
	[System.Flags]
	public enum ContactPairFlag
	{
		IgnorePair = 1,
		OnStartTouch = 2,
		OnEndTouch = 4,
		OnTouch = 8,
		OnImpact = 16,
		OnRoll = 32,
		OnSlide = 64,
		Forces = 128,
		OnStartTouchForceThreshold = 256,
		OnEndTouchForceThreshold = 512,
		OnTouchForceThreshold = 1024,
		ContactModification = 65536,
		All = 2046,
	}

	/// <summary>
	/// The trigger events, as the trigger shape's ShapeFlag bits.
	/// </summary>
	[System.Flags]
	public enum TriggerFlag
	{
		OnEnter = 1,
		OnLeave = 2,
		OnStay = 4,
	}

	/// <summary>
	/// How Actor.AddForce applies its value.
	/// </summary>
	public enum ForceMode
	{
		Force = 0,
		Impulse = 1,
		VelocityChange = 2,
		SmoothImpulse = 3,
		SmoothVelocityChange = 4,
		Acceleration = 5,
	}

	public enum CapsuleClimbingMode
	{
		Easy = 0,
		Constrained = 1,
	}

	public enum Axis
	{
		X = 0,
		Y = 1,
		Z = 2,
	}

	public enum AssertResponse
	{
		Continue = 0,
		Ignore = 1,
		Breakpoint = 2,
	}

	public enum ErrorCode
	{
		NoError = 0,
		InvalidParameter = 1,
		InvalidOperation = 2,
		OutOfMemory = 3,
		InternalError = 4,
		Assertion = 107,
		DebugInfo = 205,
		DebugWarning = 206,
		DebugPrint = 208,
	}

	[System.Flags]
	public enum ActorFlag
	{
		DisableCollision = 1,
		DisableResponse = 2,
		LockCenterOfMass = 4,
		FluidDisableCollision = 8,
		ContactModification = 16,
		ForceConeFriction = 32,
		UserActorPairFiltering = 64,
	}

	public enum ActorDescriptionType
	{
		Shapeless = 0,
		Default = 1,
		Allocator = 2,
		List = 3,
		Pointer = 4,
	}

	[System.Flags]
	public enum CapsuleShapeFlag
	{
		SweptShape = 1,
	}

	[System.Flags]
	public enum CoreCreationFlag
	{
		NoHardware = 1,
	}

	public enum MeshPagingMode
	{
		Manual = 0,
		Fallback = 1,
		Auto = 2,
	}

	public enum SimulationType
	{
		Software = 0,
		Hardware = 1,
	}

	public enum ThreadPriority
	{
		High = 0,
		AboveNormal = 1,
		Normal = 2,
		BelowNormal = 3,
		Low = 4,
	}

	public enum PruningStructure
	{
		None = 0,
		Octree = 1,
		Quadtree = 2,
		DynamicAABBTree = 3,
		StaticAABBTree = 4,
	}

	/// <summary>
	/// Where BaseController.Move met an obstacle.
	/// </summary>
	[System.Flags]
	public enum ControllerMoveResult
	{
		None = 0,
		Sides = 1,
		Up = 2,
		Down = 4,
	}
}
