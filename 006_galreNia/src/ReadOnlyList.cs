using System;
using System.Collections;
using System.Collections.Generic;

namespace galreNia
{
    /// <summary>
    /// Read Only wrapper to provide a read only version of ListEx&lt;T&gt;
    /// </summary>
    /// <typeparam name="T">The type of object the collection should contain</typeparam>
    public class ReadOnlyList<T> : IEnumerable<T>
    {
        /// <summary>
        /// This is null until a constructor or SetCollection supplies the list. Every member below
        /// dereferences it.
        /// </summary>
        private ListEx<T> _collection;

        /// <summary>
        /// Constructor for creating a ReadOnly list wrapper
        /// initial set collection should be called befor any other operation
        /// </summary>
        public ReadOnlyList()
        { }

        /// <summary>
        /// Constructor for creating a readonly list wrapper
        /// </summary>
        /// <param name="list">The collection to read only wrap</param>
        public ReadOnlyList(ListEx<T> list)
        {
            _collection = list;
        }

        #region Methods (22)

        // Public Methods (22) 

        /// <summary>
        /// Used to initialize the ListEx collection to be contained in this readonly list
        /// </summary>
        /// <param name="collection">The collection to wrap readonly</param>
        public virtual void SetCollection(ListEx<T> collection)
        {
            // The wrapped list can be set only once. A second call throws, even if it passes the
            // same list.
            if (_collection != null)
            {
                throw new Exception("Collection Already Set");
            }
            _collection = collection;
        }

        /// <summary>
        /// Finds the index of a particular object
        /// </summary>
        /// <param name="item">The object to look for</param>
        /// <returns>The index of the matched object</returns>
        public virtual int IndexOf(T item)
        {
            return _collection.IndexOf(item);
        }

        /// <summary>
        /// Finds the index of a particular object
        /// </summary>
        /// <param name="item">The object to look for</param>
        /// <param name="startIndex">The index to begin searching on</param>
        /// <returns>The index of the matched object</returns>
        public virtual int IndexOf(T item, int startIndex)
        {
            return _collection.IndexOf(item, startIndex);
        }

        /// <summary>
        /// Finds the index of a particular object
        /// </summary>
        /// <param name="item">The object to look for</param>
        /// <param name="startIndex">The index to begin searching on</param>
        /// <param name="length">The length of the range to search</param>
        /// <returns>The index of the matched object</returns>
        public virtual int IndexOf(T item, int startIndex, int length)
        {
            return _collection.IndexOf(item, startIndex, length);
        }

        /// <summary>
        /// Determines if the collection contains a particular object
        /// </summary>
        /// <param name="item">The object to compare against</param>
        /// <returns>True if the object was contained, False if it was not</returns>
        public virtual bool Contains(T item)
        {
            return _collection.Contains(item);
        }

        /// <summary>
        /// Determines whether the collection contains an item matching the predicate
        /// </summary>
        /// <param name="match">The predicate to compare on</param>
        /// <returns>True if an item exists matching the predicate, False if none are found</returns>
        public virtual bool Exists(Predicate<T> match)
        {
            return _collection.Exists(match);
        }

        /// <summary>
        /// Finds the first item matching the predicate
        /// </summary>
        /// <param name="match">The Predicate to compare on</param>
        /// <returns>The first item matching the predicate</returns>
        public virtual T Find(Predicate<T> match)
        {
            return _collection.Find(match);
        }

        /// <summary>
        /// Retrives all items matching the predicate as an array
        /// </summary>
        /// <param name="match">The predicate to compare on</param>
        /// <returns>An array of all objects that matched tha predicate</returns>
        public virtual T[] FindAll(Predicate<T> match)
        {
            // This forwards to ListEx.FindAll, which already returns an array.
            return _collection.FindAll(match);
        }

        /// <summary>
        /// Returns the first index where a match is found
        /// </summary>
        /// <param name="match">The predicate to compare on</param>
        /// <returns>The matched index, -1 if none were</returns>
        public virtual int FindIndex(Predicate<T> match)
        {
            return _collection.FindIndex(match);
        }

        /// <summary>
        /// Returns the first index where a match is found
        /// </summary>
        /// <param name="match">The predicate to compare on</param>
        /// <param name="startIndex">The index to begin searching on</param>
        /// <returns>The matched index, -1 if none were</returns>
        public virtual int FindIndex(Predicate<T> match, int startIndex)
        {
            return _collection.FindIndex(match, startIndex);
        }

        /// <summary>
        /// Returns the first index where a match is found
        /// </summary>
        /// <param name="match">The predicate to compare on</param>
        /// <param name="startIndex">The index to begin searching on</param>
        /// <param name="length">The length of the search range</param>
        /// <returns>The matched index, -1 if none were</returns>
        public virtual int FindIndex(Predicate<T> match, int startIndex, int length)
        {
            return _collection.FindIndex(match, startIndex, length);
        }

        /// <summary>
        /// Returns the last index where a match is found
        /// </summary>
        /// <param name="match">The predicate to compare on</param>
        /// <returns>The matched index, -1 if none were</returns>
        public virtual int FindLastIndex(Predicate<T> match)
        {
            return _collection.FindLastIndex(match);
        }

        /// <summary>
        /// Returns the last index where a match is found
        /// </summary>
        /// <param name="match">The predicate to compare on</param>
        /// <param name="startIndex">The index to begin searching on</param>
        /// <returns>The matched index, -1 if none were</returns>
        public virtual int FindLastIndex(Predicate<T> match, int startIndex)
        {
            return _collection.FindLastIndex(match, startIndex);
        }

        /// <summary>
        /// Returns the last index where a match is found
        /// </summary>
        /// <param name="match">The predicate to compare on</param>
        /// <param name="startIndex">The index to begin searching on</param>
        /// <param name="length">The length of the search range</param>
        /// <returns>The matched index, -1 if none were</returns>
        public virtual int FindLastIndex(Predicate<T> match, int startIndex, int length)
        {
            return _collection.FindLastIndex(match, startIndex, length);
        }

        /// <summary>
        /// Finds the last index of a given item
        /// </summary>
        /// <param name="item">The object to match against</param>
        /// <returns>The matched index, -1 if none were found</returns>
        public virtual int LastIndex(T item)
        {
            // This forwards to ListEx.LastIndex, which searches the whole list from the end.
            return _collection.LastIndex(item);
        }

        /// <summary>
        /// Finds the last index of a given item
        /// </summary>
        /// <param name="item">The object to match against</param>
        /// <param name="startIndex">The Index to begin searching on</param>
        /// <returns>The matched index, -1 if none were found</returns>
        public virtual int LastIndexOf(T item, int startIndex)
        {
            return _collection.LastIndexOf(item, startIndex);
        }

        /// <summary>
        /// Finds the last index of a given item
        /// </summary>
        /// <param name="item">The object to match against</param>
        /// <param name="startIndex">The Index to begin searching on</param>
        /// <param name="length">The length of the search range</param>
        /// <returns>The matched index, -1 if none were found</returns>
        public virtual int LastIndexOf(T item, int startIndex, int length)
        {
            return _collection.LastIndexOf(item, startIndex, length);
        }

        /// <summary>
        /// Performs a delegate operation on each element within the list
        /// </summary>
        /// <param name="action">The Delegate to execute on within the delegate</param>
        public virtual void ForEach(Action<T> action)
        {
            // The list is enumerated directly, so if the action changes the wrapped list, List<T>
            // enumeration throws.
            foreach (T item in _collection)
            {
                action(item);
            }
        }

        /// <summary>
        /// Determines the Binary search index of a given item
        /// </summary>
        /// <param name="item">The item to compare against</param>
        /// <returns>The matched index</returns>
        public virtual int BinarySearch(T item)
        {
            // The list must already be sorted by the comparer in use. When there is no match, the
            // result is the bitwise complement of the insertion point.
            return _collection.BinarySearch(item);
        }

        /// <summary>
        /// Determines the Binary search index of a given item
        /// </summary>
        /// <param name="item">The item to compare against</param>
        /// <param name="comparer">The Comparer to compare on</param>
        /// <returns>The matched index</returns>
        public virtual int BinarySearch(T item, IComparer<T> comparer)
        {
            return _collection.BinarySearch(item, comparer);
        }

        /// <summary>
        /// Determines the Binary search index of a given item
        /// </summary>
        /// <param name="item">The item to compare against</param>
        /// <param name="comparer">The Comparer to compare on</param>
        /// <param name="index">The index to begin searching on</param>
        /// <param name="length">The length of the search range</param>
        /// <returns>The matched index</returns>
        public virtual int BinarySearch(T item, IComparer<T> comparer, int index, int length)
        {
            return _collection.BinarySearch(item, comparer, index, length);
        }

        /// <summary>
        /// Determines whether every item within the collection matches the predicate
        /// </summary>
        /// <param name="match">The predicate to compare on</param>
        /// <returns>True if every item matches the predicate, False if they did not</returns>
        public bool TrueForAll(Predicate<T> match)
        {
            return _collection.TrueForAll(match);
        }

        /// <summary>
        /// Copies the collection to the the array
        /// </summary>
        /// <param name="array">The array to copy the collection to</param>
        /// <param name="arrayIndex">The index within the arry to begin copying to</param>
        public virtual void CopyTo(T[] array, int arrayIndex)
        {
            _collection.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Retrives the collection as an array
        /// </summary>
        /// <returns>An array repesenting the collection</returns>
        public virtual T[] ToArray()
        {
            // The array returned is a separate copy. Changes to it do not reach the wrapped list.
            return _collection.ToArray();
        }

        /// <summary>
        /// I pointlessly TrimExcess();
        /// </summary>
        public virtual void TrimExcess()
        {
            // This changes the capacity of the wrapped list, although this wrapper offers no way
            // to add or remove items.
            _collection.TrimExcess();
        }

        /// <summary>
        /// Converts the collection of an arbitrary type to the collection of specified type
        /// </summary>
        /// <typeparam name="TOutput">The type of list to be outputing into</typeparam>
        /// <param name="converter">The converter to be used to convert the type, like a vector2 to ToString()</param>
        /// <returns>A list after the conversion occurs</returns>
        public virtual List<TOutput> ConvertAll<TOutput>(Converter<T, TOutput> converter)
        {
            return _collection.ConvertAll<TOutput>(converter);
        }

        /// <summary>
        /// Creates a list representing only a range of objects
        /// </summary>
        /// <param name="startIndex">The Index to begin the range</param>
        /// <param name="length">The length of the range</param>
        /// <returns>A list representing the specified range</returns>
        public virtual List<T> GetRange(int startIndex, int length)
        {
            // The List returned is a separate copy of the range.
            return _collection.GetRange(startIndex, length);
        }

        /// <summary>
        /// Returns the enumerator associated with the colleciton
        /// </summary>
        /// <returns>The associated enumerator</returns>
        public virtual IEnumerator<T> GetEnumerator()
        {
            return _collection.GetEnumerator();
        }

        #endregion Methods

        #region Properties (7)

        // Public Properties (7) 

        /// <summary>
        /// Retrives the wrapped collection
        /// </summary>
        protected ListEx<T> Collection
        {
            get
            {
                // This gives subclasses the underlying list, including its setter path.
                return _collection;
            }
        }

        /// <summary>
        /// Retrives the count within the collection
        /// </summary>
        public virtual int Count
        {
            get
            {
                return _collection.Count;
            }
        }

        /// <summary>
        /// Retrives the number of items allowed within the collection at its current length
        /// </summary>
        public int Capacity
        {
            get
            {
                return _collection.Capacity;
            }
        }

        /// <summary>
        /// Determines if the collection is readonly - always returns false
        /// </summary>
        public virtual bool IsReadOnly
        {
            // This always reports false, even though this wrapper has no public mutators.
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Determines if the collection is fixed size or not
        /// </summary>
        public virtual bool IsFixedSize
        {
            get
            {
                return ((IList)_collection).IsFixedSize;
            }
        }

        /// <summary>
        /// Determines if the collection is thread syncronized
        /// </summary>
        public virtual bool IsSyncronized
        {
            get
            {
                return ((ICollection)_collection).IsSynchronized;
            }
        }

        /// <summary>
        /// Retrives the collections sync root, used in threading
        /// </summary>
        public virtual object SyncRoot
        {
            get
            {
                return ((ICollection)_collection).SyncRoot;
            }
        }

        /// <summary>
        /// Retrives the element at the specified index
        /// </summary>
        public virtual T this[int index]
        {
            get
            {
                return _collection[index];
            }
            // The setter is protected, so only subclasses can write through to the wrapped list. A
            // ListNotifiable raises its events for such a write.
            protected set
            {
                _collection[index] = value;
            }
        }

        #endregion Properties

        #region IEnumerable<T> Members (1)

        // Public Methods (1) 

        IEnumerator IEnumerable.GetEnumerator()
        {
            // The non-generic enumerator comes from the same list as the generic one.
            return _collection.GetEnumerator();
        }

        #endregion IEnumerable<T> Members
    }
}
