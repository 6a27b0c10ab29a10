using System;

using Microsoft.DirectX;

using System.Runtime.InteropServices;

namespace galreNia.PhysX
{
	/// <summary>
	/// A <see cref="UserContactReport"/> is a user called NX Physclass. This object gets instantiated and the methods are filled in by the user. These methods are then called by the SDK - in case of contact reports by the SDK's own threads! Implementations of these methods should perform as little work as possible, and in particular should not try to access other SDK objects, or do any rendering calls. The application should write its own implementations which write all required information to a temporary list.
	/// </summary>
	/// <remarks>
	/// <p>After the simulation step is completed, SDK suspends its own worker threads and calls the application. At this point, the it is thus safe to enter any API calls - however as said above, it is better if the real work can be deferred to a later time. In case of deferred processing, it will be necessary to add locking to the code (which the SDK does not do) as the data is accessed in the application. Note that this processing should be completed before the simulation is restarted as there is no further synchronization taking place anymore.</p>
	/// <p>For more advanced users, the physics computations can also be split up to something which we call later in this section asynchronous or concurrent mode. If you handle synchronization of the runtime and your application on your own, it is possible to issue other API calls while the simulation is running. So in this scenario, one would call simulate() in the beginning of the frame, which returns immediately, so that in the remainder of the frame rendering and other application processing such as collision queries or script evaluation can take place in parallel with the simulation. Before the beginning of the next simulate() call (i.e. at the end of the frame), one needs to call checkResults() to synchronize with the SDK. At this point all the work is complete and physics data can be accessed again; it does not matter whether this work was performed on other threads/CPUs or not.</p>
	/// <p>http://developer.nvidia.com/docs/io/8230/physxsdkdocumentation/sdk/Manual/DLLUserCallbacks.html#UserContactReport</p>
	/// </remarks>
	public abstract partial class UserContactReport : IDisposable
	{
		#region Fields (2) 

		private unsafe InternalUserContactReport* _contactReport;
		private Scene _scene;

		#endregion Fields 


		#region Constructors (1) 

		protected unsafe UserContactReport ( Scene scene )
		{
			// Allocates 8 bytes of native memory for the callback object that forwards to this
			// managed instance.
			InternalUserContactReport* report = ( InternalUserContactReport* ) Module1.@new( 8u );
			InternalUserContactReport* constructed = null;
			// Stays false if the native constructor throws, so the finally block frees the raw
			// allocation instead of leaking it.
			bool succeeded = false;

			try
			{
				// If the allocation returned null, the constructor is skipped and the stored
				// pointer remains null.
				if ( report != null )
					constructed = Module1.ConstructInternalUserContactReport( report, this );

				succeeded = true;
			}
			finally
			{
				if ( !succeeded )
					Module1.delete( report );
			}

			// Assigned only after construction succeeded, so the field never refers to a block
			// that was freed in the finally block.
			this._contactReport = constructed;
			this._scene = scene;			
		}

		#endregion Constructors 


		#region Methods (5) 


		// Public Methods (1) 

		public abstract void OnContactNotify ( ContactPair contactInformation, ContactPairFlag events );

		// Protected Methods (1) 


		protected virtual void Dispose ( bool disposing )
		{
			// Both paths drop the native pointer and the scene reference without deleting the
			// native object.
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
			if ( this._contactReport != null )
			{
				this._contactReport = null;
			}

			this._scene = null;
		}

		private unsafe void ReleaseOnFinalize ()
		{			
			if ( this._contactReport != null )
			{
				this._contactReport = null;
			}

			this._scene = null;
		}

		// Public Methods (1) 

		public void Dispose ()
		{
			this.Dispose( true );

			GC.SuppressFinalize( this );
		}

		#endregion Methods 


		#region Properties (2) 

		public Scene Scene
		{
			get { return this._scene; }
		}

		public unsafe InternalUserContactReport* UnmanagedPointer
		{
			get { return this._contactReport; }
		}

		#endregion Properties 
	}
}
