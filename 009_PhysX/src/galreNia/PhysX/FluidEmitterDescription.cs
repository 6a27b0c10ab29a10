/*
 * Owns one native emitter descriptor on the unmanaged heap and exposes its fields as properties
 * that read and write the struct directly. The constructor zeroes the struct and fills in defaults
 * that meet every check in FluidDescription's emitter validation, so a new emitter is valid as
 * built. The pointer also serves as the disposed flag. Release raises onDisposing, frees the
 * struct, drops the managed shape and user data references, then raises onDisposed; once the
 * pointer is null, release does nothing.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.DirectX;

namespace galreNia.PhysX
{
    public unsafe class FluidEmitterDescription : IDisposable
    {
        /// <summary>
        /// Every property dereferences this pointer, so none may be used after disposal.
        /// </summary>
        private NxFluidEmitterDesc* _fluidEmitterDesc;
        private BaseShape _shape;
        private object _userData;

        public unsafe FluidEmitterDescription()
        {
            NxFluidEmitterDesc* fluidEmitterDesc = (NxFluidEmitterDesc*)Marshal.AllocHGlobal(sizeof(NxFluidEmitterDesc)).ToPointer();

            byte* data = (byte*)fluidEmitterDesc;
            // Zeroing first gives every field not set below a zero start, including the name
            // pointer, the frame shape pointer and the translation part of the pose.
            for (int i = 0; i < sizeof(NxFluidEmitterDesc); i++)
                data[i] = 0;

            float* relativePose = (float*)fluidEmitterDesc;
            // Indices 0, 4 and 8 are the diagonal of the 3x3 rotation held in the first nine
            // floats, giving an identity rotation with zero offset.
            relativePose[0] = 1f;
            relativePose[4] = 1f;
            relativePose[8] = 1f;

            // Type 1 and shape 1 each set only bit 1, which passes the one-bit rule in validation;
            // the remaining defaults are all non-negative, as validation requires.
            fluidEmitterDesc->type = 1;
            fluidEmitterDesc->shape = 1;
            fluidEmitterDesc->dimensionX = 0.25f;
            fluidEmitterDesc->dimensionY = 0.25f;
            fluidEmitterDesc->fluidVelocityMagnitude = 1f;
            fluidEmitterDesc->rate = 100f;
            fluidEmitterDesc->repulsionCoefficient = 1f;
            fluidEmitterDesc->flags = 25;

            _fluidEmitterDesc = fluidEmitterDesc;
        }

        private void DisposeManaged()
        {
            ReleaseUnmanaged();
        }

        /// <summary>
        /// Handlers of onDisposing run while the native struct still exists and can read it;
        /// onDisposed runs after it has been freed.
        /// </summary>
        private unsafe void ReleaseUnmanaged()
        {
            if (!IsDisposed)
            {
                raise_onDisposing(this, null);

                if (_fluidEmitterDesc != null)
                {
                    Marshal.FreeHGlobal(new IntPtr(_fluidEmitterDesc));
                    _fluidEmitterDesc = null;
                }

                _shape = null;

                _userData = null;

                raise_onDisposed(this, null);
            }
        }

        public virtual bool IsDisposed
        {
            get
            {
                return _fluidEmitterDesc == null;
            }
        }

        public string Name
        {
            get
            {
                // The getter converts the stored native string pointer afresh on each read.
                return Functions.UnmanagedToManagedString(_fluidEmitterDesc->name);
            }
            set
            {
                _fluidEmitterDesc->name = Functions.ManagedToUnmanagedString(value);
            }
        }

        public Matrix RelativePose
        {
            get
            {
                return Math.Mat34ToMatrix((NxMat34*) (_fluidEmitterDesc));
            }
        }

        /// <summary>
        /// Keeps a reference to the managed shape and stores its native pointer in the struct;
        /// assigning null clears both.
        /// </summary>
        public BaseShape FrameShape
        {
            get
            {
                return _shape;
            }
            set
            {
                _shape = value;
                if (value == null)
                {
                    _fluidEmitterDesc->frameShape = null;
                }
                else
                {
                    _fluidEmitterDesc->frameShape = value.UnmanagedPointer;
                }
            }
        }

        public EmitterType Type
        {
            get
            {
                return (EmitterType)(_fluidEmitterDesc->type);
            }
            set
            {
                _fluidEmitterDesc->type = (int)value;
            }
        }

        public int MaximumParticles
        {
            get
            {
                return _fluidEmitterDesc->maxParticles;
            }
            set
            {
                _fluidEmitterDesc->maxParticles = value;
            }
        }

        public EmitterShape Shape
        {
            get
            {
                return (EmitterShape)(_fluidEmitterDesc->shape);
            }
            set
            {
                _fluidEmitterDesc->shape = (int)value;
            }
        }

        public float DimensionX
        {
            get
            {
                return _fluidEmitterDesc->dimensionX;
            }
            set
            {
                _fluidEmitterDesc->dimensionX = value;
            }
        }

        public float DimensionY
        {
            get
            {
                return _fluidEmitterDesc->dimensionY;
            }
            set
            {
                _fluidEmitterDesc->dimensionY = value;
            }
        }

        public Vector3 RandomPosition
        {
            set
            {
                // Offset 72 matches where emitter validation reads the three random position
                // floats; this property has no getter.
                float* randomPosition = (float*)((byte*)_fluidEmitterDesc + 72);
                randomPosition[0] = value.X;
                randomPosition[1] = value.Y;
                randomPosition[2] = value.Z;
            }
        }

        public float RandomAngle
        {
            get
            {
                return _fluidEmitterDesc->randomAngle;
            }
            set
            {
                _fluidEmitterDesc->randomAngle = value;
            }
        }

        public float FluidVelocityMagnitude
        {
            get
            {
                return _fluidEmitterDesc->fluidVelocityMagnitude;
            }
            set
            {
                _fluidEmitterDesc->fluidVelocityMagnitude = value;
            }
        }

        public float Rate
        {
            get
            {
                return _fluidEmitterDesc->rate;
            }
            set
            {
                _fluidEmitterDesc->rate = value;
            }
        }

        public float ParticleLifetime
        {
            get
            {
                return _fluidEmitterDesc->particleLifetime;
            }
            set
            {
                _fluidEmitterDesc->particleLifetime = value;
            }
        }

        public float RepulsionCoefficient
        {
            get
            {
                return _fluidEmitterDesc->repulsionCoefficient;
            }
            set
            {
                _fluidEmitterDesc->repulsionCoefficient = value;
            }
        }

        public FluidEmitterFlag Flags
        {
            get
            {
                return (FluidEmitterFlag)(_fluidEmitterDesc->flags);
            }
            set
            {
                _fluidEmitterDesc->flags = (uint)value;
            }
        }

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

        public NxFluidEmitterDesc* UnmanagedPointer
        {
            get
            {
                return _fluidEmitterDesc;
            }
        }

        /// <summary>
        /// Both branches end in ReleaseUnmanaged, so either path frees the same memory and raises
        /// the same events.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                DisposeManaged();
            }
            else
            {
                ReleaseUnmanaged();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Finalization is suppressed only after the struct has been freed.
            System.GC.SuppressFinalize(this);
        }

		/* Code from event FluidEmitterDescription.onDisposing */
        public virtual event System.EventHandler onDisposing;
        protected virtual void raise_onDisposing(object value0, System.EventArgs value1)
        {
            if (onDisposing != null)
                onDisposing(value0, value1);
        }


		/* Code from event FluidEmitterDescription.onDisposed */
        public virtual event System.EventHandler onDisposed;
        protected virtual void raise_onDisposed(object value0, System.EventArgs value1)
        {
            if (onDisposed != null)
                onDisposed(value0, value1);
        }
    }
}
