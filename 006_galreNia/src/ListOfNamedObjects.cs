using System;
using System.Collections.Generic;

namespace galreNia
{
    /// <summary>
    /// A List of named objects, used to provide a faster mechanism for finding objects within
    /// </summary>
    /// <typeparam name="T">The type of objects to be contained within the list, must be INamedObjects</typeparam>
    public class ListOfNamedObjects<T> : ListNotifiable<T> where T : class, INameNotifiable
    {
        /// <summary>
        /// Called when an item is added to the list. 
        /// Used to test out of the item before it is added.<para/>
        /// To execute methods after the add occurs, please use the
        /// ListOfNamedObjects.onAdd event.
        /// </summary>
        /// <param name="item">The item that has been added</param>
        public override void Add(T item)
        {
            // Subscribing before the item is stored means rename checks are active as soon as the
            // item is in the list. A null item throws here, before anything is added.
            ValidName(item);
            item.onNameChanged += new EventHandler(item_onNameChanged);
            base.Add(item);
        }

        /// <summary>
        /// Called when an item is added to the list. 
        /// Used to test out of the item before it is added.<para/>
        /// To execute methods after the add occurs, please use the
        /// ListOfNamedObjects.onAdd event.
        /// </summary>
        /// <param name="index">the index to insert this item at</param>
        /// <param name="item">The item that has been added</param>
        public override void Insert(int index, T item)
        {
            ValidName(item);
            item.onNameChanged += new EventHandler(item_onNameChanged);
            base.Insert(index, item);
        }

        /// <summary>
        /// Called when an item is removed to the list. 
        /// Used to test out of the item before it is removed.<para/>
        /// To execute methods after the removal occurs, please use the
        /// ListOfNamedObjects.onRemove event.
        /// </summary>
        /// <param name="item">The item that has been removed</param>
        public override bool Remove(T item)
        {
            // The handler is detached even when the item turns out not to be in the list.
            item.onNameChanged -= new EventHandler(item_onNameChanged);
            return base.Remove(item);
        }

        /// <summary>
        /// Called when an item is removed to the list. 
        /// Used to test out of the item before it is removed.<para/>
        /// To execute methods after the removal occurs, please use the
        /// ListOfNamedObjects.onRemove event.
        /// </summary>
        /// <param name="index">The index of the item to remove</param>
        public override void RemoveAt(int index)
        {
            this[index].onNameChanged -= new EventHandler(item_onNameChanged);
            // The base RemoveAt reads this[index] again for its remove event, so it gets the same
            // item that was just detached.
            base.RemoveAt(index);
        }

        /// <summary>
        /// Performs a OneTime test of validity of the Item checking for 
        /// unique name and non-null reference.
        /// </summary>
        /// <param name="item">The item to test</param>
        private void ValidName(T item)
        {
            // check for null ref and empty / null names
            if (item == null || item.Name == null || item.Name == string.Empty)
            {
                // The outer exception carries the general message and the inner one gives the
                // specific rule.
                throw new Exception("Name is Invalid", new Exception("New Item Cannot be Null and Name Cannot be Null or Empty"));
            }

            // search for existing item of that name
            if (Contains(item.Name))
            {
                throw new Exception("Named Object Already Exists in this Collection");
            }
        }

        /// <summary>
        /// Called when an items name has changed
        /// </summary>
        /// <param name="sender">The sender of the event - the INamedObject</param>
        /// <param name="e">The Empty Event Parameters</param>
        void item_onNameChanged(object sender, EventArgs e)
        {
            // multiple events of same name cannot be allowed.
            T item = sender as T;

            // check for null ref and empty / null names
            if (item == null || item.Name == null || item.Name == string.Empty)
            {
                // An empty or null name is rejected after the rename has already happened. The
                // exception reaches whoever set the name.
                throw new Exception("Name is Invalid", new Exception("New Item Cannot be Null and Name Cannot be Null or Empty"));
            }

            // search for existing item of that name
            int matchCount = 0;
            // The renamed item itself is in the list, so one match is expected. A second match
            // means a duplicate, and the scan stops there.
            foreach (T Namable in this)
            {
                if (Namable.Name == item.Name)
                {
                    matchCount++;
                    if (matchCount == 2)
                    {
                        break;
                    }
                }
            }
            // name exists
            if (matchCount == 2)
            {
                // The exception is raised after the name has already changed, so the caller must
                // handle it and restore the name.
                throw new Exception("Named Object Already Exists in this Collection");
            }
        }

        /// <summary>
        /// Determines if a named object exists within the collection
        /// </summary>
        /// <param name="name">The name to check against</param>
        /// <returns>True if the item existed, false if not</returns>
        public bool Contains(string name)
        {
            // Names are compared with ordinal equality. The first match wins.
            return !(IndexOf(name) == -1);
        }

        /// <summary>
        /// Retrives the indexed location of a named object
        /// </summary>
        /// <param name="name">The name to check against</param>
        /// <returns>The index of the object if it exists, or -1 if non existant</returns>
        public int IndexOf(string name)
        {
            // This is a linear scan through the overridable indexer and Count.
            for (int i = 0; i < Count; i++)
            {
                T item = this[i];
                if (item.Name == name)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Retrives a readonly version of this collection
        /// </summary>
        /// <returns>A read only wrapper arround this collection</returns>
        public new ReadOnlyListOfNamedObjects<T> AsReadOnly()
        {
            // Each call builds a new wrapper that subscribes to this list's events.
            return new ReadOnlyListOfNamedObjects<T>(this);
        }
        /// <summary>
        /// Following Method Overriden to Provide a TwoWay Index that allows access based
        /// on name rather than index.
        /// WARNING: Performing the access in this manner may be innacurate since subclasses
        /// are free to create their own implementation of this - as Managed Lists do, and
        /// the name parameter is not sandwiched between a lock
        /// </summary>
        public T this[string name]
        {
            get
            {
                // An unknown name gives index -1, and the indexer then throws
                // ArgumentOutOfRangeException.
                return this[IndexOf(name)];
            }
        }

    }

    /// <summary>
    /// A list of named objects, that allows for giving out of a readonly collection style
    /// </summary>
    /// <typeparam name="T">The type of objects to be contained within the list, must be INamedObjects</typeparam>
    /// <typeparam name="R">The type of readonly list to be providing, must be a sub class of ReadOnlyList and provide a default constructor</typeparam>
    public class ListOfNamedObjects<T, R> : ListOfNamedObjects<T>
        where T : class, INameNotifiable
        where R : ReadOnlyList<T>, new()
    {
        /// <summary>
        /// One view is created per list and shared by every caller of ReadOnlyCollection.
        /// </summary>
        private readonly R _readOnlyCollection;

        /// <summary>
        /// Constructor for this list
        /// </summary>
        public ListOfNamedObjects()
        {
            _readOnlyCollection = new R();
            // R is built with its parameterless constructor, so the list must be attached
            // afterwards through SetCollection, which also binds notification views.
            _readOnlyCollection.SetCollection(this);
        }

        /// <summary>
        /// Gets a read only collection version of this collection
        /// </summary>
        public R ReadOnlyCollection
        {
            get 
            {
                return _readOnlyCollection;
            }
        }
    }

    /// <summary>
    /// Readonly list based off of the ListOfNamedObjects. 
    /// </summary>
    /// <typeparam name="T">The types of objects to be contained within this list</typeparam>
    public class ReadOnlyListOfNamedObjects<T> : ReadOnlyListNotifiable<T> where T : class, INameNotifiable
    {
        /// <summary>
        /// Constructor for creating this readonly list
        /// </summary>
        public ReadOnlyListOfNamedObjects() 
        { }

        /// <summary>
        /// Constructor for creating a readonly list from the listofnamedobjects tsructure
        /// </summary>
        /// <param name="list">The list to create a read only wrapper arround</param>
        public ReadOnlyListOfNamedObjects(ListOfNamedObjects<T> list)
            : base(list)
        { }

        /// <summary>
        /// Determines if a named object exists within the collection
        /// </summary>
        /// <param name="name">The name to check against</param>
        /// <returns>True if the item existed, false if not</returns>
        public bool Contains(string name)
        {
            // This matches the lookup rules of ListOfNamedObjects: ordinal comparison, first
            // match.
            return !(IndexOf(name) == -1);
        }

        /// <summary>
        /// Retrives the indexed location of a named object
        /// </summary>
        /// <param name="name">The name to check against</param>
        /// <returns>The index of the object if it exists, or -1 if non existant</returns>
        public int IndexOf(string name)
        {
            for (int i = 0; i < Count; i++)
            {
                T item = this[i];
                if (item.Name == name)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Used to initialize the Readonly list wrapper to basd it off of this ListOfNamedObjects
        /// </summary>
        /// <param name="collection">The list to create a read only wrapper arround</param>
        public override void SetCollection(ListEx<T> collection)
        {
            // This only forwards to the base, which throws on a second call and then binds the
            // events.
            base.SetCollection(collection);
        }

        /// <summary>
        /// Following Method Overriden to Provide a TwoWay Index that allows access based
        /// on name rather than index.
        /// WARNING: Performing the access in this manner may be innacurate since subclasses
        /// are free to create their own implementation of this - as Managed Lists do, and
        /// the name parameter is not sandwiched between a lock
        /// </summary>
        public T this[string name]
        {
            get
            {
                // An unknown name gives -1, and the read throws ArgumentOutOfRangeException.
                return this[IndexOf(name)];
            }
        }
        /// <summary>
        /// Retrives the collection value
        /// </summary>
        protected new ListOfNamedObjects<T> Collection
        {
            get
            {
                // The cast gives null if the wrapped list is not a ListOfNamedObjects.
                return base.Collection as ListOfNamedObjects<T>;
            }
        }
    }
}
