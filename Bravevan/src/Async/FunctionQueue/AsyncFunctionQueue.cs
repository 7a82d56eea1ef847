/*
 * Runs the inherited functions one by one in index order, giving each the current run's
 * cancellation token and a shared ExecutionContext. A saved index lets Resume continue where a
 * stop or a failure left off, while Start resets it to 0. Each run creates its own
 * CancellationTokenSource and TaskCompletionSource and publishes them in fields. Stop either
 * cancels that token or waits for the function in flight, and clears IsStarted so the loop ends
 * before the next index.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bravevan.Async.FunctionQueue
{
    public class AsyncFunctionQueue : AsyncFunctionCollection
    {
        private Task _currentAsyncFunctionTask;

        private int _currentFunctionIndex = 0;

        private ExecutionContext _currentExecutionContext;

        public enum StopTypes
        {
            Immediately,
            AfterCurrentFunc
        }

        private CancellationTokenSource _queueExecutionCancellationTokenSource;

        private TaskCompletionSource<object> _queueExecutionTaskCompletionSource;

        public bool IsStarted { get; private set; }

        /// <summary>
        /// Throws until the first run begins. After a restart it returns the newer run's task, so
        /// keep the task you awaited if you need an earlier run's result.
        /// </summary>
        public Task ExecutionTask
        {
            get
            {
                Task task = _queueExecutionTaskCompletionSource?.Task;
                if (task == null)
                {
                    throw new InvalidOperationException("Queue not started!");
                }
                else
                {
                    return task;
                }
            }
        }

        public AsyncFunctionQueue Start(ExecutionContext executionContext)
        {
            _currentFunctionIndex = 0;
            _currentExecutionContext = executionContext;

            // The loop is async void and runs synchronously up to its first pending await, so on
            // return IsStarted and ExecutionTask are already set. If every function finishes
            // synchronously, the whole queue has run inside Start.
            ResumeFunctionExecutionLoop();

            return this;
        }

        public AsyncFunctionQueue Resume(ExecutionContext newExecutionContext = null)
        {
            if (newExecutionContext != null)
                _currentExecutionContext = newExecutionContext;

            ResumeFunctionExecutionLoop();

            return this;
        }

        public async Task Stop(StopTypes stopType = StopTypes.Immediately)
        {
            if (IsStarted)
            {
                IsStarted = false;

                switch (stopType)
                {
                    case StopTypes.Immediately:
                        _queueExecutionCancellationTokenSource?.Cancel();
                        break;

                    // Leaves the token uncancelled and awaits the function in flight, so a failure
                    // of that function is rethrown from Stop.
                    case StopTypes.AfterCurrentFunc:
                        if (_currentAsyncFunctionTask != null)
                        {
                            await _currentAsyncFunctionTask;
                        }
                        break;

                    default:
                        throw new NotImplementedException($"Unknown stop type '{stopType}'!");
                }
            }
        }

        private async void ResumeFunctionExecutionLoop()
        {
            CancellationTokenSource cancellationTokenSource = null;
            TaskCompletionSource<object> taskCompletionSource = null;
            try
            {
                if (IsStarted)
                    throw new InvalidOperationException("Queue execution is already started!");

                IsStarted = true;
                cancellationTokenSource = new CancellationTokenSource();
                taskCompletionSource = new TaskCompletionSource<object>();
                _queueExecutionCancellationTokenSource = cancellationTokenSource;
                _queueExecutionTaskCompletionSource = taskCompletionSource;

                // Count is read on every pass, so functions added while the queue is running are
                // picked up. Once the queue has finished, Resume runs only the functions added
                // since.
                while (IsStarted && Count > _currentFunctionIndex)
                {
                    _queueExecutionCancellationTokenSource.Token.ThrowIfCancellationRequested();

                    AsyncFunction asyncFunction = this[_currentFunctionIndex];

                    _currentAsyncFunctionTask = asyncFunction.Invoke(_queueExecutionCancellationTokenSource.Token, _currentExecutionContext);
                    await _currentAsyncFunctionTask;

                    // A newer run has taken over; leave the shared index to it.
                    if (cancellationTokenSource != _queueExecutionCancellationTokenSource)
                        break;

                    // Only a function that returned without throwing advances the index. For
                    // example, if the function at index 1 of 3 throws, ExecutionTask faults and
                    // Resume starts again at index 1.
                    _currentFunctionIndex++;
                }

                // Only the run that still owns the shared fields clears IsStarted, so an older run
                // that ends late does not mark a newer run as stopped.
                if (cancellationTokenSource == _queueExecutionCancellationTokenSource)
                    IsStarted = false;
                taskCompletionSource.TrySetResult(null);
            }
            catch (Exception error)
            {
                // The already-started guard leaves the running run untouched.
                if (taskCompletionSource == null)
                    return;

                if (cancellationTokenSource == _queueExecutionCancellationTokenSource)
                    IsStarted = false;
                // Cancellation also lands here: the OperationCanceledException from the token
                // check or from the function becomes the run's result through TrySetException.
                taskCompletionSource.TrySetException(error);
            }
        }
    }
}
