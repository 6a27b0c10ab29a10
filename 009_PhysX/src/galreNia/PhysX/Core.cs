using System;

namespace galreNia.PhysX
{
	/// <summary>
	/// The physics SDK: sets global parameters and creates scenes and meshes.
	/// </summary>
	public class Core : IDisposable
	{
		#region Fields

		private unsafe NxPhysicsSDK* _sdk;
		private UserOutputStream _userOutputStream;

		#endregion

		#region Constructors

		public unsafe Core( CoreDescription description, UserOutputStream outputStream )
		{
			this._sdk = Module1.NxCreatePhysicsSDK( description.UnmanagedPointer );
			this._userOutputStream = outputStream;
		}

		#endregion

		#region Methods

		public unsafe void SetParameter( PhysicsParameter parameter, float value )
		{
			this._sdk->setParameter( (int)parameter, value );
		}

		public unsafe void SetParameter( PhysicsParameter parameter, bool value )
		{
			this._sdk->setParameter( (int)parameter, value ? 1.0f : 0.0f );
		}

		public unsafe float GetParameter( PhysicsParameter parameter )
		{
			return this._sdk->getParameter( (int)parameter );
		}

		/// <summary>
		/// The scene takes its reports from the description's managed objects, not from the
		/// pointer slots of the native description.
		/// </summary>
		public unsafe Scene CreateScene( SceneDescription description )
		{
			NxScene* scene = this._sdk->createScene( description.UnmanagedPointer );

			return new Scene( this, scene, description );
		}

		/// <summary>
		/// Builds a mesh from the data <see cref="Cooking.CookTriangleMesh"/> wrote.
		/// </summary>
		public unsafe TriangleMesh CreateTriangleMesh( MemoryReaderStream stream )
		{
			return new TriangleMesh( this._sdk->createTriangleMesh( stream.ToArray() ) );
		}

		internal unsafe void ReleaseScene( NxScene* scene )
		{
			this._sdk->releaseScene( scene );
		}

		public unsafe void Dispose()
		{
			this._sdk = null;
			GC.SuppressFinalize( this );
		}

		#endregion

		#region Properties

		public UserOutputStream UserOutputStream
		{
			get { return _userOutputStream; }
		}

		public unsafe NxPhysicsSDK* UnmanagedPointer
		{
			get { return _sdk; }
		}

		#endregion
	}
}
