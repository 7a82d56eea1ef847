/*
 * Error whose message inserts the given resource name, reporting access made before the resource's
 * mutex or semaphore was reserved.
 */
using Bravevan.Types;

namespace Bravevan.Async
{
    public class UnsynchronizedAccessError : BaseError
    {
        public UnsynchronizedAccessError(string resourceName) : base($"The resource '{resourceName}' cannot being accessed without first reserving its associated mutex or semaphore!")
        {
        }
    }
}
