using System;

namespace galreNia.PhysX
{
	/// <summary>
	/// Emitters are used by fluids to generate new fluid particles in real-time.
	/// </summary>
	public class FluidEmitter : Dependency, IDisposable 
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
		private unsafe NxFluidEmitter* _fluidEmitter;
		private Fluid _fluid;
		private BaseShape _shape;
		private object _userData;

		#endregion

		#region Functions
		private void _Dispose()
		{
			this.cleanup();
		}

		private void cleanup()
		{
			// The check comes first, so neither event fires for an already disposed object.
			if( this.IsDisposed )
				return;

			this.raise_onDisposing( this, null );

			// Only the native pointer is cleared here, which makes IsDisposed true; the shape and
			// fluid links stay set.
			unsafe { _fluidEmitter = null; }

			this.raise_onDisposed( this, null );
		}

		/// <summary>
		/// Determines whether this instance has been disposed.
		/// </summary>
		public virtual unsafe bool IsDisposed
		{
			get { return ( _fluidEmitter == null ); }
		}

		#region Attached Features

		/// <summary>
		/// Gets the shape of the fluid emitter frame.
		/// </summary>
		public BaseShape FrameShape
		{
			get { return _shape; }
		}

		#endregion

		/// <summary>
		/// Gets or sets the reference to a user object for this instance.
		/// </summary>
		/// <remarks>
		/// This allows you to associate custom data with the object.
		/// </remarks>
		public object UserData
		{
			get { return _userData; }
			set { _userData = value; }
		}

		#region Misc

		/// <summary>
		/// Raw native handle; FluidEmitterCollection uses its address as the storage key.
		/// </summary>
		public unsafe NxFluidEmitter* UnmanagedPointer
		{
			get { return _fluidEmitter; }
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
