using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
	/// <summary>
	/// A cloth object contains information to represent a simulated cloth. It encapsulates both the simulation parameters of the cloth and is the primary handle for accessing the simulation state.
	/// </summary>
	public partial class Cloth : Dependency, IDisposable 
	{
		#region Events

		/// <summary>
		/// Occurs when this object is being disposed.
		/// </summary>
		public virtual event EventHandler onDisposing;

		/// <summary>
		/// Raises the <see cref="onDisposing"/> event.
		/// </summary>
		/// <param name="raiser">The object requesting the event to be raised (this).</param>
		/// <param name="e">Additional event arguments for this event.</param>
		protected virtual void raise_onDisposing( object raiser, EventArgs e )
		{
			if( onDisposing != null )
				onDisposing( raiser, e );
		}

		/// <summary>
		/// Occurs when this object has been disposed.
		/// </summary>
		public virtual event EventHandler onDisposed;

		/// <summary>
		/// Raises the <see cref="onDisposed"/> event.
		/// </summary>
		/// <param name="raiser">The object requesting the event to be raised (this).</param>
		/// <param name="e">Additional event arguments for this event.</param>
		protected virtual void raise_onDisposed( object raiser, EventArgs e )
		{
			if( onDisposed != null )
				onDisposed( raiser, e );
		}

		#endregion

		#region Members

		/// <summary>
		/// The native pointer doubles as the disposal flag: IsDisposed reports true exactly when it
		/// is null.
		/// </summary>
		private unsafe NxCloth* _cloth;
		private MeshData _meshData;
		private ClothMesh _clothMesh;
		private Scene _scene;
		private object _tag;

		#endregion

		#region Functions
		
		/// <summary>
		/// Reached only through Dispose(true); both dispose paths end in cleanup.
		/// </summary>
		private void _Dispose()
		{
			this.cleanup();
		}

		private unsafe void cleanup()
		{
			// Returning early once the pointer is null keeps a second Dispose from raising either
			// event again.
			if( this.IsDisposed )
				return;

			// Raised while the pointer and the parent links are still set, so handlers can still
			// read them.
			this.raise_onDisposing( this, null );

			if( _cloth != null )
			{
				// Only the managed reference is cleared; this method makes no native release call.
				_cloth = null;
			}

			// Clearing the links to mesh data, cloth mesh and scene lets those wrappers be
			// collected apart from this one.
			_meshData = null;
			_clothMesh = null;
			_scene = null;
			_tag = null;

			// Raised after every field is cleared, so handlers see IsDisposed as true and null
			// parents.
			this.raise_onDisposed( this, null );
		}

		/// <summary>
		/// Determines whether this instance has been disposed.
		/// </summary>
		public virtual unsafe bool IsDisposed
		{
			get { return ( _cloth == null ); }
		}
		
		/// <summary>
		/// Creates a cloth object from an unmanaged pointer and pairs it with the specified wrappers.
		/// </summary>
		/// <param name="cloth">The unmanaged pointer to wrap.</param>
		/// <param name="meshData">The managed mesh data wrapper to use.</param>
		/// <param name="clothMesh">The managed cloth mesh wrapper to use.</param>
		/// <param name="scene">The scene this cloth was created in.</param>
		/// <returns>A newly created cloth wrapper.</returns>
		public static unsafe Cloth FromUnmanagedPointer( NxCloth* cloth, MeshData meshData, ClothMesh clothMesh, Scene scene )
		{
			// No argument checks; a null pointer yields a wrapper that already reports IsDisposed.
			return new Cloth( cloth, meshData, clothMesh, scene );
		}

		/// <summary>
		/// Gets or sets the reference to a user object for this instance.
		/// </summary>
		/// <remarks>
		/// This allows you to associate custom data with the object.
		/// </remarks>
		public virtual object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		#region Hirearcy

		#region Parent Relationships

		/// <summary>
		/// Gets the scene that this cloth was creates in.
		/// </summary>
		/// <seealso cref="MeshData"/>
		/// <seealso cref="ClothMesh"/>
		public Scene Scene
		{
			get { return _scene; }
		}

		#endregion

		#region Children Relationships

		/// <summary>
		/// Gets the mesh data used by this cloth.
		/// </summary>
		/// <seealso cref="Scene"/>
		/// <seealso cref="ClothMesh"/>
		public MeshData MeshData
		{
			get { return _meshData; }
		}

		/// <summary>
		/// Gets the cloth mesh used by the mesh.
		/// </summary>
		/// <seealso cref="Scene"/>
		/// <seealso cref="MeshData"/>
		public ClothMesh ClothMesh
		{
			get { return _clothMesh; }
		}

		#endregion

		#endregion

		#region Misc

		/// <summary>
		/// Raw native handle, null once the object is disposed; callers must test IsDisposed before
		/// dereferencing it.
		/// </summary>
		public unsafe NxCloth* UnmanagedPointer
		{
			get { return _cloth; }
		}
		
		#endregion

		#endregion

		#region Construction

		#region ClothCollection

		/// <summary>
		/// A collection class for <see cref="Cloth"/>.
		/// </summary>
		[System.Reflection.DefaultMember( "Item" )]
		public class ClothCollection : ReadOnlyElementCollection<Cloth>
		{
		}

		#endregion

		#endregion

		#region INativeDispose Members

		/// <summary>
		/// Releases unmanaged and - optionally - managed resources
		/// </summary>
		/// <param name="disposing"><c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only unmanaged resources.</param>
		protected virtual void Dispose( bool disposing )
		{
			if( disposing )
				this._Dispose();
			else
				this.cleanup();
		}

		/// <summary>
		/// Releases all resources used.
		/// </summary>
		public void Dispose()
		{
			this.Dispose( true );
			// Runs after Dispose(true), so finalization is skipped only once cleanup has
			// completed.
			GC.SuppressFinalize( this );
		}
		
		#endregion
	}
}
