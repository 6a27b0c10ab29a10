/*
 * Holds an unmanaged remote debugger pointer handed in through FromUnmanagedPointer, which is the
 * public way to build one. Disposal only clears the stored pointer and releases nothing.
 * DefaultPort is a shared, writable port number.
 */
using System;
using System.Runtime.InteropServices;

namespace galreNia.PhysX
{
	public class RemoteDebugger : IDisposable
	{
		private unsafe NxRemoteDebugger* _remoteDebugger;


		protected unsafe RemoteDebugger( NxRemoteDebugger* remoteDebugger )
		{
			_remoteDebugger = remoteDebugger;
		}

		/// <summary>
		/// Wraps the given pointer in a new object on each call without checking it, so a null
		/// pointer yields a wrapper whose UnmanagedPointer is null.
		/// </summary>
		public static unsafe RemoteDebugger FromUnmanagedPointer( NxRemoteDebugger* remoteDebugger )
		{
			return new RemoteDebugger( remoteDebugger );
		}


		#region Internal

		#region Properties

		public unsafe NxRemoteDebugger* UnmanagedPointer
		{
			get { return _remoteDebugger; }
		}

		#endregion

		#endregion


		/// <summary>
		/// A public static field that is not readonly, so an assignment changes the value for every
		/// user.
		/// </summary>
		public static Int32 DefaultPort = 5425;

		#region  IDisposable Members

		/// <summary>
		/// Both branches reach DoDispose, which only clears the pointer.
		/// </summary>
		protected virtual void Dispose( [MarshalAs( UnmanagedType.U1 )] Boolean disposing )
		{
			if( disposing )		DoDispose();
			else				DoDispose2();
		}

		public void Dispose()
		{
			this.Dispose( true );
			GC.SuppressFinalize( this );
		}

        #endregion

        /// <summary>
        /// Clears the stored pointer without releasing the unmanaged debugger.
        /// </summary>
        private void DoDispose()
        {
            unsafe
            {
                _remoteDebugger = (NxRemoteDebugger*)null;
            }
        }

        private void DoDispose2()
        {
            DoDispose();
        }
    }
}
