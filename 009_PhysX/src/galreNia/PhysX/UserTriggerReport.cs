/*
 * Abstract base for trigger callbacks. A subclass implements OnTrigger, which gets the trigger
 * shape, the other shape and a TriggerFlag status. The class holds a native report pointer and a
 * Scene, both exposed read-only. Dispose() routes to Dispose(true) and then suppresses
 * finalization, and either branch of Dispose(bool) only sets the native pointer to null, so
 * UnmanagedPointer returns null after disposal.
 */
using System;

using Microsoft.DirectX;


namespace galreNia.PhysX
{
	/// <summary>
	/// Represents a complex <see cref="galreNia.PhysX.UserTriggerReport"/> interface.
	/// </summary>
	public abstract partial class UserTriggerReport : IDisposable
	{
		#region Fields (2) 

		private unsafe InternalUserTriggerReport* _internalUserTriggerReport;
		private Scene _scene;

		#endregion Fields 


		#region Methods (5) 


		// Public Methods (2) 

		public abstract void OnTrigger ( BaseShape triggerShape, BaseShape otherShape, TriggerFlag status );

		public void Dispose ()
		{
			this.Dispose( true );

			GC.SuppressFinalize( this );
		}

		// Protected Methods (1) 

		protected virtual void Dispose ( bool disposing )
		{
			if ( disposing )
			{
				this.DisposeCore();
			}
			else
			{
				this.ReleaseOnFinalize();
			}
		}

		// Private Methods (2) 

		private unsafe void DisposeCore ()
		{			
			if ( this._internalUserTriggerReport != null )
			{
				this._internalUserTriggerReport = null;
			}
		}

		private unsafe void ReleaseOnFinalize ()
		{			
			if ( this._internalUserTriggerReport != null )
			{
				this._internalUserTriggerReport = null;
			}
		}

		#endregion Methods 


		#region Properties (2) 

		public Scene Scene
		{
			get { return this._scene; }
		}

		public unsafe InternalUserTriggerReport* UnmanagedPointer
		{
			get { return this._internalUserTriggerReport; }
		}

		#endregion Properties 
	}
}
