/*
 * Wraps an asynchronous delegate, with or without a typed parameter, as a named UI command.
 * Execute hands an async lambda to AppManager.ExecuteSafely. The lambda sets IsExecuting, awaits
 * the work and clears the flag again, so repeated Execute calls are ignored until the awaited task
 * has finished.
 */
using System;
using System.Threading.Tasks;

namespace DraviRa.Commands
{
    public class AsyncCommand : UiCommand
    {
        #region Attributes
        private Func<Task> _executeAsync { get; }
        #endregion

        #region Constructors
        public AsyncCommand(string name, Func<Task> executeAsync)
            : base(name)
        {
            _executeAsync = executeAsync;
        }
        #endregion

        #region Behaviors
        public override void Execute(object parameter)
        {
            // The check runs before the lambda is handed over, but the flag is set inside the
            // lambda, so this guard only sees it once the lambda has begun running.
            if (IsExecuting == true)
                return;

            AppManager.ExecuteSafely(async () =>
            {
                try
                {
                    IsExecuting = true;
                    await _executeAsync();
                }
                finally
                {
                    // This is cleared in finally after the await, so a faulted or cancelled task
                    // still re-enables the command.
                    IsExecuting = false;
                }
            });
        }
        #endregion
    }

    public class AsyncCommand<T> : UiCommand
    {
        #region Attributes
        private Func<T, Task> _executeAsync { get; }
        #endregion

        #region Constructors
        public AsyncCommand(string name, Func<T, Task> executeAsync)
            : base(name)
        {
            _executeAsync = executeAsync;
        }
        #endregion

        #region Behaviors
        public override void Execute(object parameter)
        {
            if (IsExecuting == true)
                return;

            AppManager.ExecuteSafely(async () =>
            {
                try
                {
                    IsExecuting = true;
                    await _executeAsync((T)parameter);
                }
                finally
                {
                    IsExecuting = false;
                }
            });
        }
        #endregion
    }
}
