namespace galreNia.PhysX
{
	/// <summary>
	/// The most objects a scene takes; zero means no limit, which is all the stand-in engine knows.
	/// </summary>
	public class SceneLimits
	{
		private int _maximumActors;
		private int _maximumBodies;
		private int _maximumStaticShapes;
		private int _maximumDynamicShapes;
		private int _maximumJoints;

		public static SceneLimits FromScene( Scene scene )
		{
			return new SceneLimits();
		}

		public int MaximumActors { get { return _maximumActors; } set { _maximumActors = value; } }
		public int MaximumBodies { get { return _maximumBodies; } set { _maximumBodies = value; } }
		public int MaximumStaticShapes { get { return _maximumStaticShapes; } set { _maximumStaticShapes = value; } }
		public int MaximumDynamicShapes { get { return _maximumDynamicShapes; } set { _maximumDynamicShapes = value; } }
		public int MaximumJoints { get { return _maximumJoints; } set { _maximumJoints = value; } }
	}
}
