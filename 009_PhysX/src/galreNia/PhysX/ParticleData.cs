/*
 * Allocates and owns a native NxParticleData struct describing particle buffers, exposing its
 * count, strides and a name stored in the struct's userData field. The constructor and
 * SetToDefault both null every pointer and zero every stride, a state that IsValid accepts.
 * IsValid applies the same buffer rule that BaseFluidDescription uses for its checks -25 and -26.
 * Dispose frees the struct through Module1.delete and nulls the pointer, after which no
 * pointer-using member may be called.
 */
using System;
using System.Runtime.InteropServices;

using Microsoft.DirectX;

namespace galreNia.PhysX
{
	public class ParticleData : IDisposable
	{
		#region Variables.

		#region Unmanaged Code.
		/// <summary>
		/// Allocated in the constructor and freed in dispose. Every unsafe member dereferences it
		/// without a null check.
		/// </summary>
		unsafe NxParticleData* _data;
		PhysicsStream _positionBuffer;
		PhysicsStream _velocityBuffer;
		PhysicsStream _lifeBuffer;
		PhysicsStream _densityBuffer;
		PhysicsStream _idBuffer;
		PhysicsStream _flagBuffer;
		PhysicsStream _collisionNormalBuffer;
		#endregion

		#region Managed Code.

		#endregion
		#endregion

		#region Constructors.
		unsafe public ParticleData()
		{
			// The size passed is exactly sizeof(NxParticleData); each field is then set
			// explicitly, so a new instance starts in a state that IsValid accepts.
			_data = (NxParticleData*)NewUnmanaged.New( (uint)sizeof(NxParticleData) ).ToPointer();

			_data->numParticlesPtr = null;
			_data->bufferPos = null;
			_data->bufferPosByteStride = 0;
			_data->bufferVel = null;
			_data->bufferVelByteStride = 0;
			_data->bufferLife = null;
			_data->bufferLifeByteStride = 0;
			_data->bufferDensity = null;
			_data->bufferDensityByteStride = 0;
			_data->bufferId = null;
			_data->bufferIdBytesStride = 0;
			_data->bufferFlag = null;
			_data->bufferFlagByteStride = 0;
			_data->bufferCollisionNormal = null;
			_data->bufferCollisionNormalByteStride = 0;
			_data->userData = null;
		}
		#endregion

		#region Methods.

		#region IDisposable.
		#region Dispose.
        /// <summary>
        /// Releases all resources used by the PhysX.Net.ParticleData class.
        /// </summary>
        public void Dispose()
        {
			this.Dispose( true );
			GC.SuppressFinalize( this );
		}
        /// <summary>
        /// Releases the unmanaged resources used by the ParticleData and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to releases only unmanaged resources.</param>
		protected virtual void Dispose( [MarshalAs(UnmanagedType.U1)]bool disposing )
		{
			// The flag is ignored; both paths only release the native struct.
			this.dispose();
		}
		#endregion

        #region dispose
        unsafe private void dispose()
        {
            // The null check makes repeated Dispose calls a no-op after the first one frees the
            // struct.
            if( _data != null )
            {
                Module1.delete( _data );
                _data = null;
            }
        }
        #endregion
		#endregion

		/// <summary>
		/// Restores the constructor's field values, including clearing the userData pointer that
		/// Name uses.
		/// </summary>
		unsafe public void SetToDefault()
		{
			NxParticleData* d = _data;

			d->numParticlesPtr = null;
			d->bufferPos = null;
			d->bufferPosByteStride = 0;
			d->bufferVel = null;
			d->bufferVelByteStride = 0;
			d->bufferLife = null;
			d->bufferLifeByteStride = 0;
			d->bufferDensity = null;
			d->bufferDensityByteStride = 0;
			d->bufferId = null;
			d->bufferIdBytesStride = 0;
			d->bufferFlag = null;
			d->bufferFlagByteStride = 0;
			d->bufferCollisionNormal = null;
			d->bufferCollisionNormalByteStride = 0;
			d->userData = null;
		}

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool IsValid()
		{
			NxParticleData* d = _data;

			if ( ( d->numParticlesPtr != null &&
				d->bufferPos == null && d->bufferVel == null && d->bufferLife == null && d->bufferDensity == null && d->bufferId == null && d->bufferCollisionNormal == null ) ||
				( d->numParticlesPtr == null &&
				( d->bufferPos != null || d->bufferVel != null || d->bufferLife != null || d->bufferDensity != null || d->bufferId != null || d->bufferCollisionNormal != null ) ) ||
				( d->bufferPos != null && d->bufferPosByteStride == 0 ) ||
				( d->bufferVel != null && d->bufferVelByteStride == 0 ) ||
				( d->bufferLife != null && d->bufferLifeByteStride == 0 ) ||
				( d->bufferDensity != null && d->bufferDensityByteStride == 0 ) ||
				( d->bufferId != null && d->bufferIdBytesStride == 0 ) ||
				( d->bufferFlag != null && d->bufferFlagByteStride == 0 ) ||
				( d->bufferCollisionNormal != null && d->bufferCollisionNormalByteStride == 0 ) )
			{
				return false;
			}
			return true;
		}
		#endregion

		#region Properties.

		/// <summary>
		/// Name of the fluid
        /// <reference>NxParticleData.userData</reference>
		/// </summary>
		unsafe public String Name
		{
			get
			{
				// The name lives in the struct's userData pointer, so SetToDefault clears it.
				return Functions.UnmanagedToManagedString( (sbyte*)_data->userData );
			}
			set
			{
				_data->userData = Functions.ManagedToUnmanagedString( value );
			}
		}

		/// <summary>
		/// The stream fields are never assigned, so these getters always return null.
		/// </summary>
		public PhysicsStream PositionBuffer
		{
			get
			{
				return _positionBuffer;
			}
		}
		public PhysicsStream VelocityBuffer
		{
			get
			{
				return _velocityBuffer;
			}
		}
		public PhysicsStream LifeBuffer
		{
			get
			{
				return _lifeBuffer;
			}
		}
		public PhysicsStream DensityBuffer
		{
			get
			{
				return _densityBuffer;
			}
		}
		public PhysicsStream IDBuffer
		{
			get
			{
				return _idBuffer;
			}
		}
		public PhysicsStream FlagBuffer
		{
			get
			{
				return _flagBuffer;
			}
		}
		public PhysicsStream CollisionNormalBuffer
		{
			get
			{
				return _collisionNormalBuffer;
			}
		}

		/// <summary>
		/// This and the other stride properties are read-only views of the struct's byte strides;
		/// they are zero after construction or SetToDefault.
		/// </summary>
		unsafe public int PositionBufferStrideSize
		{
			get
			{
				return _data->bufferPosByteStride;
			}
		}
		unsafe public int VelocityBufferStrideSize
		{
			get
			{
				return _data->bufferVelByteStride;
			}
		}
		unsafe public int LifeBufferStrideSize
		{
			get
			{
				return _data->bufferLifeByteStride;
			}
		}
		unsafe public int DensityBufferStrideSize
		{
			get
			{
				return _data->bufferDensityByteStride;
			}
		}
		unsafe public int IDBufferStrideSize
		{
			get
			{
				return _data->bufferIdBytesStride;
			}
		}
		unsafe public int FlagBufferStrideSize
		{
			get
			{
				return _data->bufferFlagByteStride;
			}
		}
		unsafe public int CollisionNormalBufferStrideSize
		{
			get
			{
				return _data->bufferCollisionNormalByteStride;
			}
		}
		#endregion

		#region Internal.
		/// <summary>
		/// Gives out the owned pointer itself: it becomes null after Dispose, and callers must not
		/// use it beyond that point.
		/// </summary>
		unsafe public NxParticleData* UnmanagedPointer
		{
			get
			{
				return _data;
			}
		}
		#endregion
	}
}
