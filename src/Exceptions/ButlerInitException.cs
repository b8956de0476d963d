using System;

namespace Butler2.Exceptions
{
    /// <summary>
    /// Thrown by a model's Init when a configuration line has the wrong columns or identifier.
    /// </summary>
    public class ButlerInitException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ButlerInitException"/> class.
        /// </summary>
        /// <param name="message">The message.</param>
        public ButlerInitException(string message)
            : base(message)
        {
        }
    }
}
