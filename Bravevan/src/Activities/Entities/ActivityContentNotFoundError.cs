/*
 * Exception for missing activity content, with message-only and message-plus-inner-exception
 * constructors.
 */
using System;

namespace Bravevan.Activities.Entities {
    public class ActivityContentNotFoundError : Exception {
        public ActivityContentNotFoundError(string message) : base(message) { }
        public ActivityContentNotFoundError(string message, Exception innerException) : base(message, innerException) { }
    }
}
