using System;

namespace galreNia.PhysX
{
	/// <summary>
	/// Represents a complex <see cref="galreNia.PhysX.SceneStatistics"/> interface.
	/// </summary>
	/// <remarks>
	/// Scene statistics can be helpful for debugging and diagnostics, see <see cref="galreNia.PhysX.Scene.GetStatistics"/>.
	/// 
	/// For profiling it is suggested to use an external tool such as Intel's VTune or AMD's Code Analyst. See the Performance Guide for more details.
	/// 
	/// http://developer.nvidia.com/docs/io/8230/physxsdkdocumentation/sdk/Manual/Statistics.html
	/// </remarks>
	public partial class SceneStatistics : IDisposable
	{
		#region Fields (1) 

		private unsafe NxSceneStats* _stats;

		#endregion Fields 


		#region Methods (3) 


		// Protected Methods (1) 

		protected virtual unsafe void Dispose ( bool disposing )
		{
			if ( disposing )
			{

				// The pointer is cleared after delete, so calling Dispose a second time does not
				// free the same block again.
				if ( this._stats != null )
				{
					Module1.delete( this._stats );
					this._stats = null;
				}
			}
			else
			{
				this.ReleaseOnFinalize();
			}
		}

		// Private Methods (1) 

		private unsafe void ReleaseOnFinalize ()
		{
			if ( this._stats != null )
			{
				Module1.delete( this._stats );
			}
		}

		// Public Methods (1) 

		public void Dispose ()
		{
			this.Dispose( true );

			GC.SuppressFinalize( this );
		}

		#endregion Methods 


		#region Properties (20) 

		/// <summary>
		/// Each statistic is a 4-byte int read at a fixed offset; values come in current/maximum
		/// pairs, such as Contacts at 0 and MaximumContacts at 4.
		/// </summary>
		public unsafe int Contacts
		{
			get { return *( ( int* ) this._stats ); }
		}

		public unsafe int MaximumContacts
		{
			get { return *( ( int* ) ( ( IntPtr ) this._stats + 4 ) ); }
		}

		public unsafe int Pairs
		{
			get { return *( ( int* ) ( ( IntPtr ) this._stats + 8 ) ); }
		}

		public unsafe int MaximumPairs
		{
			get { return *( ( int* ) ( ( IntPtr ) this._stats + 12 ) ); }
		}

		public unsafe int DynamicActorsInAwakeGroups
		{
			get { return *( ( int* ) ( ( IntPtr ) this._stats + 16 ) ); }
		}

		public unsafe int MaximumDynamicActorsInAwakeGroups
		{
			get { return *( ( int* ) ( ( IntPtr ) this._stats + 20 ) ); }
		}

		public unsafe int AxisConstraints
		{
			get { return *( ( int* ) ( ( IntPtr ) this._stats + 24 ) ); }
		}

		public unsafe int MaximumAxisConstraints
		{
			get { return *( ( int* ) ( ( IntPtr ) this._stats + 28 ) ); }
		}

		public unsafe int SolverBodies
		{
			get { return *( ( int* ) ( ( IntPtr ) this._stats + 32 ) ); }
		}

		public unsafe int MaximumSolverBodies
		{
			get { return *( ( int* ) ( ( IntPtr ) this._stats + 36 ) ); }
		}

		public unsafe int Actors
		{
			get { return *( ( int* ) ( ( IntPtr ) this._stats + 40 ) ); }
		}

		/// <summary>
		/// Offset 44 is skipped, so DynamicActors is at 48 and not directly after Actors at 40.
		/// </summary>
		public unsafe int DynamicActors
		{
			get { return *( ( int* ) ( ( IntPtr ) this._stats + 48 ) ); }
		}

		public unsafe int MaximumDynamicActors
		{
			get { return *( ( int* ) ( ( IntPtr ) this._stats + 52 ) ); }
		}

		public unsafe int StaticShapes
		{
			get { return *( ( int* ) ( ( IntPtr ) this._stats + 56 ) ); }
		}

		public unsafe int MaximumStaticShapes
		{
			get { return *( ( int* ) ( ( IntPtr ) this._stats + 60 ) ); }
		}

		public unsafe int DynamicShapes
		{
			get { return *( ( int* ) ( ( IntPtr ) this._stats + 64 ) ); }
		}

		public unsafe int MaximumDynamicShapes
		{
			get { return *( ( int* ) ( ( IntPtr ) this._stats + 68 ) ); }
		}

		public unsafe int Joints
		{
			get { return *( ( int* ) ( ( IntPtr ) this._stats + 72 ) ); }
		}

		public unsafe int MaximumJoints
		{
			get { return *( ( int* ) ( ( IntPtr ) this._stats + 76 ) ); }
		}

		public unsafe NxSceneStats* UnmanagedPointer
		{
			get { return this._stats; }
		}

		#endregion Properties 
	}
}
