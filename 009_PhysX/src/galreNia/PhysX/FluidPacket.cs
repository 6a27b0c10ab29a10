/*
 * Wraps a native fluid packet pointer that is either passed in from elsewhere or allocated by the
 * wrapper itself, and exposes its index, count and ID fields as read-write properties. Only a
 * packet the wrapper allocated is freed on release; a pointer passed in is just dropped. Release
 * raises onDisposing before and onDisposed after, and a null pointer marks the wrapper as
 * disposed, so a repeated release does nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace galreNia.PhysX
{
    public unsafe class FluidPacket : IDisposable
    {
        private NxFluidPacket* _fluidPacket;
        /// <summary>
        /// True only for the protected constructor's allocation; the public constructor and
        /// FromUnmanagedPointer leave it false, so their pointer is never freed here.
        /// </summary>
        private bool _ownsPacket;

        public unsafe FluidPacket(NxFluidPacket* fluidPacket)
        {
            _fluidPacket = fluidPacket;
        }

        protected unsafe FluidPacket() 
        {
            NxFluidPacket* fluidPacket = (NxFluidPacket*)Marshal.AllocHGlobal(sizeof(NxFluidPacket)).ToPointer();

            // The first three floats get the largest float and the next three the most negative
            // one, so every value in the first triple starts above every value in the second.
            float* bounds = (float*)fluidPacket;
            bounds[0] = float.MaxValue;
            bounds[1] = float.MaxValue;
            bounds[2] = float.MaxValue;
            bounds[3] = float.MinValue;
            bounds[4] = float.MinValue;
            bounds[5] = float.MinValue;

            _fluidPacket = fluidPacket;
            _ownsPacket = true;
        }

        private unsafe void ReleaseUnmanaged()
        {
            if (!IsDisposed)
            {
                raise_onDisposing(this, null);

                // Each property dereferences this pointer, so none may be used once it has been
                // nulled here.
                if (_fluidPacket != null)
                {
                    if (_ownsPacket)
                        Marshal.FreeHGlobal(new IntPtr(_fluidPacket));
                    _fluidPacket = null;
                }

                raise_onDisposed(this, null);
            }
        }

        public virtual bool IsDisposed
        {
            get
            {
                return _fluidPacket == null;
            }
        }

        /// <summary>
        /// Wraps the given pointer without taking ownership, the same as the public constructor.
        /// </summary>
        public static FluidPacket FromUnmanagedPointer(NxFluidPacket* fluidPacket)
        {
            return new FluidPacket(fluidPacket);
        }
        
        public int FirstParticleIndex
        {
            get
            {
                return _fluidPacket->firstParticleIndex;
            }
            set
            {
                _fluidPacket->firstParticleIndex = value;
            }
        }

        public int NumberOfParticles
        {
            get
            {
                return _fluidPacket->numParticles;
            }
            set
            {
                _fluidPacket->numParticles = value;
            }
        }
        
        public int PacketID
        {
            get
            {
                return _fluidPacket->packetID;
            }
            set
            {
                _fluidPacket->packetID = value;
            }
        }

        /// <summary>
        /// Both branches release in the same way, freeing memory only when this wrapper allocated
        /// it.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if(disposing)
            {
                ReleaseUnmanaged();
            }
            else
            {
                ReleaseUnmanaged();
            }
        }
        
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

		/* Code from event FluidPacket.onDisposing */
        public virtual event System.EventHandler onDisposing;
        protected virtual void raise_onDisposing(object value0, System.EventArgs value1)
        {
            if (onDisposing != null)
                onDisposing(value0, value1);
        }


		/* Code from event FluidPacket.onDisposed */
        public virtual event System.EventHandler onDisposed;
        protected virtual void raise_onDisposed(object value0, System.EventArgs value1)
        {
            if (onDisposed != null)
                onDisposed(value0, value1);
        }
    }

}
