/*
 * Owns a 132-byte unmanaged scene descriptor. The constructor allocates it through Module1.@new,
 * fills it with default values and keeps the pointer. Properties read and write its fields at
 * fixed byte offsets, and SetToDefault writes the constructor's values again. IsValid checks rules
 * that span several fields before the block is handed on through UnmanagedPointer. Callback
 * properties keep the managed object in a field and store its unmanaged pointer in the descriptor.
 * Dispose and the finalizer both end in Release, which raises onDisposing, clears and deletes the
 * pointer, then raises onDisposed, and does all of this at most once.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace galreNia.PhysX
{
	/// <summary>
	/// Every property accessor dereferences the unmanaged block directly, so it needs a live
	/// descriptor; after Release, or when the constructor's allocation returned null, the pointer
	/// is null.
	/// </summary>
	public unsafe class SceneDescription : IDisposable
	{
		/// <summary>
		/// Raised by Release just before the descriptor is deleted, while UnmanagedPointer still
		/// returns it; handlers receive this instance and null event args.
		/// </summary>
		public virtual event EventHandler onDisposing;
		[System.Runtime.CompilerServices.SpecialName]
		protected virtual void raise_onDisposing(object sender, EventArgs e)
		{
			if (onDisposing != null)
			{
				onDisposing.Invoke(sender, e);
			}
			return;
		}

		/// <summary>
		/// Raised by Release after the pointer has been cleared, so IsDisposed is already true for
		/// the handlers.
		/// </summary>
		public virtual event EventHandler onDisposed;
		[System.Runtime.CompilerServices.SpecialName]
		protected virtual void raise_onDisposed(object sender, EventArgs e)
		{
			if (onDisposed != null)
			{
				onDisposed.Invoke(sender, e);
			}
			return;
		}

		/// <summary>
		/// The associated descriptor.
		/// </summary>
		private NxSceneDesc* _sceneDescription;

		/// <summary>
		/// The name of the scene.
		/// </summary>
		private string _name;

		/// <summary>
		/// Constructor.
		/// </summary>
		public SceneDescription()
		{
			// If the allocation returns null, the object starts with IsDisposed true, and a later
			// Release returns at once without raising either event.
			NxSceneDesc* sceneDescription = (NxSceneDesc*)Module1.@new(132u);
			try
			{
				if (sceneDescription == null)
				{
					this._sceneDescription = null;
				}
				else
				{
					*(float*)((nint)sceneDescription + 8) = 0f;
					*(float*)((nint)sceneDescription + 4) = 0f;
					*(float*)((nint)sceneDescription) = 0f;
					*(int*)((nint)sceneDescription + 12) = 0;
					*(int*)((nint)sceneDescription + 16) = 0;
					*(int*)((nint)sceneDescription + 24) = 0;
					*(int*)((nint)sceneDescription + 28) = 0;
					*(int*)((nint)sceneDescription + 20) = 0;
					*(int*)((nint)sceneDescription + 32) = 0;
					*(float*)((nint)sceneDescription + 36) = 1f / 60f;
					*(int*)((nint)sceneDescription + 40) = 8;
					*(int*)((nint)sceneDescription + 44) = 0;
					*(int*)((nint)sceneDescription + 48) = 0;
					*(int*)((nint)sceneDescription + 52) = 0;
					*(int*)((nint)sceneDescription + 56) = 0;
					*(int*)((nint)sceneDescription + 60) = 0;
					*(int*)((nint)sceneDescription + 64) = 0;
					*(int*)((nint)sceneDescription + 128) = 0;
					*(int*)((nint)sceneDescription + 68) = 68;
					*(int*)((nint)sceneDescription + 112) = 0;
					*(int*)((nint)sceneDescription + 116) = 5;
					*(int*)((nint)sceneDescription + 120) = (int)PruningStructure.StaticAABBTree;
					*(int*)((nint)sceneDescription + 124) = 0;
					*(int*)((nint)sceneDescription + 88) = 0;
					*(int*)((nint)sceneDescription + 104) = 0;
					*(int*)((nint)sceneDescription + 72) = 0;
					*(int*)((nint)sceneDescription + 76) = 0;
					*(int*)((nint)sceneDescription + 80) = (int)ThreadPriority.Normal;
					*(int*)((nint)sceneDescription + 92) = 0;
					*(int*)((nint)sceneDescription + 96) = (int)ThreadPriority.Normal;
					*(int*)((nint)sceneDescription + 84) = 0;
					*(int*)((nint)sceneDescription + 100) = 0;
					*(int*)((nint)sceneDescription + 108) = 0;
					// The pointer is stored only after every field is written. The defaults match
					// SetToDefault: a maximum timestep of 1/60, eight iterations, subdivision
					// level 5, static pruning StaticAABBTree and Normal priority for simulation
					// and worker threads.
					this._sceneDescription = sceneDescription;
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
		~SceneDescription()
		{
			// This reaches the same Release as Dispose(true), so the descriptor is deleted and
			// both events fire even when Dispose was never called.
			Dispose(false);
		}

		/// <summary>
		/// Only the Dispose(true) path comes through here; it adds nothing beyond calling Release.
		/// </summary>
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
			// Makes Release idempotent: a second Dispose, or a finalizer run after an earlier
			// release, returns here without raising the events again.
			if (IsDisposed == true)
				return;
			raise_onDisposing(this, null);

			if (_sceneDescription != null)
			{
				NxSceneDesc* desc = this._sceneDescription;
				// The field is cleared before the pointer goes to Module1.delete, so IsDisposed is
				// already true by the time the block is handed over.
				if (desc != null)
				{
					this._sceneDescription = null;
					Module1.delete((void*)desc);
				}
			}
			raise_onDisposed(this, null);
		}

		public virtual bool IsDisposed
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// True both after Release and when the constructor's allocation returned null.
				return _sceneDescription == null;
			}
		}

		/// <summary>
		/// Defines the contents of the scene descriptor to be the defaults.
		/// </summary>
		public void SetToDefault()
		{
			// Writes the constructor's defaults again. This zeroes the callback pointers at
			// offsets 12 to 28, but the managed fields behind UserNotify and the other callback
			// properties keep their references.
			NxSceneDesc* sceneDescription = _sceneDescription;
			*(float*)((nint)sceneDescription + 8) = 0f;
			*(float*)((nint)sceneDescription + 4) = 0f;
			*(float*)((nint)sceneDescription) = 0f;
			*(int*)((nint)sceneDescription + 12) = 0;
			*(int*)((nint)sceneDescription + 16) = 0;
			*(int*)((nint)sceneDescription + 24) = 0;
			*(int*)((nint)sceneDescription + 28) = 0;
			*(int*)((nint)sceneDescription + 20) = 0;
			*(int*)((nint)sceneDescription + 32) = 0;
			*(float*)((nint)sceneDescription + 36) = 1f / 60f;
			*(int*)((nint)sceneDescription + 40) = 8;
			*(int*)((nint)sceneDescription + 44) = 0;
			*(int*)((nint)sceneDescription + 48) = 0;
			*(int*)((nint)sceneDescription + 52) = 0;
			*(int*)((nint)sceneDescription + 56) = 0;
			*(int*)((nint)sceneDescription + 60) = 0;
			*(int*)((nint)sceneDescription + 64) = 0;
			*(int*)((nint)sceneDescription + 128) = 0;
			*(int*)((nint)sceneDescription + 68) = 68;
			*(int*)((nint)sceneDescription + 112) = 0;
			*(int*)((nint)sceneDescription + 116) = 5;
			*(int*)((nint)sceneDescription + 120) = (int)PruningStructure.StaticAABBTree;
			*(int*)((nint)sceneDescription + 124) = 0;
			*(int*)((nint)sceneDescription + 88) = 0;
			*(int*)((nint)sceneDescription + 104) = 0;
			*(int*)((nint)sceneDescription + 72) = 0;
			*(int*)((nint)sceneDescription + 76) = 0;
			*(int*)((nint)sceneDescription + 80) = (int)ThreadPriority.Normal;
			*(int*)((nint)sceneDescription + 92) = 0;
			*(int*)((nint)sceneDescription + 96) = (int)ThreadPriority.Normal;
			*(int*)((nint)sceneDescription + 84) = 0;
			*(int*)((nint)sceneDescription + 100) = 0;
			*(int*)((nint)sceneDescription + 108) = 0;
		}

		/// <summary>
		/// Returns true if the current settings are valid.
		/// </summary>
		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		public bool IsValid()
		{
			// Assumes a live descriptor and returns false at the first rule that fails.
			NxSceneDesc* sceneDescription = _sceneDescription;
			byte result;
			// MaximumTimestep must be above 0, and MaximumIterations is compared as unsigned, so
			// only 0 fails its lower bound. A TimestepMethod value of 4 fails, while 3 passes.
			if (*(float*)((nint)sceneDescription + 36) <= 0f ||
				(uint)(*(int*)((nint)sceneDescription + 40)) < 1u ||
				*(int*)((nint)sceneDescription + 44) > 3)
			{
				result = 0;
				return result != 0;
			}
			// With BoundsPlanesEnabled set, the unexposed field at offset 48 must be nonzero.
			if (*(int*)((nint)sceneDescription + 64) != 0 &&
				*(int*)((nint)sceneDescription + 48) == 0)
			{
				result = 0;
				return result != 0;
			}
			{
				int staticStructure = *(int*)((nint)sceneDescription + 120);
				// Only static pruning DynamicAABBTree and StaticAABBTree can pass. Every other value
				// falls through to the false result below.
				switch (staticStructure)
				{
					case (int)PruningStructure.DynamicAABBTree:
					case (int)PruningStructure.StaticAABBTree:
						{
							int dynamicStructure = *(int*)((nint) sceneDescription + 124);
							// When dynamic pruning is Octree or Quadtree, the field at offset 48 must
							// also be nonzero. When it is Quadtree, the up axis must be Y or Z.
							if (dynamicStructure == (int)PruningStructure.Octree ||
								dynamicStructure == (int)PruningStructure.Quadtree)
							{

								if (*(int*)((nint)sceneDescription + 48) == 0)
								{
									result = 0;
									return result != 0;
								}
								if (dynamicStructure == (int)PruningStructure.Quadtree)
								{
									// UpAxis is read as unsigned, so a negative value falls into
									// the default branch and fails.
									uint upAxis = (uint)(*(int*)((nint)sceneDescription + 112));
									switch (upAxis)
									{
										case (uint)Axis.Y:
										case (uint)Axis.Z:
											break;
										default:
											result = 0;
											return result != 0;
									}
								}
							}
							{
								// While the custom scheduler (offset 72) is nonzero, the internal
								// thread count and the background thread count must both be zero.
								uint customScheduler = (uint)(*(int*)((nint)sceneDescription + 72));
								if (customScheduler != 0u)
								{
									if ((uint)(*(int*)((nint)sceneDescription + 88)) > 0u)
									{
										result = 0;
										return result != 0;
									}
								}

								if (customScheduler != 0u &&
									(uint)(*(int*)((nint)sceneDescription + 104)) > 0u)
								{
									result = 0;
									return result != 0;
								}
								// Reached only when the static structure is accepted and every
								// pruning and scheduler check has passed.
								result = 1;
								return result != 0;
							}
						}
				}
				// Any static structure other than the two AABB trees ends here with false.
				result = 0;
			}
			return result != 0;
		}

		/// <summary>
		/// Kept only in managed memory; no descriptor field is written, so it does not change what
		/// UnmanagedPointer points to.
		/// </summary>
		public string Name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		private UserNotify _userNotify;
		
		public UserNotify UserNotify
		{
			get
			{
				return _userNotify;
			}
			set
			{
				// The managed reference is kept so the callback object stays reachable while the
				// descriptor holds its pointer. Assigning null writes 0 to offset 12.
				_userNotify = value;
				if (value == null)
				{
					*(int*)((nint)_sceneDescription + 12) = 0;
				}
				else
				{
					*(int*)((nint)_sceneDescription + 12) = (int)value.UnmanagedPointer;
				}
			}
		}

		private FluidUserNotify _FluidUserNotify;
		
		public FluidUserNotify FluidUserNotify
		{
			get
			{
				return _FluidUserNotify;
			}
			set
			{
				// Same pattern as UserNotify, using offset 16.
				_FluidUserNotify = value;
				if (value == null)
				{
					*(int*)((nint)_sceneDescription + 16) = 0;
				}
				else
				{
					*(int*)((nint)_sceneDescription + 16) = (int)value.UnmanagedPointer;
				}
			}
		}

		private UserContactModify _userContactModify;
		
		public UserContactModify UserContactModify
		{
			get
			{
				return _userContactModify;
			}
			set
			{
				// Same pattern as UserNotify, using offset 20.
				_userContactModify = value;
				if (value == null)
				{
					*(int*)((nint)_sceneDescription + 20) = 0;
				}
				else
				{
					*(int*)((nint)_sceneDescription + 20) = (int)value.UnmanagedPointer;
				}
			}
		}
		
		private UserContactReport _userContactReport;

		public UserContactReport UserContactReport
		{
			get
			{
				return _userContactReport;
			}
			set
			{
				// The contact report pointer sits at offset 28 and the trigger report pointer at
				// 24, the reverse of the order in which the properties are declared.
				_userContactReport = value;
				if (value == null)
				{
					*(int*)((nint)_sceneDescription + 28) = 0;
				}
				else
				{
					*(int*)((nint)_sceneDescription + 28) = (int)value.UnmanagedPointer;
				}
			}
		}
		
		private UserTriggerReport _userTriggerReport;

		public UserTriggerReport UserTriggerReport
		{
			get
			{
				return _userTriggerReport;
			}
			set
			{
				_userTriggerReport = value;
				if (value == null)
				{
					*(int*)((nint)_sceneDescription + 24) = 0;
				}
				else
				{
					*(int*)((nint)_sceneDescription + 24) = (int)value.UnmanagedPointer;
				}
			}
		}
		
		/// <summary>
		/// Gravity of the scene, at offsets 0 to 8.
		/// </summary>
		public Microsoft.DirectX.Vector3 Gravity
		{
			get
			{
				// Builds a new Vector3 on each read, so changing the returned value does not touch
				// the descriptor; assign Gravity to write it back.
				return new Microsoft.DirectX.Vector3(*(float*)((nint)_sceneDescription), *(float*)((nint)_sceneDescription + 4), *(float*)((nint)_sceneDescription + 8));
			}
			set
			{
				*(float*)((nint)_sceneDescription) = value.X;
				*(float*)((nint)_sceneDescription + 4) = value.Y;
				*(float*)((nint)_sceneDescription + 8) = value.Z;
			}
		}

		/// <summary>
		/// IsValid requires a value above 0; the default is 1/60.
		/// </summary>
		public float MaximumTimestep
		{
			get
			{
				return *(float*)((nint)_sceneDescription + 36);
			}
			set
			{
				*(float*)((nint)_sceneDescription + 36) = value;
			}
		}
		
		/// <summary>
		/// IsValid requires at least 1; the default is 8.
		/// </summary>
		public int MaximumIterations
		{
			get
			{
				return *(int*)((nint)_sceneDescription + 40);
			}
			set
			{
				*(int*)((nint)_sceneDescription + 40) = value;
			}
		}
		
		/// <summary>
		/// IsValid rejects stored values above 3.
		/// </summary>
		public TimestepMethod TimestepMethod
		{
			get
			{
				return (TimestepMethod)(*(int*)((nint)_sceneDescription + 44));
			}
			set
			{
				*(int*)((nint)_sceneDescription + 44) = (int)value;
			}
		}
		
		private SceneLimits _sceneLimits;

		/// <summary>
		/// The scene limits.
		/// </summary>
		public SceneLimits Limits
		{
			get
			{
				return _sceneLimits;
			}
		}
		
		public SimulationType SimulationType
		{
			get
			{
				return (SimulationType)(*(int*)((nint)_sceneDescription + 56));
			}
			set
			{
				*(int*)((nint)_sceneDescription + 56) = (int)value;
			}
		}

		public bool GroundPlaneEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool enabled;
				// The setter writes 1 or 0, and this getter reads any nonzero value as true.
				if (*(int*)((nint)_sceneDescription + 60) == 0)
				{
					enabled = false;
				}
				else
				{
					enabled = true;
				}
				return enabled;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				*(int*)((nint)_sceneDescription + 60) = value ? 1 : 0;
			}
		}
		
		/// <summary>
		/// When true, IsValid also requires the unexposed field at offset 48 to be nonzero.
		/// </summary>
		public bool BoundsPlanesEnabled
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				bool enabled;
				if (*(int*)((nint)_sceneDescription + 64) == 0)
				{
					enabled = false;
				}
				else
				{
					enabled = true;
				}
				return enabled;
			}
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				*(int*)((nint)_sceneDescription + 64) = value ? 1 : 0;
			}
		}
		
		public SceneFlag Flags
		{
			get
			{
				return (SceneFlag)(*(int*)((nint)_sceneDescription + 68));
			}
			set
			{
				*(int*)((nint)_sceneDescription + 68) = (int)value;
			}
		}
		
		public int SimulationThreadStackSize
		{
			get
			{
				return *(int*)((nint)_sceneDescription + 76);
			}
			set
			{
				*(int*)((nint)_sceneDescription + 76) = value;
			}
		}
		
		public ThreadPriority SimulationThreadPriority
		{
			get
			{
				return (ThreadPriority)(*(int*)((nint)_sceneDescription + 80));
			}
			set
			{
				*(int*)((nint)_sceneDescription + 80) = (int)value;
			}
		}
		
		public uint SimulateThreadMask
		{
			get
			{
				return (uint)(*(int*)((nint)_sceneDescription + 84));
			}
			set
			{
				*(int*)((nint)_sceneDescription + 84) = (int)value;
			}
		}
		
		/// <summary>
		/// Must be 0 for IsValid whenever the scheduler field at offset 72 is nonzero.
		/// </summary>
		public int InternalThreadCount
		{
			get
			{
				return *(int*)((nint)_sceneDescription + 88);
			}
			set
			{
				*(int*)((nint)_sceneDescription + 88) = value;
			}
		}

		/// <summary>
		/// Stack size of worker threads.<br/>
		/// Default: 0
		/// </summary>
		public int WorkerThreadStackSize
		{
			get
			{
				return *(int*)((nint)_sceneDescription + 92);
			}
			set
			{
				*(int*)((nint)_sceneDescription + 92) = value;
			}
		}

		/// <summary>
		/// Scheduling priority for worker threads.
		/// </summary>
		public ThreadPriority WorkerThreadPriority
		{
			get
			{
				return (ThreadPriority)(*(int*)((nint)_sceneDescription + 96));
			}
			set
			{
				*(int*)((nint)_sceneDescription + 96) = (int)value;
			}
		}

		public uint ThreadMask
		{
			get
			{
				return (uint)(*(int*)((nint)_sceneDescription + 100));
			}
			set
			{
				*(int*)((nint)_sceneDescription + 100) = (int)value;
			}
		}

		/// <summary>
		/// Number of threads to use for background processing.<br/>
		/// Default: 0
		/// </summary>
		public int BackgroundThreadCount
		{
			get
			{
				return *(int*)((nint)_sceneDescription + 104);
			}
			set
			{
				*(int*)((nint)_sceneDescription + 104) = value;
			}
		}

		/// <summary>
		/// Up axis of the scene.<br/>
		/// Default: 0
		/// </summary>
		public int UpAxis
		{
			// Checked only when DynamicStructure is Quadtree, where IsValid accepts just Axis.Y or
			// Axis.Z.
			get
			{
				return *(int*)((nint)_sceneDescription + 112);
			}
			set
			{
				*(int*)((nint)_sceneDescription + 112) = value;
			}
		}

		/// <summary>
		/// Subdivision level of the bounds under which static and dynamic objects may be placed.<br/>
		/// Default: 5
		/// </summary>
		public int SubdivisionLevel
		{
			get
			{
				return *(int*)((nint)_sceneDescription + 116);
			}
			set
			{
				*(int*)((nint)_sceneDescription + 116) = value;
			}
		}

		/// <summary>
		/// Defines the hierarchy type used internally for pruning static objects.
		/// </summary>
		public PruningStructure StaticStructure
		{
			// IsValid accepts only DynamicAABBTree or StaticAABBTree here.
			get
			{
				return (PruningStructure)(*(int*)((nint)_sceneDescription + 120));
			}
			set
			{
				*(int*)((nint)_sceneDescription + 120) = (int)value;
			}
		}

		/// <summary>
		/// A value of Octree or Quadtree makes IsValid require offset 48 to be nonzero, and
		/// Quadtree also restricts UpAxis.
		/// </summary>
		public PruningStructure DynamicStructure
		{
			get
			{
				return (PruningStructure)(*(int*)((nint)_sceneDescription + 124));
			}
			set
			{
				*(int*)((nint)_sceneDescription + 124) = (int)value;
			}
		}

		public NxSceneDesc* UnmanagedPointer
		{
			get
			{
				// Returns null after release, so callers should not use a pointer they obtained
				// before Dispose.
				return _sceneDescription;
			}
		}

		/// <summary>
		/// Dispose.
		/// </summary>
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches end in Release, so the disposing flag does not change what is deleted
			// or which events fire.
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
			// Keeps the finalizer from running Dispose(false) again on an object that has already
			// been released.
			GC.SuppressFinalize(this);
		}
	}
}
