/*
 * Wraps one native material of a scene. Every property reads or writes the native state directly,
 * so no value is kept on the managed side.
 */
using System;

namespace galreNia.PhysX
{
	/// <summary>
	/// A surface material of a scene; shapes name it by <see cref="Index"/>.
	/// </summary>
	public class Material
	{
		#region Fields

		private unsafe NxMaterial* _material;
		private Scene _scene;

		#endregion

		#region Constructors

		internal unsafe Material( NxMaterial* material, Scene scene )
		{
			this._material = material;
			this._scene = scene;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Index can only be read. The scene's default material wraps the native material fetched
		/// for index 0.
		/// </summary>
		public unsafe short Index { get { return _material->State.Index; } }

		/// <summary>
		/// Setting a value writes straight into the native material.
		/// </summary>
		public unsafe float Restitution { get { return _material->State.Restitution; } set { _material->State.Restitution = value; } }
		public unsafe float StaticFriction { get { return _material->State.StaticFriction; } set { _material->State.StaticFriction = value; } }
		public unsafe float DynamicFriction { get { return _material->State.DynamicFriction; } set { _material->State.DynamicFriction = value; } }

		public Scene Scene { get { return _scene; } }

		public unsafe NxMaterial* UnmanagedPointer { get { return _material; } }

		#endregion
	}
}
