using System;
using System.Collections.Generic;

namespace PririTo
{
    /// <summary>
    /// Class that provides factory methods for uniquet IDs.  The IDs are recyclable once destroyed.
    /// </summary>
    internal static class FCHashFactory
    {
        /// <summary>
        /// Maintains a queue of previously used hashcodes once the component which required the
        /// hash has been destroyed.
        /// </summary>
        private static Queue<int> _available;
        /// <summary>
        /// Value for next unused hash code.
        /// </summary>
        private static int _next;

        static FCHashFactory()
        {
            _available = new Queue<int>(500);
        }

        /// <summary>
        /// Returns the next available hash code.
        /// </summary>
        public static int GetNextHash()
        {
            // Released IDs are reused in first-in, first-out order before any new ID is issued.
            if (_available.Count > 0)
                return _available.Dequeue(); //recycle

            // New IDs start at 0 and count up; overflow past int.MaxValue is not checked.
            return _next++; //New hashcode
        }

        /// <summary>
        /// Releases the hash for a component that has been destroyed.
        /// </summary>
        /// <param name="hash">Active hash code.</param>
        public static void ReleaseHash(int hash)
        {
            // IDs that were never issued and IDs already queued are ignored, so releasing twice
            // cannot hand the same ID out twice. Queue.Contains scans the whole queue, so this
            // costs time in proportion to the queue length.
            if (!_available.Contains(hash) && hash < _next)
                _available.Enqueue(hash);
        }
    }
}
