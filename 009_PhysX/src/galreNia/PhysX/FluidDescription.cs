/*
 * Keeps a native fluid descriptor's emitter array in step with a managed collection of emitter
 * descriptions. The array is a growable unmanaged block of copied native emitter structs, tracked
 * by the first, last and memEnd pointers. An addition appends a byte copy and grows the block when
 * last reaches memEnd, and a removal finds the matching copy by content and shifts later entries
 * down. SetToDefault writes fixed values at raw byte offsets and empties the array without freeing
 * it. IsValid checks the base rules, the emitter count and each emitter's fields, and disposal
 * frees the emitter block and clears the descriptor pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace galreNia.PhysX
{
    public unsafe class FluidDescription : BaseFluidDescription
    {
        /// <summary>
        /// Every member reads or writes through this pointer; it is null after disposal, so members
        /// that dereference it must not be used then.
        /// </summary>
        private NxFluidDesc* _fluidDesc;
        private FluidEmitterDescriptionCollection _emitters;

        /// <summary>
        /// Frees the block holding the emitter copies and nulls all three pointers, so the array
        /// reads as empty with zero capacity and the next append allocates a fresh block.
        /// </summary>
        private void ReleaseEmitterBuffer()
        {
            if (_fluidDesc->emitters.first != null)
                Marshal.FreeHGlobal(new IntPtr(_fluidDesc->emitters.first));
            _fluidDesc->emitters.first = null;
            _fluidDesc->emitters.last = null;
            _fluidDesc->emitters.memEnd = null;
        }

        /// <summary>
        /// The null check makes a second release do nothing, so the emitter block is freed at most
        /// once.
        /// </summary>
        private void ReleaseOnDispose()
        {
            if (_fluidDesc != null)
            {
                ReleaseEmitterBuffer();
                _fluidDesc = null;
            }
        }

        /// <summary>
        /// Same release as the dispose path, guarded the same way against running twice.
        /// </summary>
        private void ReleaseOnFinalize()
        {
            if (_fluidDesc != null)
            {
                ReleaseEmitterBuffer();
                _fluidDesc = null;
            }
        }

        public void SetToDefault()
        {
            // Writes fixed values at byte offsets of the native struct rather than through named
            // fields, then empties the emitter list.
            byte* desc = (byte*)_fluidDesc;

            *(int*)(desc + 64) = 32767;
            *(int*)(desc + 68) = 0;
            *(float*)(desc + 72) = 50f;
            *(float*)(desc + 76) = 1000f;
            *(float*)(desc + 80) = 1.2f;
            *(float*)(desc + 84) = 3.6f;
            *(float*)(desc + 88) = 0.12f;
            *(int*)(desc + 92) = 16;
            *(float*)(desc + 96) = 20f;
            *(float*)(desc + 100) = 6f;
            for (int offset = 104; offset <= 120; offset += 4)
                *(float*)(desc + offset) = 0f;
            *(float*)(desc + 124) = 0.5f;
            *(float*)(desc + 128) = 0.05f;
            *(float*)(desc + 132) = 0f;
            *(float*)(desc + 136) = 0.5f;
            *(float*)(desc + 140) = 0.5f;
            *(float*)(desc + 144) = 0f;
            *(float*)(desc + 148) = 0.2f;
            *(int*)(desc + 152) = 1;
            *(int*)(desc + 156) = 3;
            *(short*)(desc + 160) = 0;
            // This loop also zeroes offset 284, so the 25 below must be written after it or it
            // would be overwritten.
            for (int offset = 164; offset <= 296; offset += 4)
                *(int*)(desc + offset) = 0;
            *(int*)(desc + 284) = 25;

            // Empties the emitter array by moving last back to first; the block and memEnd stay,
            // so later appends reuse the existing capacity.
            _fluidDesc->emitters.last = _fluidDesc->emitters.first;
        }

        /// <summary>
        /// Hides the base IsValid: an invalid base result is returned unchanged, and only after it
        /// passes are the emitter count and then each emitter checked, stopping at the first
        /// failure.
        /// </summary>
        public new DescriptorValidity IsValid()
        {
            DescriptorValidity validity = base.IsValid();
            if (validity == false)
                return validity;

            // The pointer difference counts whole NxFluidEmitterDesc entries, not bytes.
            int count = (int)(_fluidDesc->emitters.last - _fluidDesc->emitters.first);
            if (count > 0xffff)
                return new DescriptorValidity(false, "emitters.size() > 0xffff");

            for (int i = 0; i < count; i++)
            {
                if (!IsEmitterValid(_fluidDesc->emitters.first + i))
                    return new DescriptorValidity(false, "!emitters[i].isValid()");
            }

            return DescriptorValidity.Valid;
        }

        private static bool IsFinite(float value)
        {
            return !float.IsNaN(value) && !float.IsInfinity(value);
        }

        /// <summary>
        /// Checks one native emitter in place and returns false at the first rule it breaks.
        /// </summary>
        private static bool IsEmitterValid(NxFluidEmitterDesc* emitter)
        {
            // The first 12 floats are the same bytes RelativePose reads as an NxMat34; each must
            // be neither NaN nor infinite.
            float* relativePose = (float*)emitter;
            for (int i = 0; i < 12; i++)
            {
                if (!IsFinite(relativePose[i]))
                    return false;
            }

            if (emitter->dimensionX < 0f || emitter->dimensionY < 0f)
                return false;

            // Offset 72 is where the RandomPosition setter writes its three floats; the finite
            // test is needed besides the sign test because NaN < 0 is false.
            float* randomPosition = (float*)((byte*)emitter + 72);
            for (int i = 0; i < 3; i++)
            {
                if (randomPosition[i] < 0f || !IsFinite(randomPosition[i]))
                    return false;
            }

            if (emitter->randomAngle < 0f)
                return false;

            uint shape = (uint)emitter->shape;
            // Exactly one of bits 1 and 2 must be set: shape 1 or 2 passes, while 0 and 3 fail
            // because both tests give the same answer.
            if (((shape & 1) != 0) == ((shape & 2) != 0))
                return false;

            uint type = (uint)emitter->type;
            // The type follows the same one-of-two-bits rule as the shape.
            if (((type & 1) != 0) == ((type & 2) != 0))
                return false;

            if (emitter->rate < 0f || emitter->fluidVelocityMagnitude < 0f || emitter->particleLifetime < 0f || emitter->repulsionCoefficient < 0f)
                return false;

            return true;
        }

        public FluidEmitterDescriptionCollection Emitters
        {
            get
            {
                return _emitters;
            }
        }

        public NxFluidDesc* UnmanagedPointer
        {
            get
            {
                return _fluidDesc;
            }
        }

        /// <summary>
        /// Appends a byte copy of the emitter's native struct, so changes made later through that
        /// emitter's properties do not reach the stored copy.
        /// </summary>
        private void FluidEmitterDescriptionAdded(object sender, FluidEmitterDescription e)
        {
            NxFluidEmitterDesc* emitterDesc = e.UnmanagedPointer;

            // The array counts as full when last has reached memEnd, which also holds for a
            // never-allocated array where all three pointers are null.
            if (_fluidDesc->emitters.memEnd <= _fluidDesc->emitters.last)
            {
                NxFluidEmitterDesc* first = _fluidDesc->emitters.first;
                int count = (int)(_fluidDesc->emitters.last - first);
                // Capacity grows from 0 to 2 slots, then from 2 to 6, then from 6 to 14.
                int newCapacity = count * 2 + 2;
                int capacity = first == null ? 0 : (int)(_fluidDesc->emitters.memEnd - first);

                if (capacity < newCapacity)
                {
                    NxFluidEmitterDesc* buffer = (NxFluidEmitterDesc*)Marshal.AllocHGlobal(newCapacity * sizeof(NxFluidEmitterDesc)).ToPointer();
                    NxFluidEmitterDesc* target = buffer;
                    // Entries are copied before the old block is freed, and the pointers are reset
                    // only afterwards because this loop still reads the old last.
                    for (NxFluidEmitterDesc* source = first; source != _fluidDesc->emitters.last; source++)
                    {
                        *target = *source;
                        target++;
                    }

                    if (first != null)
                        Marshal.FreeHGlobal(new IntPtr(first));

                    _fluidDesc->emitters.memEnd = buffer + newCapacity;
                    _fluidDesc->emitters.last = buffer + count;
                    _fluidDesc->emitters.first = buffer;
                }
            }

            *_fluidDesc->emitters.last = *emitterDesc;
            _fluidDesc->emitters.last++;
        }

        private static bool EmitterEquals(NxFluidEmitterDesc* a, NxFluidEmitterDesc* b)
        {
            byte* x = (byte*)a;
            byte* y = (byte*)b;
            for (int i = 0; i < sizeof(NxFluidEmitterDesc); i++)
            {
                if (x[i] != y[i])
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Finds the entry by comparing each slot's contents with the emitter's own native struct,
        /// since appended entries are copies at other addresses.
        /// </summary>
        private void FluidEmitterDescriptionRemoved(object sender, FluidEmitterDescription e)
        {
            int count = (int)(_fluidDesc->emitters.last - _fluidDesc->emitters.first);
            int index = 0;
            for (; index < count; index++)
            {
                if (EmitterEquals(_fluidDesc->emitters.first + index, e.UnmanagedPointer))
                    break;
            }

            // No matching entry leaves the array untouched; when two entries have equal bytes,
            // only the first is removed.
            if (index == count)
                return;

            NxFluidEmitterDesc* removed = _fluidDesc->emitters.first + index;

            // Entries after the removed one each move down one slot, while removing the final
            // entry only moves last back.
            if (index < count - 1)
            {
                for (NxFluidEmitterDesc* source = removed + 1; source != _fluidDesc->emitters.last; source++)
                {
                    *(source - 1) = *source;
                }
                _fluidDesc->emitters.last--;
            }
            else
            {
                _fluidDesc->emitters.last = removed;
            }
        }

        /// <summary>
        /// Both paths release the emitter block, and the finally makes the base cleanup run even if
        /// the release throws.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseOnDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ReleaseOnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        public class FluidEmitterDescriptionCollection : ListNotifiable<FluidEmitterDescription>
        {
            public FluidEmitterDescriptionCollection()
            {
            }
        }
    }
}
