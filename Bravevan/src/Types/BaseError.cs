/*
 * Base exception for the library's errors. Every constructor records the call stack at the moment
 * of construction, skipping the constructor's own frame and including file and line information.
 */
using System;
using System.Diagnostics;

namespace Bravevan.Types
{
    public class BaseError : Exception
    {
        public readonly StackTrace CallStack;

        public BaseError() : base()
        {
            CallStack = new StackTrace(1, true);
        }

        public BaseError(string message) : base(message)
        {
            CallStack = new StackTrace(1, true);
        }

        public BaseError(string message, Exception innerException) : base(message, innerException)
        {
            CallStack = new StackTrace(1, true);
        }

        /// <summary>
        /// The message is taken from innerException, so passing null here throws a
        /// NullReferenceException.
        /// </summary>
        public BaseError(Exception innerException) : base(innerException.Message, innerException)
        {
            CallStack = new StackTrace(1, true);
        }
    }
}
