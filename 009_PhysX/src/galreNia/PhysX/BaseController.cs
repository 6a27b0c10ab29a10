using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
	/// <summary>
	/// The base class of all character controllers.
	/// </summary>
	public abstract partial class BaseController : Dependency, IDisposable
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
		private unsafe NxController* _controller;
		private ControllerManagement _manager;
		private Actor _actor;
		private object _tag;
		private string _name;

		#endregion

		#region Functions

		/// <summary>
		/// Forwards to cleanup from another part of this partial class; reached only through
		/// Dispose(true).
		/// </summary>
		private void _Dispose()
		{
			this.cleanup();
		}

		/// <summary>
		/// Determines whether this instance has been disposed.
		/// </summary>
		public virtual unsafe bool IsDisposed
		{
			get { return ( _controller == null ); }
		}

		/// <summary>
		/// Moves the controller by the specified displacement.
		/// </summary>
		/// <param name="displacement">The displacement to move by.</param>
		/// <returns>The result of the move.</returns>
		public ControllerMoveResult Move( Vector3 displacement )
		{
			// Forwards to the four-argument overload with the fixed values uint.MaxValue, 0.0001
			// and 1.0 for the remaining arguments.
			return this.Move( displacement, uint.MaxValue, 0.0001f, 1.0f );
		}

		/// <summary>
		/// Moves the controller by the specified displacement.
		/// </summary>
		/// <param name="displacementX">The displacement along the x axis.</param>
		/// <param name="displacementY">The displacement along the y axis.</param>
		/// <param name="displacementZ">The displacement along the z axis.</param>
		/// <returns>The result of the move.</returns>
		public ControllerMoveResult Move( float displacementX, float displacementY, float displacementZ )
		{
			// Packs the three components so this overload behaves exactly like Move(Vector3).
			Vector3 displacement = new Vector3( displacementX, displacementY, displacementZ );

			return this.Move( displacement, uint.MaxValue, 0.0001f, 1.0f );
		}

		#region Class Members

		/// <summary>
		/// Gets or sets the name string for this controller.
		/// </summary>
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		#endregion

		#region Attached Features

		/// <summary>
		/// Gets the actor associated with this controller.
		/// </summary>
		public Actor Actor
		{
			get { return _actor; }
		}

		#endregion

		/// <summary>
		/// Gets or sets the reference to a user object for this instance.
		/// </summary>
		/// <remarks>
		/// This allows you to associate custom data with the object.
		/// </remarks>
		public object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		#region Misc

		/// <summary>
		/// Raw native handle, null once the object is disposed.
		/// </summary>
		public unsafe NxController* UnmanagedPointer
		{
			get { return _controller; }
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
