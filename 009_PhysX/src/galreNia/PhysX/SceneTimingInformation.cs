/*
 * Mutable value type that holds a maximum timestep, a maximum iteration count, a timestep method
 * and a substep count, each through a plain get/set over its field. Being a struct, assignment
 * copies all four, and a default instance holds zeros.
 */
namespace galreNia.PhysX
{	
	public struct SceneTimingInformation
	{
		#region Fields

		float _maxTimestep;
		int _maxIterations;
		TimestepMethod _timestepMethod;
		int _subSteps;

		#endregion

		#region Properties

		public float MaximumTimestep
		{
			get { return this._maxTimestep; }
			set { this._maxTimestep = value; }
		}

		public int MaximumIterations
		{
			get { return this._maxIterations; }
			set { this._maxIterations = value; }
		}

		public TimestepMethod TimestepMethod
		{
			get { return this._timestepMethod; }
			set { this._timestepMethod = value; }
		}

		public int NumberOfSubSteps
		{
			get { return this._subSteps; }
			set { this._subSteps = value; }
		}

		#endregion
	}	
}
