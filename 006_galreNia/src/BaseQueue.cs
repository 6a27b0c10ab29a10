using System;
using System.Collections;
using System.Collections.Generic;

namespace galreNia
{
    /// <summary>
    /// Generic Base Queue Class that provides generic Queue Management.
    /// The Queue implementation free functions much like a FIFO queue
    /// but with greater flexibility.  This base type wraps the queue type
    /// provided by .NetFramework 2.0+
    /// </summary>
    /// <typeparam name="T">The type of object to be contained within the queue</typeparam>
    public abstract class BaseQueue<T> : ICollection, IEnumerable<T>
    {
        /// <summary>
        /// The queue is first in, first out. The virtual members let subclasses add checks or side
        /// effects around each operation.
        /// </summary>
        private Queue<T> _queue;

        /// <summary>
        /// Constructor for creating this queue
        /// </summary>
        protected BaseQueue()
        {
            _queue = new Queue<T>();
        }

        /// <summary>
        /// Constructor for specifying the initial capacity of the queue
        /// Performance optimization
        /// </summary>
        /// <param name="capacity">The Capacity of the queue</param>
        protected BaseQueue(int capacity)
        {
            _queue = new Queue<T>(capacity);
        }

        /// <summary>
        /// Clone Constructor for creating this queue from a pre-existing one
        /// </summary>
        /// <param name="collection">The collection to clone from</param>
        protected BaseQueue(IEnumerable<T> collection)
        {
            _queue = new Queue<T>(collection);
        }

        #region Methods (10)

        // Public Methods (10)

        /// <summary>
        /// Adds the presented item to the end of the queue
        /// </summary>
        /// <param name="item">The item to add</param>
        public virtual void Enqueue(T item)
        {
            _queue.Enqueue(item);
        }

        /// <summary>
        /// Removes and Returns the item to the front of the queue
        /// </summary>
        /// <returns>The item dequeued</returns>
        public virtual T Dequeue()
        {
            // Dequeue throws InvalidOperationException when the queue is empty. Peek behaves the
            // same way.
            return _queue.Dequeue();
        }

        /// <summary>
        /// Retrives the item at the front of the queue without removing it
        /// </summary>
        /// <returns>The item at the front of the queue</returns>
        public virtual T Peek()
        {
            return _queue.Peek();
        }

        /// <summary>
        /// Clears the queue - removes all items
        /// </summary>
        public virtual void Clear()
        {
            _queue.Clear();
        }

        /// <summary>
        /// CopyTo Implementation from the ICollection interface
        /// </summary>
        /// <param name="array">The array to copy to</param>
        /// <param name="index">The index to begin copying at</param>
        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)_queue).CopyTo(array, index);
        }

        /// <summary>
        /// CopyTo the queue to the passed Array
        /// </summary>
        /// <param name="array">The array to copy to</param>
        /// <param name="arrayIndex">The index to start the queue at within the array</param>
        public virtual void CopyTo(T[] array, int arrayIndex)
        {
            _queue.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Retrives the information within the queue as an array
        /// </summary>
        /// <returns>The queue as presented as an array</returns>
        public virtual T[] ToArray()
        {
            // The array is a copy in queue order, front first.
            return _queue.ToArray();
        }

        /// <summary>
        /// Pointless call to TrimExcess();
        /// </summary>
        public virtual void TrimExcess()
        {
            _queue.TrimExcess();
        }
        
        /// <summary>
        /// Retrives the associated enumerator class for this queue
        /// </summary>
        /// <returns>The untyped IEnumerator</returns>
        System.Collections.IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)_queue).GetEnumerator();
        }

        /// <summary>
        /// Retrives the associated enumerator class for this queue
        /// </summary>
        /// <returns>The typed IEnumerator</returns>
        public IEnumerator<T> GetEnumerator()
        {
            return _queue.GetEnumerator();
        }
        #endregion Methods

        #region Properties (3)

        // Public Properties (3) 

        /// <summary>
        /// Retrives the number of elements within the queue
        /// </summary>
        public virtual int Count
        {
            get
            {
                return _queue.Count;
            }
        }

        /// <summary>
        /// Retrives the syncronized root object
        /// Used for multi threading aspects
        /// </summary>
        object System.Collections.ICollection.SyncRoot
        {
            get
            {
                return ((System.Collections.ICollection)_queue).SyncRoot;
            }
        }

        /// <summary>
        /// Retrives whether the queue is a thread syncronized queue or not
        /// </summary>
        bool System.Collections.ICollection.IsSynchronized
        {
            get
            {
                return ((System.Collections.ICollection)_queue).IsSynchronized;
            }
        }

        #endregion Properties
    }
}
