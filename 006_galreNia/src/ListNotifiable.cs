using System.Runtime.CompilerServices;

namespace galreNia
{
    /// <summary>
    /// Notification Enabled List.
    /// Used to be notified when items are added or removed, 
    /// setting an item raises a remove and then an add notification.
    /// </summary>
    /// <typeparam name="T">The type of object to be contained within this list</typeparam>
    public class ListNotifiable<T> : ListEx<T>, INotifiable<T>
    {
        #region Events (2)

        // Public Events (2) 

        /// <summary>
        /// Raised when an item is added to this collection
        /// </summary>
        public event EventHandlerItem<T> onAdd;

        /// <summary>
        /// Raised when an item is removed from this collection
        /// </summary>
        public event EventHandlerItem<T> onRemove;

        #endregion Events

        #region Methods (8)

        // Public Methods (6) 

        /// <summary>
        /// Adds a an item to the end of this list
        /// To be notified when an item is added override the method or subscribe to the onAdd event
        /// </summary>
        /// <param name="item">The item to add</param>
        public override void Add(T item)
        {
            // The item is stored before the event fires, so handlers already see it in the list.
            base.Add(item);
            RaiseAdd(item);
        }

        /// <summary>
        /// Inserts the item preesnted to the location indexed
        /// To be notified when an item is inserted override the method or subscribe to the onAdd event
        /// </summary>
        /// <param name="index">The index to insert the item at</param>
        /// <param name="item">The item to insert</param>
        public override void Insert(int index, T item)
        {
            base.Insert(index, item);
            RaiseAdd(item);
        }

        /// <summary>
        /// Removes the item presented from the list if it exists.
        /// To be notified when an item is removed override the method or subscribe to the onRemove event
        /// </summary>
        /// <param name="item">The item to remove</param>
        /// <returns>True if successful, false if otherwise</returns>
        public override bool Remove(T item)
        {
            // The event fires only when the item was found and removed.
            bool success = base.Remove(item);

            if (success)
            {
                RaiseRemove(item);
            }

            return success;
        }

        /// <summary>
        /// Removes the item from the list indexed at the index presented
        /// To be notified when an item is removed override the method or subscribe to the onRemove event
        /// </summary>
        /// <param name="index">The location to remove the item at</param>
        public override void RemoveAt(int index)
        {
            // The item is read before removal, because after RemoveAt the index refers to a
            // different element, or to none.
            T item = this[index];

            base.RemoveAt(index);

            RaiseRemove(item);
        }

        /// <summary>
        /// Removes all Elements from the list
        /// To be notified when an item is removed override the method or subscribe to the onRemove event
        /// </summary>
        public override void Clear()
        {
            // This loops on the live Count, so handlers that add or remove items during the events
            // are still covered until the list is empty.
            while (Count > 0)
            {
                RemoveAt(0);
            }
        }

        #endregion Methods

        #region Properties (1)

        #region Methods (2)

        // Protected Methods (2) 

        /// <summary>
        /// Used to raise the add event.
        /// </summary>
        /// <param name="item">The object that was added</param>
        protected void RaiseAdd(T item)
        {
            if (onAdd != null)
            {
                onAdd(this, item);
            }
        }

        /// <summary>
        /// Used to raise the remove event.
        /// </summary>
        /// <param name="item">The object that was removed</param>
        protected void RaiseRemove(T item)
        {
            if (onRemove != null)
            {
                onRemove(this, item);
            }
        }

        #endregion Methods
        // Public Properties (1) 

        /// <summary>
        /// Used to access the items within the collection directly at the index specified.
        /// Will raise notifications for the item removed and the item added if Set is used.
        /// </summary>
        /// <param name="index">The index to check against</param>
        /// <returns>The item at the specified index</returns>
        public override T this[int index]
        {
            get
            {
                return base[index];
            }
            set
            {
                // A replacement counts as a remove followed by an add. Handlers see the old item
                // leave before the new one is stored.
                RaiseRemove(this[index]);
                base[index] = value;
                // This reads back through the getter, so the add event receives the value as
                // stored.
                RaiseAdd(this[index]);
            }
        }

        #endregion Properties
    }
}
