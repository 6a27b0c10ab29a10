using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
	// The scene keeps collections and callbacks of these kinds. The engine stand-in makes no
	// joints, force fields, soft bodies, compartments, cloths or fluids, so these carry only what
	// the built code reads from them.

	/// <summary>
	/// A joint between two actors.
	/// </summary>
	public abstract class BaseJoint
	{
		private unsafe NxJoint* _joint;
		private Scene _scene;

		protected unsafe BaseJoint( NxJoint* joint, Scene scene )
		{
			_joint = joint;
			_scene = scene;
		}

		public Scene Scene { get { return _scene; } }

		[CLSCompliant( false )]
		public unsafe NxJoint* UnmanagedPointer { get { return _joint; } }
	}

	/// <summary>
	/// A volume that applies forces to the bodies in it.
	/// </summary>
	public class ForceField
	{
	}

	/// <summary>
	/// A deformable body.
	/// </summary>
	public class SoftBody
	{
	}

	/// <summary>
	/// A part of a scene simulated on its own.
	/// </summary>
	public class Compartment
	{
	}

	/// <summary>
	/// The buffers a cloth or screen mesh writes its vertices to.
	/// </summary>
	public class MeshData
	{
	}

	/// <summary>
	/// The cooked mesh a cloth is made from.
	/// </summary>
	public class ClothMesh
	{
	}

	/// <summary>
	/// Whether a ray hit, and where.
	/// </summary>
	public class RaycastResult
	{
		private bool _hit;
		private Vector3 _position;

		public RaycastResult( bool hit, Vector3 position )
		{
			_hit = hit;
			_position = position;
		}

		public bool Hit { get { return _hit; } }
		public Vector3 Position { get { return _position; } }
	}

	/// <summary>
	/// Receives the engine's sleep, wake and joint-break notices.
	/// </summary>
	public abstract class UserNotify
	{
		private unsafe void* _notify;

		[CLSCompliant( false )]
		public unsafe void* UnmanagedPointer { get { return _notify; } }
	}

	/// <summary>
	/// Receives the engine's fluid notices.
	/// </summary>
	public abstract class FluidUserNotify
	{
		private unsafe void* _notify;

		[CLSCompliant( false )]
		public unsafe void* UnmanagedPointer { get { return _notify; } }
	}

	/// <summary>
	/// Decides per actor pair whether the pair collides.
	/// </summary>
	public abstract class UserActorPairFiltering
	{
		private unsafe void* _filtering;

		[CLSCompliant( false )]
		public unsafe void* UnmanagedPointer { get { return _filtering; } }
	}

	/// <summary>
	/// Native allocation for the particle buffers.
	/// </summary>
	public static class NewUnmanaged
	{
		public static unsafe IntPtr New( uint size )
		{
			return (IntPtr)Module1.@new( size );
		}
	}
}
