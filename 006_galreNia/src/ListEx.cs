using System;
using System.Collections.Generic;
using System.Collections;
using System.Collections.ObjectModel;

namespace galreNia
{
    /// <summary>
    /// Extended List of Type T Class.
    /// Extended to increase flexibility in usage between different 
    /// operation systems.
    /// Semantics are identical to the List&lt;T&gt; class.
    /// </summary>
    /// <typeparam name="T">The type of object to be contained within this list</typeparam>
    public class ListEx<T> : IList<T>
    {
        /// <summary>
        /// This list does all the storage. The virtual members around it are the only places where
        /// subclasses can step in.
        /// </summary>
        private readonly List<T> _collection;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ListEx()
        {
            _collection = new List<T>();
        }

        /// <summary>
        /// Default constructor
        /// Specify the capacity of the list to increase performance
        /// </summary>
        /// <param name="capacity">The length of the ListEx to be</param>
        public ListEx(int capacity)
        {
            _collection = new List<T>(capacity);
        }

        /// <summary>
        /// Create a ListEx from a IEnumerable&lt;T&gt; collection
        /// </summary>
        /// <param name="collection">The collection to base the list off of</param>
        public ListEx(IEnumerable<T> collection)
        {
            _collection = new List<T>(collection);
        }

        #region Methods (37)

        // Public Methods (37) 

        /// <summary>
        /// Adds an item to the list
        /// </summary>
        /// <param name="item">The item to add</param>
        public virtual void Add(T item)
        {
            _collection.Add(item);
        }

        /// <summary>
        /// Adds many items to the list at a time, using the passed enumerator
        /// </summary>
        /// <param name="collection">The collection to attach</param>
        public virtual void AddRange(IEnumerable<T> collection)
        {
            // Each item goes through the virtual Add, so overrides such as notification run once
            // per item instead of in one bulk insert.
            foreach (T item in collection)
            {
                Add(item);
            }
        }

        /// <summary>
        /// Adds many items to the list at a time, using the passed enumerator
        /// </summary>
        /// <param name="collection">The collection to attach</param>
        public virtual void AddRange(params T[] collection)
        {
            foreach (T item in collection)
            {
                Add(item);
            }
        }

        /// <summary>
        /// Inserts an item to the indexed location
        /// </summary>
        /// <param name="index">The index to insert the item at</param>
        /// <param name="item">The item to add</param>
        public virtual void Insert(int index, T item)
        {
            _collection.Insert(index, item);
        }

        /// <summary>
        /// Inserts many items into the passed index
        /// </summary>
        /// <param name="index">The index to insert the items at</param>
        /// <param name="collection">The collection to insert</param>
        public void Insert(int index, IEnumerable<T> collection)
        {
            foreach (T item in collection)
            {
                // Index is advanced after each insert so the items keep their source order. For
                // example, inserting [a, b] at 2 puts a at 2 and b at 3.
                Insert(index++, item);
            }
        }

        /// <summary>
        /// Removes the passed item from the list
        /// </summary>
        /// <param name="item">The item to remove</param>
        /// <returns>True if it was successful, false otherwise</returns>
        public virtual bool Remove(T item)
        {
            return _collection.Remove(item);
        }

        /// <summary>
        /// Removes an item a the indexed index of the list
        /// </summary>
        /// <param name="index">The index to remove the item from</param>
        public virtual void RemoveAt(int index)
        {
            _collection.RemoveAt(index);
        }

        /// <summary>
        /// Removes a range of items from the list
        /// </summary>
        /// <param name="startIndex">The index to start removing at</param>
        /// <param name="length">How many indices to remove</param>
        public virtual void RemoveRange(int startIndex, int length)
        {
            // The same startIndex is removed length times because the items after it shift down.
            // Each removal goes through the virtual RemoveAt.
            for (int i = 0; i < length; i++)
            {
                RemoveAt(startIndex);
            }
        }

        /// <summary>
        /// Removes all items from the list, one at a time
        /// </summary>
        public virtual void Clear()
        {
            // The starting Count is captured, and items are removed from the front one at a time
            // so that each goes through the virtual RemoveAt. The Count check guards against
            // overrides that remove more than one item.
            for (int i = Count, j = 0; j < i; j++)
            {
                if (Count > 0)
                {
                    RemoveAt(0);
                }
            }
        }

        /// <summary>
        /// Determine the indexed location of the item passed
        /// </summary>
        /// <param name="item">The item to find the indexed location of</param>
        /// <returns>The index of the item passed if found, -1 if not</returns>
        public int IndexOf(T item)
        {
            // This funnels into the three-argument virtual overload, so an override of that one
            // also changes this lookup and Contains.
            return IndexOf(item, 0, Count);
        }

        /// <summary>
        /// Determine the indexed location of the item passed after the specified index
        /// </summary>
        /// <param name="item">The item to find the indexed location of</param>
        /// <param name="startIndex">The index to start looking at</param>
        /// <returns>The index of the item passed if found,, -1 if not</returns>
        public int IndexOf(T item, int startIndex)
        {
            // The length is whatever remains after startIndex. For example, Count 5 with
            // startIndex 2 searches 3 items.
            return IndexOf(item, startIndex, Count - startIndex);
        }

        /// <summary>
        /// Determine the indexed location of the item passed in the preseneted search range
        /// </summary>
        /// <param name="item">The item to find the indexed location of</param>
        /// <param name="startIndex">The index to begin the search at</param>
        /// <param name="length">The total indices to search</param>
        /// <returns>The index of the item passed, -1 if not found</returns>
        public virtual int IndexOf(T item, int startIndex, int length)
        {
            return _collection.IndexOf(item, startIndex, length);
        }

        /// <summary>
        /// Determines if the particular item exists within the list
        /// </summary>
        /// <param name="item">The item to look for</param>
        /// <returns>True if found, False if not</returns>
        public bool Contains(T item)
        {
            // This relies on IndexOf, so it uses the default equality of T.
            return !(IndexOf(item) == -1);
        }

        /// <summary>
        /// Determines if exists an item matching the match criteria within the list
        /// </summary>
        /// <param name="match">The match criteria delegate to test against</param>
        /// <returns>True if a match is found, False otherwise</returns>
        public virtual bool Exists(Predicate<T> match)
        {
            return _collection.Exists(match);
        }

        /// <summary>
        /// Finds an item matching the match criteria within the list
        /// </summary>
        /// <param name="match">The match criteria delegate to test against</param>
        /// <returns>The first matching item, or the default value if none is found</returns>
        public virtual T Find(Predicate<T> match)
        {
            return _collection.Find(match);
        }

        /// <summary>
        /// Finds all items matching the match criteria within the list
        /// </summary>
        /// <param name="match">The match criteria delegate to test agains</param>
        /// <returns>An array of all objects that matched the match criteria delegate</returns>
        public virtual T[] FindAll(Predicate<T> match)
        {
            // List.FindAll returns a new List, which is then copied into an array.
            return _collection.FindAll(match).ToArray();
        }

        /// <summary>
        /// Finds the first index matching the match criteria within the list
        /// </summary>
        /// <param name="match">The match criteria delegate to test against</param>
        /// <returns>The first index where a match is found, -1 if none are found</returns>
        public virtual int FindIndex(Predicate<T> match)
        {
            return _collection.FindIndex(match);
        }

        /// <summary>
        /// Finds the first index matching the match criteria within the list
        /// </summary>
        /// <param name="match">The match criteria delegate to test against</param>
        /// <param name="startIndex">The starting index within the search range</param>
        /// <returns>The first index where a match is found, -1 if none are found</returns>
        public virtual int FindIndex(Predicate<T> match, int startIndex)
        {
            // List<T> takes the start index before the predicate. Here the arguments are reordered
            // to match the signature of this class.
            return _collection.FindIndex(startIndex, match);
        }

        /// <summary>
        /// Finds the first index matching the match criteria within the list
        /// </summary>
        /// <param name="match">The match criteria delegate to test against</param>
        /// <param name="startIndex">The starting index within the search range</param>
        /// <param name="length">The length of the search range</param>
        /// <returns>The first index where a match is found, -1 if none are found</returns>
        public virtual int FindIndex(Predicate<T> match, int startIndex, int length)
        {
            return _collection.FindIndex(startIndex, length, match);
        }

        /// <summary>
        /// Finds the last index matching the match criteria within the list
        /// </summary>
        /// <param name="match">The match criteria delegate to test against</param>
        /// <returns>the last index where a match is found, -1 if none are found</returns>
        public virtual int FindLastIndex(Predicate<T> match)
        {
            return _collection.FindLastIndex(match);
        }

        /// <summary>
        /// Finds the last index matching the match criteria within the list
        /// </summary>
        /// <param name="match">The match criteria delegate to test against</param>
        /// <param name="startIndex">The starting index within the search range</param>
        /// <returns>the last index where a match is found, -1 if none are found</returns>
        public virtual int FindLastIndex(Predicate<T> match, int startIndex)
        {
            return _collection.FindLastIndex(startIndex, match);
        }

        /// <summary>
        /// Finds the last index matching the match criteria within the list
        /// </summary>
        /// <param name="match">The match criteria delegate to test against</param>
        /// <param name="startIndex">The starting index within the search range</param>
        /// <param name="length">The length of the search range</param>
        /// <returns>the last index where a match is found, -1 if none are found</returns>
        public virtual int FindLastIndex(Predicate<T> match, int startIndex, int length)
        {
            return _collection.FindLastIndex(startIndex, length, match);
        }

        /// <summary>
        /// Finds the last indexed location of a specified item in the list
        /// </summary>
        /// <param name="item">The item to find the last index of</param>
        /// <returns>last location where the item is found</returns>
        public virtual int LastIndex(T item)
        {
            // List.LastIndexOf with no start searches backwards from the last item.
            return _collection.LastIndexOf(item);
        }

        /// <summary>
        /// Finds the last indexed location of a specified item in the list
        /// </summary>
        /// <param name="item">The item to find the last index of</param>
        /// <param name="startIndex">The starting index within the search range</param>
        /// <returns>last location where the item is found</returns>
        public virtual int LastIndexOf(T item, int startIndex)
        {
            return _collection.LastIndexOf(item, startIndex);
        }

        /// <summary>
        /// Finds the last indexed location of a specified item in the list
        /// </summary>
        /// <param name="item">The item to find the last index of</param>
        /// <param name="startIndex">The starting index within the search range</param>
        /// <param name="length">The length of the search range</param>
        /// <returns>last location where the item is found</returns>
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
            // List<T> takes the range before the item, so the arguments are reordered.
            return _collection.BinarySearch(index, length, item, comparer);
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
        /// Copies the elements from the list to the array specified
        /// </summary>
        /// <param name="array">The array to copy to</param>
        /// <param name="arrayIndex">The index within the array to begin copying to</param>
        public virtual void CopyTo(T[] array, int arrayIndex)
        {
            _collection.CopyTo(array, arrayIndex);
        }

        /// <summary>
        /// Copies the Elements from the List to the List passed
        /// </summary>
        /// <param name="array">The List to copy to</param>
        public virtual void CopyTo(List<T> array)
        {
            // This appends to the target list and does not clear it first. The source (this list)
            // is enumerated through its own enumerator; the target is only added to.
            foreach (T item in this)
            {
                array.Add(item);
            }
        }

        /// <summary>
        /// Returns the data within the list as an array
        /// </summary>
        /// <returns>An array representation of the list</returns>
        public virtual T[] ToArray()
        {
            return _collection.ToArray();
        }

        /// <summary>
        /// I pointlessly call TrimExcess();
        /// </summary>
        public virtual void TrimExcess()
        {
            _collection.TrimExcess();
        }

        /// <summary>
        /// Retrives a readonly version of the list
        /// </summary>
        /// <returns>A readonly version of the list</returns>
        public virtual ReadOnlyCollection<T> AsReadOnly()
        {
            // The view returned wraps the inner List directly, so changes made through it bypass
            // the virtual members of this class and raise no notifications.
            return _collection.AsReadOnly();
        }

        /// <summary>
        /// Converts the ListEx to a list of another type
        /// </summary>
        /// <typeparam name="TOutput">The type of list to make</typeparam>
        /// <param name="converter">The Converter between the two types</param>
        /// <returns>The new list with the new type specified</returns>
        public virtual List<TOutput> ConvertAll<TOutput>(Converter<T, TOutput> converter)
        {
            return _collection.ConvertAll<TOutput>(converter);
        }

        /// <summary>
        /// Creates a list based on a range within the current list
        /// </summary>
        /// <param name="startIndex">The index to begin the range</param>
        /// <param name="length">The number of elements in the list</param>
        /// <returns>The range of elements</returns>
        public virtual List<T> GetRange(int startIndex, int length)
        {
            return _collection.GetRange(startIndex, length);
        }

        /// <summary>
        /// Reverses the elements within the list
        /// </summary>
        public virtual void Reverse()
        {
            // Reverse and Sort reorder the items without going through Insert or RemoveAt, so
            // subclasses get no notification.
            _collection.Reverse();
        }

        /// <summary>
        /// Reverses the ordering of a range of elements within the list
        /// </summary>
        /// <param name="startIndex">The index to begin the range</param>
        /// <param name="length">The length of the range</param>
        public virtual void Reverse(int startIndex, int length)
        {
            _collection.Reverse(startIndex, length);
        }

        /// <summary>
        /// Sorts the list using the default comparer
        /// </summary>
        public virtual void Sort()
        {
            _collection.Sort();
        }

        /// <summary>
        /// Sorts thel ist based on the Comparison specified
        /// </summary>
        /// <param name="comparison">The comparison to sort against</param>
        public virtual void Sort(Comparison<T> comparison)
        {
            _collection.Sort(comparison);
        }

        /// <summary>
        /// Used to performs a Sort operation over a range within a list
        /// </summary>
        /// <param name="comparer">The Comparer to use in the sort</param>
        /// <param name="startIndex">The Index of the List to begin the range</param>
        /// <param name="length">The Length of the range</param>
        public virtual void Sort(IComparer<T> comparer, int startIndex, int length)
        {
            _collection.Sort(startIndex, length, comparer);
        }

        /// <summary>
        /// Used to sort a list based off of the specified comparer
        /// </summary>
        /// <param name="comparer">the comparer to sort against</param>
        public virtual void Sort(IComparer<T> comparer)
        {
            _collection.Sort(comparer);
        }

        /// <summary>
        /// Retrives the enumerator associated with this collection
        /// </summary>
        /// <returns>The Underlying List Enumerator</returns>
        public virtual IEnumerator<T> GetEnumerator()
        {
            return _collection.GetEnumerator();
        }

        #endregion Methods

        #region Properties (7)

        // Public Properties (7) 

        /// <summary>
        /// The Length of the number of items within this list
        /// </summary>
        public virtual int Count
        {
            get
            {
                return _collection.Count;
            }
        }

        /// <summary>
        /// The number of items the list can hold at its current length
        /// </summary>
        public int Capacity
        {
            get
            {
                return _collection.Capacity;
            }
        }

        /// <summary>
        /// Gets the status as to whether the collection is readonly - always returns false
        /// </summary>
        public virtual bool IsReadOnly
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the status as to whether the collection is fix sized. Fixed Size lists cannot
        /// ever have their length modified
        /// </summary>
        public virtual bool IsFixedSize
        {
            get
            {
                return ((IList)_collection).IsFixedSize;
            }
        }

        /// <summary>
        /// Gets the status as to whether the collection is a thread syncronized collection
        /// </summary>
        public virtual bool IsSyncronized
        {
            get
            {
                return ((ICollection)_collection).IsSynchronized;
            }
        }

        /// <summary>
        /// Retrives the Syncronization root associated with this class
        /// </summary>
        public virtual object SyncRoot
        {
            get
            {
                return ((ICollection)_collection).SyncRoot;
            }
        }

        /// <summary>
        /// Provides two-way access to the items held specified by their index within the list
        /// </summary>
        /// <param name="index">The index of the item to access</param>
        /// <returns>The item at the specified location</returns>
        public virtual T this[int index]
        {
            get
            {
                return _collection[index];
            }
            set
            {
                // The setter writes straight to the inner list. Subclasses override it to add side
                // effects.
                _collection[index] = value;
            }
        }

        #endregion Properties

        #region IEnumerable Members (1)

        // Public Methods (1) 

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _collection.GetEnumerator();
        }

        #endregion IEnumerable Members
    }
}
