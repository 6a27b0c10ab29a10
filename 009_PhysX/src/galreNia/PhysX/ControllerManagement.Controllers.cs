using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
	public partial class ControllerManagement
	{
		#region Construction

		private unsafe ControllerManagement( ControllerManager* manager, Scene scene )
		{
			_manager = manager;
			_scene = scene;
			_controllers = new ElementCollection<BaseController, ControllerManagement.ControllerCollection>();
		}

		#endregion

		#region Functions

		/// <summary>
		/// Creates a capsule controller, with the kinematic actor that stands for it in the scene.
		/// </summary>
		public unsafe BaseController CreateController( CapsuleControllerDescription description )
		{
			NxController* controller = _manager->State.CreateCapsule( _scene.UnmanagedPointer->State, description.Position, description.Radius, description.Height, description.StepOffset, description.SlopeLimit, (int)description.UpDirection );
			NxActor* actor = (NxActor*)controller->State.Actor.Native;

			BaseController result = new CapsuleController( controller, this, new Actor( actor, _scene, null ) );
			_controllers.Add( result );

			return result;
		}

		/// <summary>
		/// Moves each controller's actor to where its controller now is.
		/// </summary>
		public unsafe void UpdateControllers()
		{
			_manager->State.UpdateControllers();
		}

		#endregion
	}
}
