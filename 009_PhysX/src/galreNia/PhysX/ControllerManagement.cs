using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
	/// <summary>
	/// A class used to manage character controllers.
	/// </summary>
	public partial class ControllerManagement : Dependency, IDisposable 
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
		private unsafe ControllerManager* _manager;
		private Scene _scene;
		private ElementCollection<BaseController, ControllerManagement.ControllerCollection> _controllers;
		private object _tag;
		private string _name;

		#endregion

		#region Functions
		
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

			// Raised while the scene and controller collection are still reachable.
			this.raise_onDisposing( this, null );

			if( _manager != null )
			{
				// Only the managed reference is cleared; this method makes no native release call.
				_manager = null;
			}

			_scene = null;
			// Once this is null, reading Controllers throws NullReferenceException.
			_controllers = null;
			_tag = null;

			// Raised after the fields are cleared, so handlers see IsDisposed as true.
			this.raise_onDisposed( this, null );
		}

		/// <summary>
		/// Determines whether this instance has been disposed.
		/// </summary>
		public virtual unsafe bool IsDisposed
		{
			get { return ( _manager == null ); }
		}
		
		/// <summary>
		/// Creates a controller manager class from an unmanaged pointer and pairs it with the specified wrappers.
		/// </summary>
		/// <param name="manager">The unmanaged pointer to wrap.</param>
		/// <param name="scene">The wrapped <see cref="Scene"/> that the unmanaged pointer belongs to.</param>
		/// <returns>A newly created controller manager wrapper.</returns>
		public static unsafe ControllerManagement FromUnmanagedPointer( Scene scene, ControllerManager* manager )
		{
			// Arguments are taken scene first but handed to the constructor pointer first; keep
			// the order in mind when editing either.
			return new ControllerManagement( manager, scene );
		}

		#region Class Members

		/// <summary>
		/// Gets or sets the name string for this manager.
		/// </summary>
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		#endregion

		#region External References

		/// <summary>
		/// Gets the scene that this manager is associated with.
		/// </summary>
		public Scene Scene
		{
			get { return _scene; }
		}

		/// <summary>
		/// Gets the collection of controllers that this manager is associated with.
		/// </summary>
		public ControllerCollection Controllers
		{
			// Hands out the read-only view, so callers cannot add or remove controllers through
			// it.
			get { return _controllers.ReadOnlyCollection; }
		}

		#endregion
		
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

		#region Misc

		public unsafe ControllerManager* UnmanagedPointer
		{
			get { return _manager; }
		}

		#endregion

		#endregion

		#region Construction

		#region ControllerCollection

		/// <summary>
		/// A type safe collection of <see cref="BaseController"/>.
		/// </summary>
		[System.Reflection.DefaultMember( "Item" )]
		public class ControllerCollection : ReadOnlyElementDictionary<BaseController>
		{
			/// <summary>
			/// Gets the unmanaged pointer to the controller so we can store it in the collection.
			/// </summary>
			/// <param name="item">The item to retrieve the unmanaged pointer of.</param>
			/// <returns>The unmanaged pointer for the specified item.</returns>
			protected override unsafe int GetPointerFromElement( BaseController item )
			{
				// The pointer's address is used as the key the controller is stored under, so each
				// native controller maps to a single entry.
				return (int)item.UnmanagedPointer;
			}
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
