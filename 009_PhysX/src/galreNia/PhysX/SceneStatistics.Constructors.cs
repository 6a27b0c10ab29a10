namespace galreNia.PhysX
{
	public partial class SceneStatistics
	{
		#region Constructors (1) 

		/// <summary>
		/// Takes a snapshot of the scene's counts.
		/// </summary>
		public unsafe SceneStatistics ( Scene scene )
		{
			this._stats = ( NxSceneStats* ) Module1.@new( ( uint ) sizeof( NxSceneStats ) );

			scene.UnmanagedPointer->State.GetStats( this._stats );
		}

		#endregion Constructors 
	}
}
