using System;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
	/// <summary>
	/// An entity that comprised of a group of <see cref="Particle"/> objects. Fluids are simulated on the hardware.
	/// </summary>
	public class Fluid : Dependency, IDisposable 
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
		private unsafe NxFluid* _fluid;
		private Scene _scene;
		private ParticleData _particleWriteData;
		private object _userData;
		/// <summary>
		/// Emitters are keyed by native pointer; screen meshes are held in a plain collection.
		/// </summary>
		private ElementCollection<FluidEmitter, FluidEmitterCollection> _fluidEmitters;
		private ElementCollection<ImplicitScreenMesh, ImplicitScreenMeshCollection> _implicitScreenMesh;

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

			// Only the native pointer is cleared here; the emitter and screen mesh collections remain reachable
			// after this returns.
			unsafe { _fluid = null; }

			this.raise_onDisposed( this, null );
		}

		/// <summary>
		/// Determines whether this instance has been disposed.
		/// </summary>
		public virtual unsafe bool IsDisposed
		{
			get { return ( _fluid == null ); }
		}

		#region Children Relationships

		/// <summary>
		/// Gets the collection of fluid emitters.
		/// </summary>
		public FluidEmitterCollection Emitters
		{
			// Hands out the read-only view, so callers cannot add or remove emitters through it.
			get { return _fluidEmitters.ReadOnlyCollection; }
		}

		/// <summary>
		/// Gets the collection of implicit screen meshes created by this fluid.
		/// </summary>
		public ImplicitScreenMeshCollection ImplicitScreenMeshes
		{
			// Hands out the read-only view, so callers cannot add or remove screen meshes through
			// it.
			get { return _implicitScreenMesh.ReadOnlyCollection; }
		}

		#endregion

		#region Attached Features

		/// <summary>
		/// Gets the scene that this fluid is a member of.
		/// </summary>
		public Scene Scene
		{
			get{ return _scene; }
		}

		/// <summary>
		/// Gets or sets a user updatable particle data buffer.
		/// </summary>
		public ParticleData ParticleWriteData
		{
			get { return _particleWriteData; }
			// Stored as given with no validation; null is accepted.
			set { _particleWriteData = value; }
		}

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

		#endregion

		#region Misc

		public unsafe NxFluid* UnmanagedPointer
		{
			get { return _fluid; }
		}

		#endregion

		#endregion

		#region Construction

		#region ImplicitScreenMeshCollection

		/// <summary>
		/// A type safe collection of <see cref="ImplicitScreenMesh"/>.
		/// </summary>
		[System.Reflection.DefaultMember( "Item" )]
		public class ImplicitScreenMeshCollection : ReadOnlyElementCollection<ImplicitScreenMesh>
		{
		}

		#endregion

		#region FluidEmitterCollection

		/// <summary>
		/// A type safe collection of <see cref="FluidEmitter"/>.
		/// </summary>
		[System.Reflection.DefaultMember( "Item" )]
		public class FluidEmitterCollection : ReadOnlyElementDictionary<FluidEmitter>
		{
			/// <summary>
			/// Gets the unmanaged pointer to the emitter so we can store it in the collection.
			/// </summary>
			/// <param name="item">The item to retrieve the unmanaged pointer of.</param>
			/// <returns>The unmanaged pointer for the specified item.</returns>
			protected override unsafe int GetPointerFromElement( FluidEmitter item )
			{
				// The emitter's native address is the key, so each native emitter maps to a single
				// entry.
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
