/*
 * Base for UI commands that refuse to run while already running: CanExecute is false whenever
 * IsExecuting is true. Subclasses implement Execute and set IsExecuting themselves. Each change of
 * that flag raises CanExecuteChanged, and a change to true also writes a debug log and an
 * analytics event with the command's Name.
 */
using Bravevan.DependencyInjection;
using Bravevan.Logging;
using Bravevan.Reactive;
using DraviRa.Managers;
using System;
using System.Windows.Input;

namespace DraviRa.Commands
{
    public abstract class UiCommand :
        BasePropertyChangedNotifier,
        ICommand
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        private string name;
        private bool isExecuting = false;

        public UiCommand(string name)
        {
            Name = name;
            // Setters notify only on real changes, so this handler runs once per flip of
            // IsExecuting, never on a repeated assignment of the same value.
            this.PropertyChangedObservable(nameof(IsExecuting))
                .Subscribe(_ =>
                {
                    CanExecuteChanged?.Invoke(this, EventArgs.Empty);

                    if (IsExecuting)
                        LogCommandExecution();
                });
        }

        public string Name {
            get => name;
            set
            {
                // Ordinal comparison means names differing only in case still count as a change
                // and notify.
                if (string.Equals(name, value, StringComparison.Ordinal))
                    return;

                name = value;
                OnPropertyChanged();
            }
        }

        public abstract void Execute(object parameter);

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => !IsExecuting;

        public bool IsExecuting
        {
            get => isExecuting;
            protected set
            {
                if (isExecuting == value)
                    return;

                isExecuting = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Both managers are looked up from the injector on every access rather than cached in a
        /// field.
        /// </summary>
        protected AppManager AppManager => Injector.Get<AppManager>();
        private AnalyticsManager Analytics => Injector.Get<AnalyticsManager>();

        private void LogCommandExecution()
        {
            Logger.Debug(Name);
            Analytics.Track("UiCommand.Execute", new { Name });
        }
    }
}
