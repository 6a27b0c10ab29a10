using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
	public abstract partial class BaseController
	{
		#region Construction

		protected unsafe BaseController( NxController* controller, ControllerManagement manager, Actor actor )
		{
			_controller = controller;
			_manager = manager;
			_actor = actor;
		}

		#endregion

		#region Functions

		private unsafe void cleanup()
		{
			if( this.IsDisposed )
				return;

			this.raise_onDisposing( this, null );

			_controller = null;
			_manager = null;
			_actor = null;
			_tag = null;

			this.raise_onDisposed( this, null );
		}

		/// <summary>
		/// Moves the controller by the displacement, stopping where static shapes of the active
		/// groups are in the way.
		/// </summary>
		/// <param name="displacement">The displacement to move by.</param>
		/// <param name="activeGroups">The collision groups that block the move.</param>
		/// <param name="minimumDistance">Moves shorter than this on an axis are skipped.</param>
		/// <param name="sharpness">Kept for the native signature; the stand-in does not smooth moves.</param>
		/// <returns>Where the move met an obstacle.</returns>
		public unsafe ControllerMoveResult Move( Vector3 displacement, uint activeGroups, float minimumDistance, float sharpness )
		{
			return (ControllerMoveResult)_controller->State.Move( displacement, activeGroups, minimumDistance );
		}

		/// <summary>
		/// The stand-in caches nothing about the scene, so there is nothing to refresh.
		/// </summary>
		public void ReportSceneChanged()
		{
		}

		/// <summary>
		/// Gets or sets the position of the controller's centre.
		/// </summary>
		public unsafe Vector3 Position
		{
			get { return _controller->State.Position; }
			set { _controller->State.Position = value; }
		}

		public ControllerManagement ControllerManagement
		{
			get { return _manager; }
		}

		#endregion
	}

	/// <summary>
	/// A character controller shaped as a capsule.
	/// </summary>
	public class CapsuleController : BaseController
	{
		internal unsafe CapsuleController( NxController* controller, ControllerManagement manager, Actor actor ) : base( controller, manager, actor )
		{
		}

		public unsafe float Radius { get { return UnmanagedPointer->State.Radius; } }
		public unsafe float Height { get { return UnmanagedPointer->State.Height; } }
	}
}
