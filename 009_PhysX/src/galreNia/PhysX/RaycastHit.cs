using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
	/// <summary>
	/// Where a ray met a shape; <see cref="Shape"/> is null when it met none.
	/// </summary>
	public class RaycastHit
	{
		private BaseShape _shape;
		private Vector3 _worldImpact;
		private Vector3 _worldNormal;
		private float _distance;

		internal RaycastHit( BaseShape shape, Vector3 worldImpact, Vector3 worldNormal, float distance )
		{
			_shape = shape;
			_worldImpact = worldImpact;
			_worldNormal = worldNormal;
			_distance = distance;
		}

		public BaseShape Shape { get { return _shape; } }
		public Vector3 WorldImpact { get { return _worldImpact; } }
		public Vector3 WorldNormal { get { return _worldNormal; } }
		public float Distance { get { return _distance; } }
	}

	/// <summary>
	/// Receives every hit of <see cref="Scene.RaycastAllShapes(Ray, UserRaycastReport, ShapesType)"/>;
	/// returning false from OnHit stops the raycast.
	/// </summary>
	public abstract class UserRaycastReport : IDisposable
	{
		private Scene _scene;

		protected UserRaycastReport( Scene scene )
		{
			_scene = scene;
		}

		public abstract bool OnHit( RaycastHit hit );

		protected virtual void Dispose( bool disposing )
		{
			_scene = null;
		}

		public void Dispose()
		{
			this.Dispose( true );
			GC.SuppressFinalize( this );
		}

		public Scene Scene { get { return _scene; } }
	}
}
