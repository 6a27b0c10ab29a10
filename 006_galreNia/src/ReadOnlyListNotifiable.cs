using System;
using System.Runtime.CompilerServices;

namespace galreNia
{
    /// <summary>
    /// Readonly INotifiable list wrapper
    /// </summary>
    /// <typeparam name="T">The type of objects held in the list</typeparam>
    public class ReadOnlyListNotifiable<T> : ReadOnlyList<T>, INotifiable<T>
    {
        #region Events (2)

        // Public Events (2) 

        /// <summary>
        /// Raised when an item is added to the collection
        /// </summary>
        public event EventHandlerItem<T> onAdd;

        /// <summary>
        /// Raised when an item is removed from the collection
        /// </summary>
        public event EventHandlerItem<T> onRemove;

        #endregion Events

        #region Constructors (2)

        // Public Constructors (2) 

        /// <summary>
        /// Constructor for creating a blank ReadOnlyList intermediary.
        /// SetCollection() needes to be called before any other methods are called.
        /// </summary>
        public ReadOnlyListNotifiable()
        { }

        /// <summary>
        /// Constructor for making a readonly list based on the passed ListNotifiable.
        /// SetCollection() is not to be called after this operation.
        /// </summary>
        /// <param name="list">The ListNotifiable to base this collection off</param>
        public ReadOnlyListNotifiable(ListNotifiable<T> list)
            : base(list)
        {
            // Subscribing here keeps the events of this view in step with the wrapped list from
            // the start. SetCollection must not be called afterwards, because the base class
            // throws.
            Bind();
        }

        #endregion Constructors

        #region Methods (6)

        // Public Methods (1) 

        /// <summary>
        /// Used to initilize the collection the readonlynotifiable list to wrap
        /// </summary>
        /// <param name="collection">The notifiable list to create a readonly wrapper for</param>
        public override void SetCollection(ListEx<T> collection)
        {
            // The base call throws if a list was already set. In that case Bind is not reached, so
            // handlers are never attached twice.
            base.SetCollection(collection);
            Bind();
        }

        // Private Methods (4) 

        /// <summary>
        /// Performs the binding operation
        /// </summary>
        private void Bind()
        {
            // Collection is cast with "as". A ListEx that is not a ListNotifiable gives null here,
            // so subscribing throws NullReferenceException.
            Collection.onAdd += new EventHandlerItem<T>(_listNotifiable_onAdd);
            Collection.onRemove += new EventHandlerItem<T>(_listNotifiable_onRemove);
        }

        /// <summary>
        /// Used to raise the add events when raised from the underlying collection
        /// </summary>
        /// <param name="sender">The Sender of the event</param>
        /// <param name="item">The Item that was added</param>
        private void _listNotifiable_onAdd(object sender, T item)
        {
            // The overridable hook runs before outside subscribers, so subclasses see a change
            // first. An exception from the hook stops the event from being raised.
            OnAdd(sender, item);
            RaiseAdded(item);
        }

        /// <summary>
        /// Used to raise the remove events when raised from the underlying collection
        /// </summary>
        /// <param name="sender">The Sender of the event</param>
        /// <param name="item">The Item that was removed</param>
        private void _listNotifiable_onRemove(object sender, T item)
        {
            OnRemove(sender, item);
            RaiseRemoved(item);
        }

        // Protected Methods (5) 

        #region Methods (4)

        // Protected Methods (4) 

        /// <summary>
        /// Override to be notified when an item is added
        /// </summary>
        /// <param name="sender">The Sender of the event</param>
        /// <param name="item">The Item that was added</param>
        [CLSCompliant(false)]
        protected virtual void OnAdd(object sender, T item)
        { }

        /// <summary>
        /// Override to be notified when an item is removed
        /// </summary>
        /// <param name="sender">The Sender of the event</param>
        /// <param name="item">The Item that was removed</param>
        [CLSCompliant(false)]
        protected virtual void OnRemove(object sender, T item)
        { }

        /// <summary>
        /// Used to raise the add notification event
        /// </summary>
        /// <param name="item">The object that was added</param>
        protected void RaiseAdded(T item)
        {
            if (onAdd != null)
            {
                // This view is passed as the sender instead of the underlying list, and the
                // original sender is dropped.
                onAdd(this, item);
            }
        }

        /// <summary>
        /// Used to raise the remove notification event
        /// </summary>
        /// <param name="item">The object that was removed</param>
        protected void RaiseRemoved(T item)
        {
            if (onRemove != null)
            {
                onRemove(this, item);
            }
        }

        #endregion Methods

        #endregion Methods

        #region Properties (1)

        // Protected Properties (1) 

        /// <summary>
        /// Retrives the ListNotifiable Collection
        /// </summary>
        protected new ListNotifiable<T> Collection
        {
            get
            {
                // The cast gives null if the wrapped list is not a ListNotifiable.
                return base.Collection as ListNotifiable<T>;
            }
        }

        #endregion Properties
    }
}
