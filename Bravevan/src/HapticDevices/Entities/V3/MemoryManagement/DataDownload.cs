/*
 * Tracks one asynchronous download: download code completes the internal TaskCompletionSource, and
 * callers await it through Task. ProgressPercentage raises OnProgress with the new value only when
 * that value actually changes.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Bravevan.Types.EventHandlers;

namespace Bravevan.HapticDevices.Entities.V3.MemoryManagement
{
    public class DataDownload<T>
    {
        public event OnProgressHandler OnProgress;

        public Task<IEnumerable<T>> Task => TaskCompletionSource.Task;
        internal TaskCompletionSource<IEnumerable<T>> TaskCompletionSource { get; }

        private int _progressPercentage = 0;

        internal DataDownload()
        {
            TaskCompletionSource = new TaskCompletionSource<IEnumerable<T>>();
        }

        public int ProgressPercentage
        {
            get => _progressPercentage;
            internal set
            {
                // Setting the same percentage twice fires no second notification, so repeated 25%
                // updates raise OnProgress once.
                if (_progressPercentage != value)
                {
                    _progressPercentage = value;
                    OnProgress?.Invoke(value);
                }
            }
        }
    }
}
