/*
 * Owns an unmanaged 44-byte soft body mesh descriptor whose counts, strides, flags and data
 * addresses are read and written at fixed byte offsets. The constructor and SetToDefault write
 * zeros to every field except the two per-vertex strides at offsets 28 and 32, which get 4.
 * FromUnmanagedPointer instead takes over an existing descriptor and builds a PhysicsStream over
 * each data block it points to, each sized as stride times element count. IsValid checks the
 * fields for cooking. Dispose and the finalizer reach Release, which raises onDisposing, clears
 * and deletes the pointer, then raises onDisposed, at most once.
 */
using System;
using System.Reflection;

namespace galreNia.PhysX
{
	/// <summary>
	/// Descriptor data for a soft body mesh. This class is used during the cooking process.
	/// </summary>
	public unsafe class SoftBodyMeshDescription : IDisposable
	{
		/// <summary>
		/// Raised by Release before the pointer is cleared, with this instance as sender and null
		/// event args.
		/// </summary>
		public virtual event EventHandler onDisposing;
		[System.Runtime.CompilerServices.SpecialName]
		protected virtual void raise_onDisposing(object value0, EventArgs value1)
		{
			if (onDisposing != null)
			{
				onDisposing(value0, value1);
			}
			return;
		}

		/// <summary>
		/// Raised after the pointer has been cleared and handed to Module1.delete.
		/// </summary>
		public virtual event EventHandler onDisposed;
		[System.Runtime.CompilerServices.SpecialName]
		protected virtual void raise_onDisposed(object value0, EventArgs value1)
		{
			if (onDisposed != null)
			{
				onDisposed(value0, value1);
			}
			return;
		}

		// Class dtor
		private void Destroy()
		{
			Release();
			return;
		}

		/// <summary>
		/// Raises the disposal events and frees the unmanaged descriptor.
		/// </summary>
		private void Release()
		{
			// Makes Release idempotent, so repeated Dispose calls or a later finalizer run do not
			// raise the events twice.
			if (IsDisposed)
			{
				return;
			}
			raise_onDisposing(this, null);

			if (_desc != null)
			{
				NxSoftBodyMeshDesc* desc = this._desc;
				if (desc != null)
				{
					// The field is cleared before the delete call, so IsDisposed is already true
					// afterwards.
					this._desc = null;
					Module1.delete((void*)desc);
				}
			}
			raise_onDisposed(this, null);
		}

		/// <summary>
		/// Pointer to the unmanaged descriptor.
		/// </summary>
		private NxSoftBodyMeshDesc* _desc;
		
		/// <summary>
		/// Class reference to each of the streams. These are used to maintain these streams.
		/// </summary>
		private PhysicsStream _verticesStream;
		/// <summary>
		/// These stay null for an instance made with the public constructor. Only
		/// FromUnmanagedPointer assigns them, and each one only when its count, stride and data
		/// address are all nonzero.
		/// </summary>
		private PhysicsStream _tetrahedraStream;
		private PhysicsStream _vertexMassesStream;
		private PhysicsStream _vertexFlagsStream;
		
		public SoftBodyMeshDescription()
		{
			// A null allocation leaves IsDisposed true, and Release then does nothing.
			NxSoftBodyMeshDesc* desc = ((NxSoftBodyMeshDesc*)Module1.@new(44u));
			try
			{
				if (desc == null)
				{
					this._desc = null;
				}
				else
				{
					*(int*)desc = 0;
					*(int*)((nint)desc + 4) = 0;
					*(int*)((nint)desc + 8) = 0;
					*(int*)((nint)desc + 12) = 0;
					*(int*)((nint)desc + 16) = 0;
					*(int*)((nint)desc + 20) = 0;
					*(int*)((nint)desc + 24) = 0;
					*(int*)((nint)desc + 28) = 4;
					*(int*)((nint)desc + 32) = 4;
					*(int*)((nint)desc + 36) = 0;
					*(int*)((nint)desc + 40) = 0;
					// Mass and flag strides start at 4, the smallest value IsValid accepts when
					// their data addresses are set.
					this._desc = desc;
				}
			}
			finally
			{
			}
			return;
		}

		/// <summary>
		/// Finalizer.
		/// </summary>
		~SoftBodyMeshDescription()
		{
			Dispose(false);
		}
		
		public virtual bool IsDisposed
		{
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
			get
			{
				return _desc == null;
			}
		}
		
		/// <summary>
		/// Wraps an existing unmanaged descriptor and creates streams over the data it points to.
		/// </summary>
		public static unsafe SoftBodyMeshDescription FromUnmanagedPointer(NxSoftBodyMeshDesc* desc)
		{
			// Runs the public constructor, then replaces its pointer with desc. From then on the
			// wrapper hands desc to Module1.delete when it is released.
			SoftBodyMeshDescription result = new SoftBodyMeshDescription();
			result._desc = desc;
			
			uint verticesData;
            uint tetrahedraData;
            uint vertexMassesData;
            uint flagsData;

            // The vertex, mass and flag streams all need a nonzero vertex count. For example, 100
            // vertices with stride 12 give a 1200-byte vertex stream.
            uint vrtCount = (uint)(*(int*)desc);
            if (vrtCount != 0u)
            {
                verticesData = (uint)(*(int*)((byte*)desc + 16));
                if (verticesData != 0u)
                {
                    uint vrtStride = (uint) ( *(int*) ((byte*)desc + 8) );
                    if (vrtStride > 0u)
                        result._verticesStream = new PhysicsStream(verticesData, (int) vrtStride * (int) vrtCount);
                }
                // The mass length reads the vertex count again from offset 0, so stride 4 with 100
                // vertices gives 400 bytes.
                vertexMassesData = (uint)(*(int*)((byte*)desc + 36));
                if (vertexMassesData != 0u)
                {
                    uint massStride = (uint) ( *(int*) ((byte*) desc + 28 ) );
                    if (massStride > 0u)
                        result._vertexMassesStream = new PhysicsStream(vertexMassesData, (int)massStride * (int)(*(int*)(desc)));
                }
                flagsData = (uint)(*(int*)((byte*)desc + 40));
                if (flagsData != 0u)
                {
                    uint flagStride = (uint) ( *(int*) ((byte*)desc + 32 ) );
                    if (flagStride > 0u)
                        result._vertexFlagsStream = new PhysicsStream(flagsData, (int) flagStride * (int) vrtCount);
                }
            }
            // Tetrahedra do not depend on the vertex count. For example, 50 tetrahedra with stride
            // 16 give an 800-byte stream.
            uint tetCount = (uint)(*(int*)((byte*)desc + 4));
            if (tetCount > 0u)
            {
                uint tetStride = (uint)(*(int*)((byte*)desc + 12));
                if (tetStride > 0u)
                {
                    tetrahedraData = (uint)(*(int*)((byte*)desc + 20));
                    if (tetrahedraData != 0u)
                        result._tetrahedraStream = new PhysicsStream(tetrahedraData, (int)tetStride * (int)tetCount);
                }
            }
			return result;
		}

		public void SetToDefault()
		{
			// Writes the constructor values again but leaves the four stream fields as they were.
			NxSoftBodyMeshDesc* desc = this._desc;
			*(int*)desc = 0;
			*(int*)((nint)desc + 4) = 0;
			*(int*)((nint)desc + 8) = 0;
			*(int*)((nint)desc + 12) = 0;
			*(int*)((nint)desc + 16) = 0;
			*(int*)((nint)desc + 20) = 0;
			*(int*)((nint)desc + 24) = 0;
			*(int*)((nint)desc + 28) = 4;
			*(int*)((nint)desc + 32) = 4;
			*(int*)((nint)desc + 36) = 0;
			*(int*)((nint)desc + 40) = 0;
			return;
		}

		/// <summary>
		/// Returns true if the current settings are valid for cooking.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool IsValid()
		{
			byte result;
			NxSoftBodyMeshDesc* desc = this._desc;
			// With the 2 flag bit set, a count of 65536 fails and 65535 passes, which keeps every
			// vertex index within 16 bits.
			if ((uint)(*(int*)desc) > 65535u &&
				(*(int*)((nint)desc + 24) & 2) != 0)
			{
				result = 0;
				return result != 0;
			}
			// Both data addresses, vertices at offset 16 and tetrahedra at offset 20, must be
			// nonzero, and the vertex stride must be at least 12 bytes.
			if (*(int*)((nint)desc + 16) == 0)
			{
				result = 0;
				return result != 0;
			}
			if ((uint)(*(int*)((nint)desc + 8)) < 12u)
			{
				result = 0;
				return result != 0;
			}
			if (*(int*)((nint)desc + 20) == 0)
			{
				result = 0;
				return result != 0;
			}
			// With flag bit 2 set, a tetrahedron needs at least 8 bytes for four 16-bit indices.
			// Without it, the minimum is 16 bytes.
			if ((*(uint*)((nint)desc + 24) & 2) != 0)
			{
				if ((uint)(*(int*)((nint)desc + 12)) < 8u)
				{
					result = 0;
					return result != 0;
				}
			}
			else if ((uint)(*(int*)((nint)desc + 12)) < 16u)
			{
				result = 0;
				return result != 0;
			}
			// Mass and flag strides matter only when their data addresses are set; in that case
			// each must be at least 4 bytes.
			if (*(int*)((nint)desc + 36) != 0 &&
				(uint)(*(int*)((nint)desc + 28)) < 4u)
			{
				result = 0;
				return result != 0;
			}
			if (*(int*)((nint)desc + 40) != 0 &&
				(uint)(*(int*)((nint)desc + 32)) < 4u)
			{
				result = 0;
				return result != 0;
			}
			result = 1;
			return result != 0;
		}

		/// <summary>
		/// IsValid limits the count to 65535 when the 2 flag bit is set.
		/// </summary>
		public int VertexCount
		{
			get
			{
				return *(int*)_desc;
			}
			set
			{
				*(int*)_desc = value;
			}
		}
		
		public int TetrahedraCount
		{
			get
			{
				return *(int*)((nint)_desc + 4);
			}
			set
			{
				*(int*)((nint)_desc + 4) = value;
			}
		}
		
		public int VertexStrideBytes
		{
			get
			{
				return *(int*)((nint)_desc + 8);
			}
		}
		
		/// <summary>
		/// IsValid requires at least 8 bytes when the 2 flag bit is set, and 16 otherwise.
		/// </summary>
		public int TetrahedraStrideBytes
		{
			get
			{
				return *(int*)((nint)_desc + 12);
			}
		}
		
		/// <summary>
		/// The 2 bit changes both the vertex limit and the minimum tetrahedron stride in IsValid.
		/// </summary>
		public SoftBodyMeshFlag Flags
		{
			get
			{
				return (SoftBodyMeshFlag)(*(int*)((nint)_desc + 24));
			}
			set
			{
				*(int*)((nint)_desc + 24) = (int)value;
			}
		}
		
		public int VertexMassStrideBytes
		{
			get
			{
				return *(int*)((nint)_desc + 28);
			}
		}
		
		public int VertexFlagStrideBytes
		{
			get
			{
				return *(int*)((nint)_desc + 32);
			}
		}
		
		public PhysicsStream VertexStream
		{
			get
			{
				return _verticesStream;
			}
		}

		public PhysicsStream TetrahedraStream
		{
			get
			{
				return _tetrahedraStream;
			}
		}
		
		public PhysicsStream VertexMassesStream
		{
			get
			{
				return _vertexMassesStream;
			}
		}
		
		public PhysicsStream VertexFlagsStream
		{
			get
			{
				return _vertexFlagsStream;
			}
		}
		
		public NxSoftBodyMeshDesc* UnmanagedPointer
		{
			get
			{
				return _desc;
			}
		}
		
		/// <summary>
		/// Both branches end in Release, so the flag does not change what is deleted.
		/// </summary>
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				Destroy();
			}
			else
			{
				Release();
			}
		}

		/// <summary>
		/// Disposes the object.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
