/*
 * Wraps a synchronous delegate, with or without a typed parameter, as a named UI command. Each run
 * goes through AppManager.ExecuteSafely, and a call made while IsExecuting is set is ignored.
 */
using System;

namespace DraviRa.Commands
{
    public class ActionCommand : UiCommand
    {
        private Action _execute { get; }

        public ActionCommand(string name, Action execute) : base(name)
        {
            _execute = execute;
        }

        public override void Execute(object parameter)
        {
            if (IsExecuting == true)
                return;

            try
            {
                IsExecuting = true;
                AppManager.ExecuteSafely(_execute);
            }
            finally
            {
                // This runs in finally, so the flag is cleared even when the call throws;
                // otherwise the command would ignore every later Execute.
                IsExecuting = false;
            }
        }
    }

    public class ActionCommand<T> : UiCommand
    {
        private Action<T> _execute { get; }

        public ActionCommand(string name, Action<T> execute) : base(name)
        {
            _execute = execute;
        }

        public override void Execute(object parameter)
        {
            if (IsExecuting == true)
                return;

            try
            {
                IsExecuting = true;
                // The cast happens inside the delegate, so a wrong parameter type, or null for a
                // value-type T, throws there.
                AppManager.ExecuteSafely(() => _execute((T)parameter));
            }
            finally
            {
                IsExecuting = false;
            }
        }
    }
}
