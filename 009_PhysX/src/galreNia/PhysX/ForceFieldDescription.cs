/*
 * Wraps a 268-byte unmanaged force-field descriptor that the constructor allocates and this object
 * frees when disposed. Each property reads or writes one field at a fixed byte offset in that
 * block, some only one way. SetToDefault fills in starting values, and IsValid checks the group
 * and torus radius. Offsets are added to the address as a 32-bit integer, so the arithmetic relies
 * on the block's address fitting in 32 bits. Disposal raises onDisposing, frees the block, nulls
 * the pointer, drops the actor and then raises onDisposed.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.DirectX;
using Microsoft.DirectX.Direct3D;

namespace galreNia.PhysX
{
	public class ForceFieldDescription : IDisposable
	{
		/// <summary>
		/// Start of the unmanaged block. A null value means disposed or never allocated. Properties
		/// dereference it directly, so use them only while IsDisposed is false.
		/// </summary>
		private unsafe NxForceFieldDesc* _forceFieldDesc;

		/// <summary>
		/// Holds the managed Actor last given to the Actor setter, whose unmanaged pointer is also
		/// stored at offset 48.
		/// </summary>
		private Actor _actor;


		#region Constructor

		public ForceFieldDescription()
		{
			unsafe
			{
				// Allocates the whole descriptor. Defaults are written only if the allocation
				// returns non-null; otherwise IsDisposed is true from the start.
				_forceFieldDesc = (NxForceFieldDesc*) Module1.@new( 268 );
				if( _forceFieldDesc != null )
					SetToDefault();
			}
		}
		#endregion


		#region Methods
			#region Helpers

			/// <summary>
			/// Becomes true after disposal nulls the pointer, and also when the constructor's
			/// allocation failed.
			/// </summary>
			public virtual bool IsDisposed
			{
				[return: MarshalAs( UnmanagedType.U1 )]
				get
				{
					unsafe{ return ( _forceFieldDesc == null ); }
				}
			}

			#endregion
		#region Public
				#region Utility

				/// <summary>
				/// Writes starting values over most of the block. Offsets 58-59 and 264-267 are
				/// left untouched.
				/// </summary>
				public unsafe void SetToDefault()
				{
					Int32 desc = (Int32) _forceFieldDesc;

					// Pose: identity rotation, zero translation
					float* pose = (float*) desc;
					// Twelve floats cover offsets 0-47, a 3x3 rotation in the first nine floats
					// followed by a translation. Indices 0, 4 and 8 are that rotation's diagonal,
					// so the pose becomes identity with zero translation.
					for( int i = 0; i < 12; i++ )
						pose[i] = 0.0f;
					pose[0] = 1.0f;
					pose[4] = 1.0f;
					pose[8] = 1.0f;

					*(int*)( desc + 48 )	= 0;	// actor
					*(int*)( desc + 52 )	= 0;	// coordinates
					*(short*)( desc + 56 )	= 0;	// group
					*(int*)( desc + 60 )	= 0;	// groups mask
					*(int*)( desc + 64 )	= 0;
					*(int*)( desc + 68 )	= 0;
					*(int*)( desc + 72 )	= 0;

					// Constant, multipliers, targets, falloffs and noise
					float* vectors = (float*)( desc + 76 );
					// 37 floats span offsets 76 to 223, covering constant, both multipliers, both
					// targets, both falloffs, torus radius and noise. The torus radius write below
					// must come after this loop or it would be zeroed again.
					for( int i = 0; i < 37; i++ )
						vectors[i] = 0.0f;

					*(float*)( desc + 208 )	= 1.0f;	// torus radius

					*(float*)( desc + 224 )	= 1.0f;	// fluid scale
					*(float*)( desc + 228 )	= 1.0f;	// cloth scale
					*(float*)( desc + 232 )	= 1.0f;	// soft body scale
					*(float*)( desc + 236 )	= 1.0f;	// rigid body scale

					*(int*)( desc + 240 )	= 0;	// fluid type
					*(int*)( desc + 244 )	= 0;	// cloth type
					*(int*)( desc + 248 )	= 0;	// soft body type
					*(int*)( desc + 252 )	= 0;	// rigid body type

					*(int*)( desc + 256 )	= 16;	// flags
					*(int*)( desc + 260 )	= 0;	// name
				}

				#endregion
				#region Validity

				[return: MarshalAs( UnmanagedType.U1 )]
				public unsafe bool IsValid()
				{
					// Group is read unsigned, so 0-31 pass, 32 fails, and a Group set to -1
					// (stored as 65535) also fails.
					if( *(ushort*)( (Int32)_forceFieldDesc + 56 ) >= 32 )	return false;
					
					// A negative torus radius fails; zero passes.
					if( *(float*)( (Int32)_forceFieldDesc + 208 ) < 0.0f )	return false;
					
					return true;
				}

				#endregion

			/// <summary>
			/// Name is stored as an unmanaged string pointer at offset 260, which SetToDefault sets
			/// to 0.
			/// </summary>
			public string Name
			{
				get { unsafe { return Functions.UnmanagedToManagedString( *(sbyte**)( (Int32)_forceFieldDesc + 260 ) ); } }
				set
				{
					unsafe
					{
						*(sbyte**)( (Int32)_forceFieldDesc + 260 )	= Functions.ManagedToUnmanagedString( value );
					}
				}
			}


			/// <summary>
			/// Setting null writes a null actor pointer at offset 48. Otherwise the actor's own
			/// unmanaged pointer is copied in, so the actor must outlive the use of this
			/// descriptor.
			/// </summary>
			public Actor Actor
			{
				get { return _actor; }
				set
				{
					_actor = value;

					unsafe
					{
						if( value == null )
							*(NxActor**)( (Int32)_forceFieldDesc + 48 ) = (NxActor*) null;
						else
							*(NxActor**)( (Int32)_forceFieldDesc + 48 ) = value.UnmanagedPointer;
					}
				}
			}
			/// <summary>
			/// Read-only view of the 48-byte pose at offset 0, converted through
			/// Math.Mat34ToMatrix.
			/// </summary>
			public Microsoft.DirectX.Matrix Pose
			{
				get { unsafe { return Math.Mat34ToMatrix( (NxMat34*) _forceFieldDesc ); } }
			}
			public ForceFieldCoordinate Coordinates
			{
				get { unsafe { return (ForceFieldCoordinate) *(int*)( (Int32)_forceFieldDesc + 52 ); } }
				set
				{
					unsafe
					{
						*(int*)( (Int32)_forceFieldDesc + 52 ) = (int) value;
					}
				}
			}
			/// <summary>
			/// Stored as a ushort; the casts round-trip negative values, so -1 is stored as 65535
			/// and read back as -1.
			/// </summary>
			public short Group
			{
				get { unsafe { return (short) *(ushort*)( (Int32)_forceFieldDesc + 56 ); } }
				set
				{
					unsafe
					{
						*(ushort*)( (Int32)_forceFieldDesc + 56 )		= (ushort) value;
					}
				}
			}
			/// <summary>
			/// Read-only. Returns the groups-mask struct at offset 60 converted by explicit cast,
			/// so changes to the result do not reach the block.
			/// </summary>
			public GroupsMask GroupsMask
			{
				get { unsafe { return (GroupsMask) *(NxGroupsMask*)( (Int32)_forceFieldDesc + 60 ); } }
			}


			/// <summary>
			/// Write-only. Stores X, Y and Z as three floats at offsets 76, 80 and 84.
			/// </summary>
			public Microsoft.DirectX.Vector3 Constant
			{
				set { unsafe {
					NxVec3* cstVec3 = (NxVec3*)( (Int32)_forceFieldDesc + 76 );
					*(float*)( (Int32)cstVec3 )		= value.X;
					*(float*)( (Int32)cstVec3 + 4 )	= value.Y;
					*(float*)( (Int32)cstVec3 + 8 )	= value.Z;
				} }
			}
			/// <summary>
			/// Read-only 3x3 matrix occupying offsets 88 to 123.
			/// </summary>
			public Microsoft.DirectX.Matrix PositionMultiplier
			{
				get { unsafe { return Math.Mat33ToMatrix( (NxMat33*)( (Int32)_forceFieldDesc + 88 ) ); } }
			}
			/// <summary>
			/// Write-only. Like the other vector setters below, it stores X, Y, Z as consecutive
			/// floats, here from offset 124.
			/// </summary>
			public Microsoft.DirectX.Vector3 PositionTarget
			{
				set { unsafe {
					float* o = (float*)( (Int32)_forceFieldDesc + 124 );
					o[0] = value.X; o[1] = value.Y; o[2] = value.Z;
				} }
			}
			/// <summary>
			/// Read-only 3x3 matrix occupying offsets 136 to 171.
			/// </summary>
			public Microsoft.DirectX.Matrix VelocityMultiplier
			{
				get { unsafe { return Math.Mat33ToMatrix( (NxMat33*)( (Int32)_forceFieldDesc + 136 ) ); } }
			}
			public Microsoft.DirectX.Vector3 VelocityTarget
			{
				set { unsafe {
					float* o = (float*)( (Int32)_forceFieldDesc + 172 );
					o[0] = value.X; o[1] = value.Y; o[2] = value.Z;
				} }
			}
			public Microsoft.DirectX.Vector3 FalloffLinear
			{
				set { unsafe {
					float* o = (float*)( (Int32)_forceFieldDesc + 184 );
					o[0] = value.X; o[1] = value.Y; o[2] = value.Z;
				} }
			}
			public Microsoft.DirectX.Vector3 FalloffQuadratic
			{
				set { unsafe {
					float* o = (float*)( (Int32)_forceFieldDesc + 196 );
					o[0] = value.X; o[1] = value.Y; o[2] = value.Z;
				} }
			}
			/// <summary>
			/// SetToDefault sets this to 1.0; any negative value makes IsValid return false.
			/// </summary>
			public float TorusRadius
			{
				get { unsafe { return *(float*)( (Int32)_forceFieldDesc + 208 ); } }
				set
				{
					unsafe
					{
						*(float*)( (Int32)_forceFieldDesc + 208 ) = value;
					}
				}
			}
			/// <summary>
			/// Write-only vector at offsets 212-223, the last part zeroed by SetToDefault's loop.
			/// </summary>
			public Microsoft.DirectX.Vector3 Noise
			{
				set { unsafe {
					float* o = (float*)( (Int32)_forceFieldDesc + 212 );
					o[0] = value.X; o[1] = value.Y; o[2] = value.Z;
				} }
			}


			/// <summary>
			/// This and the three scales after it default to 1.0 from SetToDefault.
			/// </summary>
			public float FluidScale
			{
				get { unsafe { return *(float*)( (Int32)_forceFieldDesc + 224 ); } }
				set
				{
					unsafe
					{
						*(float*)( (Int32)_forceFieldDesc + 224 ) = value;
					}
				}
			}
			public float ClothScale
			{
				get { unsafe { return *(float*)( (Int32)_forceFieldDesc + 228 ); } }
				set
				{
					unsafe
					{
						*(float*)( (Int32)_forceFieldDesc + 228 ) = value;
					}
				}
			}
			public float SoftBodyScale
			{
				get { unsafe { return *(float*)( (Int32)_forceFieldDesc + 232 ); } }
				set
				{
					unsafe
					{
						*(float*)( (Int32)_forceFieldDesc + 232 ) = value;
					}
				}
			}
			public float RigidBodyScale
			{
				get { unsafe { return *(float*)( (Int32)_forceFieldDesc + 236 ); } }
				set
				{
					unsafe
					{
						*(float*)( (Int32)_forceFieldDesc + 236 ) = value;
					}
				}
			}
			/// <summary>
			/// This and the other three type fields default to 0, cast straight to and from the
			/// enum without range checks.
			/// </summary>
			public ForceFieldType FluidType
			{
				get { unsafe { return (ForceFieldType) *(int*)( (Int32)_forceFieldDesc + 240 ); } }
				set
				{
					unsafe
					{
						*(int*)( (Int32)_forceFieldDesc + 240 ) = (int) value;
					}
				}
			}
			public ForceFieldType ClothType
			{
				get { unsafe { return (ForceFieldType) *(int*)( (Int32)_forceFieldDesc + 244 ); } }
				set
				{
					unsafe
					{
						*(int*)( (Int32)_forceFieldDesc + 244 ) = (int) value;
					}
				}
			}
			public ForceFieldType SoftBodyType
			{
				get { unsafe { return (ForceFieldType) *(int*)( (Int32)_forceFieldDesc + 248 ); } }
				set
				{
					unsafe
					{
						*(int*)( (Int32)_forceFieldDesc + 248 ) = (int) value;
					}
				}
			}
			public ForceFieldType RigidBodyType
			{
				get { unsafe { return (ForceFieldType) *(int*)( (Int32)_forceFieldDesc + 252 ); } }
				set
				{
					unsafe
					{
						*(int*)( (Int32)_forceFieldDesc + 252 ) = (int) value;
					}
				}
			}
			/// <summary>
			/// SetToDefault stores 16 here; the setter writes the enum's integer value unchanged.
			/// </summary>
			public ForceFieldShapeFlag Flags
			{
				get { unsafe { return (ForceFieldShapeFlag) *(int*)( (Int32)_forceFieldDesc + 256 ); } }
				set
				{
					unsafe
					{
						*(int*)( (Int32)_forceFieldDesc + 256 ) = (int) value;
					}
				}
			}

			#endregion
		#region Internal

			#region Properties

			/// <summary>
			/// Raw descriptor address, null after disposal; the block is still released by this
			/// object's Dispose.
			/// </summary>
			public unsafe NxForceFieldDesc* UnmanagedPointer
			{
				get { return _forceFieldDesc; }
			}

			#endregion

			#endregion
		#endregion


		#region  IDisposable Members

		/// <summary>
		/// The disposing flag is ignored; both paths run the same cleanup.
		/// </summary>
		protected virtual void Dispose( [MarshalAs( UnmanagedType.U1 )] Boolean disposing )
		{
			DoDispose2();
		}

		public void Dispose()
		{
			this.Dispose( true );
			GC.SuppressFinalize( this );
		}

		#endregion
		
		
		#region Events
			#region onDisposing
			/// <summary>
			/// Raised before the block is freed, so handlers can still read the descriptor.
			/// </summary>
			public virtual event EventHandler onDisposing;

			protected virtual void raise_onDisposing( object sender, EventArgs e )
			{
				// Copying the delegate to a local keeps the null check and the call on the same
				// instance.
				EventHandler handler = this.onDisposing;
				if( handler != null )
					handler( sender, e );
			}
			#endregion
			#region onDisposed
			/// <summary>
			/// Raised after the pointer is nulled and the actor is dropped.
			/// </summary>
			public virtual event EventHandler onDisposed;

			protected virtual void raise_onDisposed( object sender, EventArgs e )
			{
				EventHandler handler = this.onDisposed;
				if( handler != null )
					handler( sender, e );
			}
			#endregion

        /// <summary>
        /// Releases the 268-byte block from the constructor and nulls the pointer.
        /// </summary>
        private void DoDispose2()
        {
            // Makes repeated disposal a no-op: a second call finds the pointer null and raises no
            // events.
            if (IsDisposed != true)
            {
                raise_onDisposing( this, null );

                unsafe
                {
                    if (_forceFieldDesc != null)
                    {
                        // The pointer is nulled right after release so IsDisposed reports true.
                        Module1.delete( _forceFieldDesc );
                        _forceFieldDesc = (NxForceFieldDesc*)null;
                    }
                }

                _actor = null;

                raise_onDisposed( this, null );
            }
        }
        #endregion
    }
}
