/*
 * Tracks one firmware update and exposes its outcome as a task. The constructor wires handlers so
 * that Completed finishes FirmwareUpdateTask, Aborted cancels it, and an exception passed to
 * OnError faults it.
 */
using System;
using System.Threading.Tasks;

namespace Bravevan.DeviceFirmwareUpdate.Entities
{
    public abstract class FirmwareUpdateProcess
    {
        public abstract event Action<Exception> OnError;
        public abstract event Action<int> OnProgress;

        public Task FirmwareUpdateTask => TaskCompletionSource.Task;
        private readonly TaskCompletionSource<object> TaskCompletionSource;
        public event Action<DfuProcessStatus> OnStatusChanged;

        DfuProcessStatus _status = DfuProcessStatus.Disconnected;
        /// <summary>
        /// True for every status except Completed and Aborted, including the initial Disconnected.
        /// </summary>
        public bool IsInProgress => Status != DfuProcessStatus.Completed && Status != DfuProcessStatus.Aborted;

        protected FirmwareUpdateProcess()
        {
            // Every handler uses a Try method, so whichever of completion, abort or error comes
            // first settles the task and later ones are ignored.
            TaskCompletionSource = new TaskCompletionSource<object>();
            MakeTaskThrowOnError();
            CancelTaskOnDfuAborted();
            CompleteTaskOnDfuCompleted();
        }

        public DfuProcessStatus Status
        {
            get => _status;
            set
            {
                // Listeners, including the task handlers, fire only when the status actually
                // changes.
                if (value != _status)
                {
                    _status = value;
                    OnStatusChanged?.Invoke(value);
                }
            }
        }

        void CancelTaskOnDfuAborted()
        {
            OnStatusChanged += status =>
            {
                if (Status == DfuProcessStatus.Aborted) 
                    TaskCompletionSource.TrySetCanceled();
            };
        }

        void CompleteTaskOnDfuCompleted()
        {
            OnStatusChanged += status =>
            {
                if (Status == DfuProcessStatus.Completed) 
                    TaskCompletionSource.TrySetResult(null);
            };
        }

        void MakeTaskThrowOnError()
        {
            OnError += error => TaskCompletionSource.TrySetException(error);
        }
    }
}
