using System;

namespace PririTo.Resources
{
    /// <summary>
    /// Exception thrown if a static class was attempted to be used too early.
    /// </summary>
    public class NotInitializedException : Exception
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="message">Description.</param>
        public NotInitializedException(string message)
            : base(message)
        {

        }
    }
}
