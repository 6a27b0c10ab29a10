/*
 * Exposes the fields of an unmanaged implicit screen mesh descriptor as properties, each reading
 * or writing a fixed byte offset. SetToDefault writes starting values, and IsValid checks ranges
 * and buffer sizes against a grid derived from width, height and screen spacing. Disposal frees
 * the buffer whose address sits at offset 32, nulls the descriptor pointer and clears the managed
 * references, with events raised before and after.
 */
using System;
using System.Runtime.InteropServices;

namespace galreNia.PhysX
{
	public class ImplicitScreenMeshDescription : IDisposable
	{
		/// <summary>
		/// A null value means disposed; properties dereference it without checking.
		/// </summary>
		private unsafe NxImplicitScreenMeshDesc* _implicitScreenMesh;

		/// <summary>
		/// Exposed read-only through MeshData and cleared on disposal.
		/// </summary>
		private MeshData _meshData;
		private object _userData;


		#region Constructor
		#endregion


		#region Methods
			#region Helpers

			public virtual bool IsDisposed
			{
				[return: MarshalAs( UnmanagedType.U1 )]
				get
				{
					unsafe{ return ( _implicitScreenMesh == null ); }
				}
			}

			#endregion
		#region Public
				#region Utility

				/// <summary>
				/// Defaults include spacing 5, one hierarchy level, radius 0.05, threshold 0.5 and
				/// a 512x512 size. Offset 32 is set to 0, so IsValid returns false until a value is
				/// stored there.
				/// </summary>
				public unsafe void SetToDefault()
				{
					Int32 desc = (Int32) _implicitScreenMesh;

					*(sbyte*)( desc + 36 )	= 1;	// triangle winding positive
					*(float*)( desc )		= 5.0f;	// screen spacing
					*(float*)( desc + 12 )	= 0.5f;	// threshold
					*(float*)( desc + 8 )	= 0.05f;	// particle radius
					*(int*)( desc + 4 )		= 1;	// hierarchy levels
					*(int*)( desc + 16 )	= 0;	// depth smoothing
					*(int*)( desc + 20 )	= 0;	// silhouette smoothing
					*(int*)( desc + 24 )	= 512;	// width
					*(int*)( desc + 28 )	= 512;	// height
					*(int*)( desc + 32 )	= 0;

					// grid[i] is the int at offset 40+4i, and the loop clears offsets 40-107. The
					// later writes at 48, 52 and 68 are grid[2], grid[3] and grid[7] and must
					// follow the loop.
					int* grid = (int*)( desc + 40 );
					for( int i = 0; i < 17; i++ )
						grid[i] = 0;

					*(int*)( desc + 48 )	= 12;
					*(int*)( desc + 52 )	= 12;
					*(int*)( desc + 68 )	= 4;

					*(int*)( desc + 108 )	= 0;
					*(int*)( desc + 112 )	= 0;	// name
				}

				#endregion
				#region Validity

				[return: MarshalAs( UnmanagedType.U1 )]
				public unsafe bool IsValid()
				{
					Int32 desc = (Int32) _implicitScreenMesh;

					// Screen spacing must lie in (0, 10]: for example 5 passes, while 0 or 10.5
					// fail.
					float screenSpacing = *(float*)( desc );
					if( screenSpacing <= 0.0f )										return false;
					if( screenSpacing > 10.0f )										return false;
					if( *(float*)( desc + 8 ) <= 0.0f )								return false;

					uint hierarchyLevels = *(uint*)( desc + 4 );
					// Read unsigned, so a negative HierarchyLevels becomes a huge value and fails
					// the 1-10 range; the two smoothing checks reject negatives the same way.
					if( hierarchyLevels < 1 || hierarchyLevels > 10 )				return false;
					if( *(uint*)( desc + 16 ) > 10 )								return false;
					if( *(uint*)( desc + 20 ) > 10 )								return false;

					// Read unsigned, so only a zero width or height fails the next check; a
					// negative int becomes a large positive size.
					float width		= (float) *(uint*)( desc + 24 );
					float height	= (float) *(uint*)( desc + 28 );
					if( width <= 0.0f || height <= 0.0f )							return false;
					if( *(int*)( desc + 32 ) == 0 )									return false;

					// For the defaults 512/5 = 102.4, ceil gives 103, plus 1 is 104 columns, and
					// likewise 104 rows.
					uint columns	= (uint)(float) Module1.ceil( width / screenSpacing ) + 1;
					uint rows		= (uint)(float) Module1.ceil( height / screenSpacing ) + 1;

					// Check the ranges of the grid data
					int* grid = (int*)( desc + 40 );
					// grid[5] must be set exactly when grid[0] or grid[1] is; the next two lines
					// pair grid[9] with grid[6] and grid[13] with grid[10].
					if( ( grid[5] != 0 ) != ( grid[0] != 0 || grid[1] != 0 ) )		return false;
					if( ( grid[9] != 0 ) != ( grid[6] != 0 ) )						return false;
					if( ( grid[13] != 0 ) != ( grid[10] != 0 ) )					return false;
					// Each set entry needs a nonzero companion: grid[0] needs grid[2], grid[1]
					// grid[3], grid[6] grid[7], and grid[10] grid[11].
					if( grid[0] != 0 && grid[2] == 0 )								return false;
					if( grid[1] != 0 && grid[3] == 0 )								return false;
					if( grid[6] != 0 && grid[7] == 0 )								return false;
					if( grid[10] != 0 && grid[11] == 0 )							return false;

					// With 104x104 this is 10816 cells.
					uint minCellCount = rows * columns;

					// grid[4] at offset 56 must be at least 2.5 times the cell count, truncated:
					// 27040 for 10816 cells.
					if( *(uint*)( desc + 56 ) < (uint)( minCellCount * 2.5 ) )		return false;

					// grid[8] at offset 72 must be at least 9 times the cell count: 97344 for
					// 10816 cells.
					return *(uint*)( desc + 72 ) >= minCellCount * 9;
				}

				#endregion

			public string Name
			{
				get { unsafe { return Functions.UnmanagedToManagedString( *(sbyte**)( (Int32)_implicitScreenMesh + 112 ) ); } }
				set
				{
					unsafe
					{
						*(sbyte**)( (Int32)_implicitScreenMesh + 112 )	= Functions.ManagedToUnmanagedString( value );
					}
				}
			}


			/// <summary>
			/// IsValid accepts only values in (0, 10].
			/// </summary>
			public float ScreenSpacing
			{
				get { unsafe { return *(float*) _implicitScreenMesh; } }
				set
				{
					unsafe
					{
						*(float*) _implicitScreenMesh = value;
					}
				}
			}
			/// <summary>
			/// IsValid accepts 1 to 10.
			/// </summary>
			public int HierarchyLevels
			{
				get { unsafe { return *(int*)( (Int32)_implicitScreenMesh + 4 ); } }
				set
				{
					unsafe
					{
						*(int*)( (Int32)_implicitScreenMesh + 4 ) = value;
					}
				}
			}
			public float ParticleRadius
			{
				get { unsafe { return *(float*)( (Int32)_implicitScreenMesh + 8 ); } }
				set
				{
					unsafe
					{
						*(float*)( (Int32)_implicitScreenMesh + 8 ) = value;
					}
				}
			}
			public float Threshold
			{
				get { unsafe { return *(float*)( (Int32)_implicitScreenMesh + 12 ); } }
				set
				{
					unsafe
					{
						*(float*)( (Int32)_implicitScreenMesh + 12 ) = value;
					}
				}
			}
			public int DepthSmoothing
			{
				get { unsafe { return *(int*)( (Int32)_implicitScreenMesh + 16 ); } }
				set
				{
					unsafe
					{
						*(int*)( (Int32)_implicitScreenMesh + 16 ) = value;
					}
				}
			}
			public int SilhouetteSmoothing
			{
				get { unsafe { return *(int*)( (Int32)_implicitScreenMesh + 20 ); } }
				set
				{
					unsafe
					{
						*(int*)( (Int32)_implicitScreenMesh + 20 ) = value;
					}
				}
			}
			/// <summary>
			/// Width and Height must be nonzero, and together with ScreenSpacing they set the cell
			/// count that the buffer checks use.
			/// </summary>
			public int Width
			{
				get { unsafe { return *(int*)( (Int32)_implicitScreenMesh + 24 ); } }
				set
				{
					unsafe
					{
						*(int*)( (Int32)_implicitScreenMesh + 24 ) = value;
					}
				}
			}
			public int Height
			{
				get { unsafe { return *(int*)( (Int32)_implicitScreenMesh + 28 ); } }
				set
				{
					unsafe
					{
						*(int*)( (Int32)_implicitScreenMesh + 28 ) = value;
					}
				}
			}
			/// <summary>
			/// Raw byte at offset 36, set to 1 by SetToDefault.
			/// </summary>
			public byte TriangleWindingPositive
			{
				get { unsafe { return *(byte*)( (Int32)_implicitScreenMesh + 36 ); } }
				set
				{
					unsafe
					{
						*(byte*)( (Int32)_implicitScreenMesh + 36 ) = value;
					}
				}
			}


			public MeshData MeshData
			{
				get { return _meshData; }
			}

			#endregion
		#region Internal

			#region Properties

			public unsafe NxImplicitScreenMeshDesc* UnmanagedPointer
			{
				get { return _implicitScreenMesh; }
			}
			public object UserData
			{
				get { return _userData; }
				set { _userData = value; }
			}

			#endregion

			#endregion
		#endregion


		#region  IDisposable Members

		/// <summary>
		/// Both branches end in DoDispose2, so cleanup is the same either way.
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
		
		
		#region Events
			#region onDisposing
			public virtual event EventHandler onDisposing;

			protected virtual void raise_onDisposing( object sender, EventArgs e )
			{
				EventHandler handler = this.onDisposing;
				if( handler != null )
					handler( sender, e );
			}
			#endregion
			#region onDisposed
			public virtual event EventHandler onDisposed;

			protected virtual void raise_onDisposed( object sender, EventArgs e )
			{
				EventHandler handler = this.onDisposed;
				if( handler != null )
					handler( sender, e );
			}
			#endregion

        private void DoDispose()
        {
            DoDispose2();
        }

        private void DoDispose2()
        {
            // A second call finds the pointer null and does nothing, raising no events.
            if (IsDisposed != true)
            {
                raise_onDisposing( this, null );

                // Dispose
                unsafe
                {
                    if (_implicitScreenMesh != null)
                    {
                        // Releases the buffer whose address is stored as an int at offset 32; this
                        // read must happen before the descriptor pointer is cleared.
                        Module1.free( *(int*)( (Int32)_implicitScreenMesh + 32 ) );
                        if (_implicitScreenMesh != null)
                        {
                            _implicitScreenMesh = (NxImplicitScreenMeshDesc*)null;
                        }
                    }
                }

                // After disposal MeshData and UserData return null.
                _meshData = null;
                _userData = null;

                raise_onDisposed( this, null );
            }
        }
        #endregion
    }
}
