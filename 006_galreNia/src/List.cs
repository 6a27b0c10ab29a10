using System.Collections.Generic;

namespace galreNia
{
    /// <summary>
    /// Extension for a List that allows a read only version of a collection to exist
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="R"></typeparam>
    public class List<T, R> : ListEx<T>
        where R : ReadOnlyList<T>, new()
    {
        /// <summary>
        /// Has a local ReadOnlyList instance
        /// </summary>
        private readonly R _readOnlyCollection;

        /// <summary>
        /// Loacl Constructor
        /// </summary>
        public List()
            :base()
        {
            // R needs a parameterless constructor. The wrapper is created once, after the base
            // constructor, and bound to this list, so ReadOnlyCollection always returns the same
            // instance.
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
