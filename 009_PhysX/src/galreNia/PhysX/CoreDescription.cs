using System;
using System.Reflection;

namespace galreNia.PhysX
{
	/// <summary>
	/// Descriptor analogous to PhysX::NxPhysicsSDKDesc.
	/// </summary>
	public unsafe class CoreDescription : IDisposable
	{
		/// <summary>
		/// Pointer to the unmanaged NxPhysicsSDKDesc.
		/// </summary>
		private NxPhysicsSDKDesc* _desc;

		/// <summary>
		/// Constructor.
		/// </summary>
		public CoreDescription()
		{
			// Allocates a 20-byte native descriptor. The fields are page size at 0, page maximum
			// at 4, convex maximum at 8, cooker thread mask at 12 and flags at 16. A null
			// allocation leaves _desc null.
			NxPhysicsSDKDesc* desc = ((NxPhysicsSDKDesc*) Module1.@new(20u));
			try
			{
				if (desc == null)
				{
					this._desc = null;
				}
				else
				{
					*(int*)desc = 65536;
					*(int*)((nint)desc + 8) = 2048;
					*(int*)((nint)desc + 4) = 256;
					*(int*)((nint)desc + 16) = 0;
					*(int*)((nint)desc + 12) = 0;
					this._desc = desc;
				}
			}
			finally
			{
			}
			return;
		}

		/// <summary>
		/// Frees the unmanaged descriptor.
		/// </summary>
		private void ReleaseDescription()
		{
			NxPhysicsSDKDesc* desc = this._desc;
			if (desc != null)
			{
				this._desc = null;
				Module1.delete((void*)desc);
			}
			return;
		}

		/// <summary>
		/// Finalizer.
		/// </summary>
		~CoreDescription()
		{
			Dispose(false);
		}

		/// <summary>
		/// Returns true if the current settings are valid.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool IsValid()
		{
			NxPhysicsSDKDesc* desc = _desc;
			byte result;
			// The page size must equal 65536 exactly, not merely be a power of two.
			if ((uint)(*(int*)desc) != 65536)
			{
				result = 0;
				return result != 0;
			}
			{
				uint convexMaximum = (uint)(*(int*)((nint)desc + 8));
				// The test x & (x - 1) == 0 accepts powers of two, so 2048 passes and 3000 fails.
				// Zero also passes, because 0 - 1 wraps to all ones and 0 & 0xFFFFFFFF is 0.
				if ((convexMaximum - 1u & convexMaximum) != 0u)
				{
					result = 0;
					return result != 0;
				}
			}
			{
				uint pageMaximum = (uint)(*(int*)((nint)desc + 4));
				result = (byte)((pageMaximum - 1u & pageMaximum) == 0u ? 1 : 0);
			}
			return result != 0;
		}

		/// <summary>
		/// Sets the contents of the descriptor to the default.
		/// </summary>
		public void SetToDefault()
		{
			// Writes the same defaults as the constructor. There is no null check.
			NxPhysicsSDKDesc* desc = _desc;
			*(int*)desc = 65536;
			*(int*)((nint)desc + 8) = 2048;
			*(int*)((nint)desc + 4) = 256;
			*(int*)((nint)desc + 16) = 0;
			*(int*)((nint)desc + 12) = 0;
		}

		/// <summary>
		/// Size of hardware page. The descriptor is only valid when this is 65536.
		/// Default value is 65536.
		/// </summary>
		public int HardwarePageSize
		{
			get
			{
				return *(int*) _desc;
			}
			set
			{
				*(int*)_desc = value;
			}
		}

		/// <summary>
		/// Maximum number of hardware pages. Must be a power of two.
		/// Default value is 256.
		/// </summary>
		public int HardwarePageMaximum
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

		/// <summary>
		/// Maximum size of convex shape that will be stored in hardware memory. Must be a power of two.
		/// Default value is 2048.
		/// </summary>
		public int HardwareConvexMaximum
		{
			get
			{
				return *(int*)((nint)_desc + 8);
			}
			set
			{
				*(int*) ((nint) _desc + 8) = value;
			}
		}

		/// <summary>
		/// Thread affinity mask for the worker threads spawned by the cooker.
		/// Default: 0.
		/// </summary>
		public uint CookerThreadMask
		{
			get
			{
				return (uint)(*(int*)((nint)_desc + 12));
			}
			set
			{
				*(int*)((nint)_desc + 12) = (int)value;
			}
		}

		/// <summary>
		/// Optional settings that control the library functionality.
		/// </summary>
		public CoreCreationFlag Flags
		{
			get
			{
				return (CoreCreationFlag)(*(int*)((nint)_desc + 16));
			}
			set
			{
				*(int*)((nint)_desc + 16) = (int)value;
			}
		}

		/// <summary>
		/// The unmanaged pointer object.
		/// </summary>
		public NxPhysicsSDKDesc* UnmanagedPointer
		{
			get
			{
				return _desc;
			}
		}

		/// <summary>
		/// Disposes the object.
		/// </summary>
		protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
		{
			// Both branches free the block and null the pointer before deleting it, so repeated
			// calls do nothing.
			if (disposing)
			{
				NxPhysicsSDKDesc* desc = this._desc;
				if (desc != null)
				{
					this._desc = null;
					Module1.delete((void*)desc);
				}
			}
			else
			{
				ReleaseDescription();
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
