namespace galreNia.PhysX
{
	public abstract partial class UserTriggerReport
	{
		#region Constructors (1)

		/// <summary>
		/// Builds the native report object that forwards the engine's trigger events here.
		/// </summary>
		protected unsafe UserTriggerReport( Scene scene )
		{
			InternalUserTriggerReport* report = (InternalUserTriggerReport*)Module1.@new( (uint)sizeof( InternalUserTriggerReport ) );

			this._internalUserTriggerReport = Module1.ConstructInternalUserTriggerReport( report, this );
			this._scene = scene;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Called by the native report object: the shapes are found in the scene by their native
		/// pointers.
		/// </summary>
		internal unsafe void onTrigger( NxShape* triggerShape, NxShape* otherShape, int status )
		{
			this.OnTrigger( this._scene.Shapes.FromPointer( triggerShape ), this._scene.Shapes.FromPointer( otherShape ), (TriggerFlag)status );
		}

		#endregion
	}
}
