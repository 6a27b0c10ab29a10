namespace galreNia
{
    /// <summary>
    /// A list that allows you to see and supervise changes in that list
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class ListNotifiable<T, R> : ListNotifiable<T>
        where R : ReadOnlyList<T> , new()
    {
        /// <summary>
        /// Has a local ReadOnlyList instance
        /// </summary>
        private readonly R _readOnlyCollection;

        /// <summary>
        /// Loacl Constructor
        /// </summary>
        public ListNotifiable()
            : base()
        {
            // The wrapper is created once, after the base constructor, and bound to this list.
            // ReadOnlyCollection always returns that same instance.
            _readOnlyCollection = new R();
            _readOnlyCollection.SetCollection(this);
        }

        /// <summary>
        /// Get the ReadOnlyCollection
        /// </summary>
        public R ReadOnlyCollection
        {
            get { return _readOnlyCollection; }
        }
    }
}
