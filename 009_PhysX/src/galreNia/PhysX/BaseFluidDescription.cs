/*
 * Wraps a pointer to a native fluid descriptor struct: the properties read and write its fields
 * directly, SetToDefault fills in a baseline, and IsValid checks the fields in a fixed order. The
 * constructor leaves the pointer null, so a derived class must call Setup with the struct's
 * address before any other pointer-using member runs. Until then, and again after dispose,
 * IsDisposed reports true. Dispose raises onDisposing, clears the pointer and the managed
 * references, then raises onDisposed, and it does this at most once per Setup. UserData is kept
 * only on the managed side and is never written into the struct.
 */
using System;
using System.Runtime.InteropServices;

namespace galreNia.PhysX
{
	/// <summary>
	/// Abstract: a concrete description supplies the native struct through Setup. Setters do no
	/// range checks, so a bad value shows up only when IsValid is called.
	/// </summary>
	public abstract class BaseFluidDescription : IDisposable
	{
		#region Events.

        #region onDisposing
        /// <summary>
        /// Raised by dispose before any field is cleared, so handlers can still read the
        /// description through its properties.
        /// </summary>
        public virtual event EventHandler onDisposing;
        /// <summary>
        /// Called from dispose with null EventArgs; an override can change how disposal is
        /// announced.
        /// </summary>
        protected virtual void raise_onDisposing( object sender, EventArgs e )
        {
            if( onDisposing != null )
            {
                onDisposing( sender, e );
            }	
        }
        #endregion

        #region onDisposed
        /// <summary>
        /// Raised after the pointer and managed references are cleared, when IsDisposed already
        /// returns true.
        /// </summary>
        public virtual event EventHandler onDisposed;
        protected virtual void raise_onDisposed( object sender, EventArgs e )
        {
            if( onDisposed != null )
            {
                onDisposed( sender, e );
            }	
        }
        #endregion
		#endregion

		#region Variables.

		#region Unmanaged Code.
		/// <summary>
		/// Null before Setup and after dispose. SetToDefault, IsValid and the unsafe properties
		/// dereference it without a null check.
		/// </summary>
		unsafe protected NxFluidDescBase* _fluidDescBase;
		#endregion

		#region Managed Code.
		/// <summary>
		/// Returned by InitialParticleData; dispose sets this reference and _particleData to null.
		/// </summary>
		protected ParticleData _initialParticleData;
		protected ParticleData _particleData;
		
		/// <summary>
		/// Backs UserData only; this object is not stored in the struct's own userData field.
		/// </summary>
		protected object _userData;
		#endregion
		#endregion

		#region Constructors.
		/// <summary>
		/// With a null pointer the instance reports IsDisposed as true until Setup is called.
		/// </summary>
		unsafe protected BaseFluidDescription()
		{
			this._fluidDescBase = null;
		}
		#endregion

		#region Methods.

		#region IDisposable.
		#region Dispose.
        /// <summary>
        /// Releases all resources used by the PhysX.Net.BaseFluidDescription class.
        /// </summary>
        public void Dispose()
        {
			// Both overloads end in the same private cleanup, which is guarded so it runs only
			// once.
			this.Dispose( true );
			GC.SuppressFinalize( this );
		}
        /// <summary>
        /// Releases the unmanaged resources used by the BaseFluidDescription and optionally releases the managed resources.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to releases only unmanaged resources.</param>
		protected virtual void Dispose( bool disposing )
		{
			// The disposing flag is ignored: both the managed and unmanaged paths do the same
			// cleanup.
			this.dispose();
		}
		#endregion

		#region IsDisposed.
        /// <summary>
        /// Gets a value indicating whether this instance is disposed.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is disposed; otherwise, <c>false</c>.
        /// </value>
        virtual unsafe public bool IsDisposed
        {
            [return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // Disposal is judged only by the pointer, so an instance that was never set up
                // also counts as disposed.
                if( _fluidDescBase == null )
                {
                    return true;
                }
                return false;
            }
        }
		#endregion

        #region dispose
        unsafe private void dispose()
        {
			// After the first pass the pointer is null, so repeated calls do nothing and the
			// events fire only once. An instance that was never set up raises no events.
			if( this.IsDisposed != true )
			{
				this.raise_onDisposing( this, null );

				// Clean up code here.
				if( _fluidDescBase != null )
				{
					// Clearing the pointer is what flips IsDisposed; this method releases no
					// native memory itself.
					_fluidDescBase = null;
				}

                _initialParticleData = null;
                _particleData= null;

                _userData = null;

                this.raise_onDisposed( this, null );
			}
        }
        #endregion
		#endregion

		/// <summary>
		/// Must run before any pointer-using member. Calling it again switches to a new struct and
		/// resets UserData, and after dispose it makes IsDisposed false again.
		/// </summary>
		unsafe protected void Setup( NxFluidDescBase* fluidDescriptionBase )
		{
			_fluidDescBase = fluidDescriptionBase;

			_userData = null;
		}

		#region Events Handling.
		private void InitialParticleData_onPositionBufferAssigned( object sender, EventArgs e )
		{
		}
		#endregion

		#region Helper.
		/// <summary>
		/// Overwrites every field named here but not type or initialParticleData, which keep their
		/// earlier contents. The result passes IsValid: kernel size is 16 × 1.2 = 19.2, which is
		/// above both the motion limit of 3.6 and the collision distance of 0.12.
		/// </summary>
		unsafe public void SetToDefault()
		{
            // 32767 is the largest value IsValid accepts; a reserve of 0 stays below it as check
            // -32 requires.
            _fluidDescBase->maxParticles = 32767;
            _fluidDescBase->numReserveParticles = 0;

            _fluidDescBase->restParticlesPerMeter = 50.0f;
            _fluidDescBase->restDensity = 1000.0f;
            _fluidDescBase->kernelRadiusMultiplier = 1.2f;
            // 1.2 × 3.0 = 3.6, which must be positive and no greater than packetSizeMultiplier ×
            // kernelRadiusMultiplier.
            _fluidDescBase->motionLimitMultiplier = 1.2f * 3.0f;
            _fluidDescBase->collisionDistanceMultiplier = 0.12f;
            // A power of two of at least 4, as checks -4 and -5 require.
            _fluidDescBase->packetSizeMultiplier = 16;
            _fluidDescBase->stiffness = 20.0f;
            _fluidDescBase->viscosity = 6.0f;
            _fluidDescBase->damping = 0.0f;
            _fluidDescBase->fadeInTime = 0.0f;

            _fluidDescBase->externalAcceleration.x = 0.0f;
            _fluidDescBase->externalAcceleration.y = 0.0f;
            _fluidDescBase->externalAcceleration.z = 0.0f;

            _fluidDescBase->staticCollisionRestitution = 0.5f;
            _fluidDescBase->staticCollisionAdhesion = 0.05f;
            _fluidDescBase->staticCollisionAttraction = 0.0f;
            _fluidDescBase->dynamicCollisionRestitution = 0.5f;
            _fluidDescBase->dynamicCollisionAdhesion = 0.5f;
            _fluidDescBase->dynamicCollisionAttraction = 0.0f;
            _fluidDescBase->collisionResponseCoefficient = 0.2f;
            // Exactly one simulation bit is set; IsValid rejects none and rejects the combinations
            // it tests for.
            _fluidDescBase->simulationMethod = NxFluidSimulationMethod.NX_F_SPH;

            // Enables collision with both static and dynamic shapes.
            _fluidDescBase->collisionMethod = NxFluidCollisionMethod.NX_STATIC | NxFluidCollisionMethod.NX_DYNAMIC;
            _fluidDescBase->collisionGroup = 0;
            {
                _fluidDescBase->groupsMask.bits0 = 0;
                _fluidDescBase->groupsMask.bits1 = 0;
                _fluidDescBase->groupsMask.bits2 = 0;
                _fluidDescBase->groupsMask.bits3 = 0;
            }

            // A null count pointer with every buffer null and every stride zero satisfies check
            // -26.
            _fluidDescBase->particlesWriteData.numParticlesPtr = null;
			_fluidDescBase->particlesWriteData.bufferPos = null;
			_fluidDescBase->particlesWriteData.bufferPosByteStride = 0;
			_fluidDescBase->particlesWriteData.bufferVel = null;
			_fluidDescBase->particlesWriteData.bufferVelByteStride = 0;
			_fluidDescBase->particlesWriteData.bufferLife = null;
			_fluidDescBase->particlesWriteData.bufferLifeByteStride = 0;
			_fluidDescBase->particlesWriteData.bufferDensity = null;
			_fluidDescBase->particlesWriteData.bufferDensityByteStride = 0;
			_fluidDescBase->particlesWriteData.bufferId = null;
			_fluidDescBase->particlesWriteData.bufferIdBytesStride = 0;
			_fluidDescBase->particlesWriteData.bufferFlag = null;
			_fluidDescBase->particlesWriteData.bufferFlagByteStride = 0;
			_fluidDescBase->particlesWriteData.bufferCollisionNormal = null;
			_fluidDescBase->particlesWriteData.bufferCollisionNormalByteStride = 0;
			_fluidDescBase->particlesWriteData.userData = null;

            // Count and buffer pointers both null is an accepted state for checks -27 and -28.
            _fluidDescBase->particleDeletionIdWriteData.numIdsPtr = null;
            _fluidDescBase->particleDeletionIdWriteData.bufferPtr = null;
			_fluidDescBase->particleDeletionIdWriteData.bufferByteStride = 0;
			_fluidDescBase->particleDeletionIdWriteData.bufferMaxIds = 0;

            _fluidDescBase->particleCreationIdWriteData.numIdsPtr = null;
			_fluidDescBase->particleCreationIdWriteData.bufferPtr = null;
			_fluidDescBase->particleCreationIdWriteData.bufferByteStride = 0;
			_fluidDescBase->particleCreationIdWriteData.bufferMaxIds = 0;

            // Zero packets lets the null buffer pass check -29.
            _fluidDescBase->fluidPacketData.bufferPtr = null;
			_fluidDescBase->fluidPacketData.numPackets = 0;

			_fluidDescBase->flags = NxFluidFlag.NX_FF_VISUALIZATION | NxFluidFlag.NX_FF_ENABLED | NxFluidFlag.NX_FF_HARDWARE;
			_fluidDescBase->userData = null;
			// With a null name pointer, the Name getter hands IntPtr.Zero to the conversion
			// helper.
			_fluidDescBase->name = IntPtr.Zero;
			_fluidDescBase->compartment = null;
		}

		/// <summary>
		/// Returns on the first failed test, so the order below decides which code and message come
		/// back. DescriptorValidity.Valid is returned only when every test passes. The method only
		/// reads the struct.
		/// </summary>
		unsafe public DescriptorValidity IsValid()
		{
			if( _fluidDescBase->kernelRadiusMultiplier < 1.0f )
			{
				return new DescriptorValidity( false, -1, "kernelRadiusMultiplier < 1.0f" );
			}
			if( _fluidDescBase->restDensity <= 0.0f )
			{
				return new DescriptorValidity( false, -2, "restDensity <= 0.0f" );
			}

			if( _fluidDescBase->restParticlesPerMeter <= 0.0f )
			{
				return new DescriptorValidity( false, -3, "restParticlesPerMeter <= 0.0f" );
			}
			
			// The cast turns a negative int into a large value; for example -4 becomes 4294967292,
			// which passes the < 4 test but fails the power-of-two test with -5.
			uint packetSizeMultiplier = (uint)_fluidDescBase->packetSizeMultiplier;

			if( packetSizeMultiplier < 4 )
			{
				return new DescriptorValidity( false, -4, "packetSizeMultiplier < 4" );
			}

			// Power-of-two test: 16 & 15 = 0 passes, but 12 & 11 = 8 fails.
			if( ( packetSizeMultiplier & ( packetSizeMultiplier - 1 ) ) != 0 )
			{
				return new DescriptorValidity( false, -5, "packetSizeMultiplier & ( packetSizeMultiplier - 1 )" );
			}

			if( _fluidDescBase->motionLimitMultiplier <= 0.0f )
			{
				return new DescriptorValidity( false, -6, "motionLimitMultiplier <= 0.0f" );
			}

			// Computed in double from the cast value; with the defaults, 16 × 1.2 = 19.2 caps both
			// the motion limit and the collision distance.
			double kernelSize = (double)packetSizeMultiplier * (double)_fluidDescBase->kernelRadiusMultiplier;

			if( _fluidDescBase->motionLimitMultiplier > kernelSize )
			{
				return new DescriptorValidity( false, -7, "motionLimitMultiplier > packetSizeMultiplier*kernelRadiusMultiplier" );
			}

			if( _fluidDescBase->collisionDistanceMultiplier <= 0.0f )
			{
				return new DescriptorValidity( false, -8, "collisionDistanceMultiplier <= 0.0f" );
			}

			if( _fluidDescBase->collisionDistanceMultiplier > kernelSize )
			{
				return new DescriptorValidity( false, -9, "collisionDistanceMultiplier > packetSizeMultiplier*kernelRadiusMultiplier" );
			}

			if( _fluidDescBase->stiffness <= 0.0f )
			{
				return new DescriptorValidity( false, -10, "stiffness <= 0.0f" );
			}

			if( _fluidDescBase->viscosity <= 0.0f )
			{
				return new DescriptorValidity( false, -11, "viscosity <= 0.0f" );
			}

			uint simulationMethod = (uint)_fluidDescBase->simulationMethod;
			// Bits outside these three flags are ignored by the mode checks.
			bool isNoInteraction = ( simulationMethod & (uint)NxFluidSimulationMethod.NX_F_NO_PARTICLE_INTERACTION ) != 0;
			bool isSPH = ( simulationMethod & (uint)NxFluidSimulationMethod.NX_F_SPH ) != 0;
			bool isMixed = ( simulationMethod & (uint)NxFluidSimulationMethod.NX_F_MIXED_MODE ) != 0;
			if( isNoInteraction == false && isSPH == false && isMixed == false )
			{
				return new DescriptorValidity( false, -12, "!(isNoInteraction || isSPH || isMixed)" );
			}
			// These two tests together with -12 allow mixed mode alone, SPH alone or
			// no-interaction alone.
			if( isNoInteraction == true && ( isSPH == true || isMixed == true ) )
			{
				return new DescriptorValidity( false, -13, "isNoInteraction && (isSPH || isMixed)" );
			}
			if( isSPH == true && ( isNoInteraction == true || isMixed == true ) )
			{
				return new DescriptorValidity( false, -14, "isSPH && (isNoInteraction || isMixed)" );
			}

			// Zero is allowed for damping and fadeInTime; only negative values fail.
			if( _fluidDescBase->damping < 0.0f )
			{
				return new DescriptorValidity( false, -16, "damping < 0.0f" );
			}

			if( _fluidDescBase->fadeInTime < 0.0f )
			{
				return new DescriptorValidity( false, -17, "fadeInTime < 0.0f" );
			}

			// Adhesion and restitution must lie in [0, 1], while attraction only has to be
			// non-negative.
			if( _fluidDescBase->dynamicCollisionAdhesion < 0.0f || _fluidDescBase->dynamicCollisionAdhesion > 1.0f )
			{
				return new DescriptorValidity( false, -18, "dynamicCollisionAdhesion < 0.0f || dynamicCollisionAdhesion > 1.0f" );
			}

			if( _fluidDescBase->dynamicCollisionRestitution < 0.0f || _fluidDescBase->dynamicCollisionRestitution > 1.0f )
			{
				return new DescriptorValidity( false, -19, "dynamicCollisionRestitution < 0.0f || dynamicCollisionRestitution > 1.0f" );
			}

			if( _fluidDescBase->dynamicCollisionAttraction < 0.0f )
			{
				return new DescriptorValidity( false, -20, "dynamicCollisionAttraction < 0.0f" );
			}

			if( _fluidDescBase->staticCollisionAdhesion < 0.0f || _fluidDescBase->staticCollisionAdhesion > 1.0f )
			{
				return new DescriptorValidity( false, -21, "staticCollisionAdhesion < 0.0f || staticCollisionAdhesion > 1.0f" );
			}

			if( _fluidDescBase->staticCollisionRestitution < 0.0f || _fluidDescBase->staticCollisionRestitution > 1.0f )
			{
				return new DescriptorValidity( false, -22, "staticCollisionRestitution < 0.0f || staticCollisionRestitution > 1.0f" );
			}

			if( _fluidDescBase->staticCollisionAttraction < 0.0f )
			{
				return new DescriptorValidity( false, -23, "staticCollisionAttraction < 0.0f" );
			}

			if( _fluidDescBase->collisionResponseCoefficient < 0.0f )
			{
				return new DescriptorValidity( false, -24, "collisionResponseCoefficient < 0.0f" );
			}

			// Reads the embedded struct as NxParticleData, using the same rule as
			// ParticleData.IsValid. The count pointer and at least one of the position, velocity,
			// life, density, id or collision-normal buffers must be set together. bufferFlag does
			// not count toward that presence test, but any non-null buffer, including bufferFlag,
			// needs a non-zero stride.
			NxParticleData* initialParticleData = ( NxParticleData* )&_fluidDescBase->initialParticleData;
			if( ( initialParticleData->numParticlesPtr != null &&
				initialParticleData->bufferPos == null && initialParticleData->bufferVel == null && initialParticleData->bufferLife == null &&
				initialParticleData->bufferDensity == null && initialParticleData->bufferId == null && initialParticleData->bufferCollisionNormal == null ) ||
				( initialParticleData->numParticlesPtr == null &&
				( initialParticleData->bufferPos != null || initialParticleData->bufferVel != null || initialParticleData->bufferLife != null ||
				initialParticleData->bufferDensity != null || initialParticleData->bufferId != null || initialParticleData->bufferCollisionNormal != null ) ) ||
				( initialParticleData->bufferPos != null && initialParticleData->bufferPosByteStride == 0 ) ||
				( initialParticleData->bufferVel != null && initialParticleData->bufferVelByteStride == 0 ) ||
				( initialParticleData->bufferLife != null && initialParticleData->bufferLifeByteStride == 0 ) ||
				( initialParticleData->bufferDensity != null && initialParticleData->bufferDensityByteStride == 0 ) ||
				( initialParticleData->bufferId != null && initialParticleData->bufferIdBytesStride == 0 ) ||
				( initialParticleData->bufferFlag != null && initialParticleData->bufferFlagByteStride == 0 ) ||
				( initialParticleData->bufferCollisionNormal != null && initialParticleData->bufferCollisionNormalByteStride == 0 ) )
			{
				return new DescriptorValidity( false, -25, "!initialParticleData.isValid()" );
			}
			
			// Same rule applied to the write-back buffers, reported as -26.
			NxParticleData* particleWriteData = ( NxParticleData* )&_fluidDescBase->particlesWriteData;
			if( ( particleWriteData->numParticlesPtr != null &&
				particleWriteData->bufferPos == null && particleWriteData->bufferVel == null && particleWriteData->bufferLife == null &&
				particleWriteData->bufferDensity == null && particleWriteData->bufferId == null && particleWriteData->bufferCollisionNormal == null ) ||
				( particleWriteData->numParticlesPtr == null &&
				( particleWriteData->bufferPos != null || particleWriteData->bufferVel != null || particleWriteData->bufferLife != null ||
				particleWriteData->bufferDensity != null || particleWriteData->bufferId != null || particleWriteData->bufferCollisionNormal != null ) ) ||
				( particleWriteData->bufferPos != null && particleWriteData->bufferPosByteStride == 0 ) ||
				( particleWriteData->bufferVel != null && particleWriteData->bufferVelByteStride == 0 ) ||
				( particleWriteData->bufferLife != null && particleWriteData->bufferLifeByteStride == 0 ) ||
				( particleWriteData->bufferDensity != null && particleWriteData->bufferDensityByteStride == 0 ) ||
				( particleWriteData->bufferId != null && particleWriteData->bufferIdBytesStride == 0 ) ||
				( particleWriteData->bufferFlag != null && particleWriteData->bufferFlagByteStride == 0 ) ||
				( particleWriteData->bufferCollisionNormal != null && particleWriteData->bufferCollisionNormalByteStride == 0 ) )
			{
				return new DescriptorValidity( false, -26, "!particlesWriteData.isValid()" );
			}

			// Count and buffer pointers must be both null or both set, and a set buffer needs a
			// non-zero stride; bufferMaxIds is not checked.
			if( ( _fluidDescBase->particleDeletionIdWriteData.numIdsPtr != null && _fluidDescBase->particleDeletionIdWriteData.bufferPtr == null ) ||
				( _fluidDescBase->particleDeletionIdWriteData.bufferPtr != null && ( _fluidDescBase->particleDeletionIdWriteData.numIdsPtr == null ||
				_fluidDescBase->particleDeletionIdWriteData.bufferByteStride == 0 ) ) )
			{
				return new DescriptorValidity( false, -27, "!particleDeletionIdWriteData.isValid()" );
			}

			if( ( _fluidDescBase->particleCreationIdWriteData.numIdsPtr != null && _fluidDescBase->particleCreationIdWriteData.bufferPtr == null ) ||
				( _fluidDescBase->particleCreationIdWriteData.bufferPtr != null && ( _fluidDescBase->particleCreationIdWriteData.numIdsPtr == null ||
				_fluidDescBase->particleCreationIdWriteData.bufferByteStride == 0 ) ) )
			{
				return new DescriptorValidity( false, -28, "!particleCreationIdWriteData.isValid()" );
			}

			// A null buffer is accepted only when numPackets is 0.
			if ( _fluidDescBase->fluidPacketData.numPackets != 0 && _fluidDescBase->fluidPacketData.bufferPtr == null )
			{
				return new DescriptorValidity( false, -29, "!fluidPacketData.isValid()" );
			}

			// A negative maxParticles becomes a large uint after the cast and fails with -30, not
			// -31.
			uint maxParticles = ( uint )_fluidDescBase->maxParticles;

			if( maxParticles > 32767 )
			{
				return new DescriptorValidity( false, -30, "maxParticles > 32767" );
			}

			if( maxParticles < 1 )
			{
				return new DescriptorValidity( false, -31, "maxParticles < 1" );
			}

			// At least one particle must remain unreserved: a maxParticles of 100 allows at most
			// 99 reserved. A negative reserve also fails here after the cast.
			if( ( uint )_fluidDescBase->numReserveParticles >= maxParticles )
			{
				return new DescriptorValidity( false, -32, "numReserveParticles >= maxParticles" );
			}

			// Accepted groups are 0 through 31.
			if ( _fluidDescBase->collisionGroup >= 32 )
			{
				return new DescriptorValidity( false, -33, "collisionGroup >= 32" );
			}

			return DescriptorValidity.Valid;
		}
		#endregion
		#endregion

		#region Properties.
		/// <summary>
		/// Returns the stored reference without checking disposal, so it is null after dispose.
		/// </summary>
		public ParticleData InitialParticleData
		{
			get
			{
				return _initialParticleData;
			}
		}
		public ParticleData ParticleWriteData
		{
			get
			{
				return _particleData;
			}
		}

		/// <summary>
		/// Converts through Functions on each read; a write stores the new unmanaged pointer in the
		/// struct's name field.
		/// </summary>
		unsafe public string Name
		{
			get
			{
				return Functions.UnmanagedToManagedString( _fluidDescBase->name );
			}
			set
			{
				_fluidDescBase->name = Functions.ManagedToUnmanagedString( value );
			}
		}

		/// <summary>
		/// Read-only: the type comes from the struct as filled by the concrete description.
		/// </summary>
		unsafe public FluidDescriptionType Type
		{
			get
			{
				return ( FluidDescriptionType )_fluidDescBase->type;
			}
		}
		/// <summary>
		/// This and the following setters write straight into the struct; limits such as 1 to 32767
		/// are checked only by IsValid.
		/// </summary>
		unsafe public int MaximumParticles
		{
			get
			{
				return _fluidDescBase->maxParticles;
			}
			set
			{
				_fluidDescBase->maxParticles = value;
			}
		}
		unsafe public int NumberOfReservedParticles
		{
			get
			{
				return _fluidDescBase->numReserveParticles;
			}
			set
			{
				_fluidDescBase->numReserveParticles = value;
			}
		}
		unsafe public float RestParticlesPerMeter
		{
			get
			{
				return _fluidDescBase->restParticlesPerMeter;
			}
			set
			{
				_fluidDescBase->restParticlesPerMeter = value;
			}
		}
		unsafe public float RestDensity
		{
			get
			{
				return _fluidDescBase->restDensity;
			}
			set
			{
				_fluidDescBase->restDensity = value;
			}
		}
		unsafe public float KernelRadiusMultiplier
		{
			get
			{
				return _fluidDescBase->kernelRadiusMultiplier;
			}
			set
			{
				_fluidDescBase->kernelRadiusMultiplier = value;
			}
		}
		unsafe public float MotionLimitMultiplier
		{
			get
			{
				return _fluidDescBase->motionLimitMultiplier;
			}
			set
			{
				_fluidDescBase->motionLimitMultiplier = value;
			}
		}
		unsafe public float CollisionDistanceMultiplier
		{
			get
			{
				return _fluidDescBase->collisionDistanceMultiplier;
			}
			set
			{
				_fluidDescBase->collisionDistanceMultiplier = value;
			}
		}
		unsafe public int PacketSizeMultiplier
		{
			get
			{
				return _fluidDescBase->packetSizeMultiplier;
			}
			set
			{
				_fluidDescBase->packetSizeMultiplier = value;
			}
		}
		unsafe public float Stiffness
		{
			get
			{
				return _fluidDescBase->stiffness;
			}
			set
			{
				_fluidDescBase->stiffness = value;
			}
		}
		unsafe public float Viscosity
		{
			get
			{
				return _fluidDescBase->viscosity;
			}
			set
			{
				_fluidDescBase->viscosity = value;
			}
		}
		unsafe public float Damping
		{
			get
			{
				return _fluidDescBase->damping;
			}
			set
			{
				_fluidDescBase->damping = value;
			}
		}
		unsafe public float FadeInTime
		{
			get
			{
				return _fluidDescBase->fadeInTime;
			}
			set
			{
				_fluidDescBase->fadeInTime = value;
			}
		}
		/// <summary>
		/// Write-only: copies X, Y and Z into the struct, and no getter exists.
		/// </summary>
		unsafe public Microsoft.DirectX.Vector3 ExternalAcceleration
		{
			set
			{
				_fluidDescBase->externalAcceleration.x = value.X;
				_fluidDescBase->externalAcceleration.y = value.Y;
				_fluidDescBase->externalAcceleration.z = value.Z;
			}
		}
		unsafe public float StaticCollisionRestitution
		{
			get
			{
				return _fluidDescBase->staticCollisionRestitution;
			}
			set
			{
				_fluidDescBase->staticCollisionRestitution = value;
			}
		}
		unsafe public float StaticCollisionAdhesion
		{
			get
			{
				return _fluidDescBase->staticCollisionAdhesion;
			}
			set
			{
				_fluidDescBase->staticCollisionAdhesion = value;
			}
		}
		unsafe public float StaticCollisionAttraction
		{
			get
			{
				return _fluidDescBase->staticCollisionAttraction;
			}
			set
			{
				_fluidDescBase->staticCollisionAttraction = value;
			}
		}
		unsafe public float DynamicCollisionRestitution
		{
			get
			{
				return _fluidDescBase->dynamicCollisionRestitution;
			}
			set
			{
				_fluidDescBase->dynamicCollisionRestitution = value;
			}
		}
		unsafe public float DynamicCollisionAdhesion
		{
			get
			{
				return _fluidDescBase->dynamicCollisionAdhesion;
			}
			set
			{
				_fluidDescBase->dynamicCollisionAdhesion = value;
			}
		}
		unsafe public float DynamicCollisionAttraction
		{
			get
			{
				return _fluidDescBase->dynamicCollisionAttraction;
			}
			set
			{
				_fluidDescBase->dynamicCollisionAttraction = value;
			}
		}
		unsafe public float CollisionResponseCoefficient
		{
			get
			{
				return _fluidDescBase->collisionResponseCoefficient;
			}
			set
			{
				_fluidDescBase->collisionResponseCoefficient = value;
			}
		}
		unsafe public FluidSimulationMethod SimulationMethod
		{
			get
			{
				return ( FluidSimulationMethod )_fluidDescBase->simulationMethod;
			}
			set
			{
				_fluidDescBase->simulationMethod = ( NxFluidSimulationMethod )value;
			}
		}
		unsafe public FluidCollisionMethod CollisionMethod
		{
			get
			{
				return ( FluidCollisionMethod )_fluidDescBase->collisionMethod;
			}
			set
			{
				_fluidDescBase->collisionMethod = ( NxFluidCollisionMethod )value;
			}
		}
		unsafe public short CollisionGroup
		{
			get
			{
				// Reads the unsigned group back as a short.
				return ( short )_fluidDescBase->collisionGroup;
			}
			set
			{
				// Casts the short to ushort, so -1 is stored as 65535 and later fails check -33.
				_fluidDescBase->collisionGroup = ( ushort )value;
			}
		}
		/// <summary>
		/// No setter: the mask is changed only in the struct, and SetToDefault zeroes all four
		/// words.
		/// </summary>
		unsafe public GroupsMask GroupsMask
		{
			get
			{
				return ( GroupsMask )_fluidDescBase->groupsMask;
			}
		}
		unsafe public FluidFlag Flags
		{
			get
			{
				return ( FluidFlag )_fluidDescBase->flags;
			}
			set
			{
				_fluidDescBase->flags = ( NxFluidFlag )value;
			}
		}

		#region UserData.
		/// <summary>
		/// Purely managed: Setup and dispose reset it to null.
		/// </summary>
		public object UserData
		{
			get
			{
				return _userData;
			}
			set
			{
				_userData = value;
			}
		}
		#endregion
		#endregion

		#region Internal.

		#endregion
	}
}
