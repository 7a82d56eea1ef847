using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bravevan.Util.Threading
{
    public static class ThreadingExtensions
    {
        public static async Task WaitAndExecute(this SemaphoreSlim mutex, Func<Task> action)
        {
            await mutex.WaitAsync();
            try
            {
                await action();
            }
            finally
            {
                mutex.Release();
            }
        }

        public static async Task<T> WaitAndExecute<T>(this SemaphoreSlim mutex, Func<Task<T>> function)
        {
            await mutex.WaitAsync();
            try
            {
                return await function();
            }
            finally
            {
                mutex.Release();
            }
        }

        /// <summary>
        /// Throws TimeoutException when the task has not completed within the timeout.
        /// </summary>
        public static Task TimeoutAfter(this Task task, TimeSpan timeout) => task.WaitAsync(timeout);

        public static Task<T> TimeoutAfter<T>(this Task<T> task, TimeSpan timeout) => task.WaitAsync(timeout);

        /// <summary>
        /// For a task that is not awaited: a failure goes to the handler instead of being lost.
        /// </summary>
        public static void HandleErrorWith(this Task task, Action<Exception> onError)
            => task.ContinueWith(failed => onError(failed.Exception.GetBaseException()), TaskContinuationOptions.OnlyOnFaulted);

        /// <summary>
        /// A token cancelled as soon as either token is.
        /// </summary>
        public static CancellationToken MergeWith(this CancellationToken token, CancellationToken otherToken)
            => CancellationTokenSource.CreateLinkedTokenSource(token, otherToken).Token;
    }
}
