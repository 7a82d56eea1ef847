using System;
using System.Threading.Tasks;
using Bravevan.Types;

namespace Bravevan.Xamarin.Managers
{
    /// <summary>
    /// Runs the app's work so that no error escapes to the UI: a UiError is shown and tracked,
    /// any other exception is tracked as unknown.
    /// </summary>
    public abstract class BaseAppManager
    {
        /// <summary>
        /// The app manager last created; SubscribeSafely runs its handlers through it.
        /// </summary>
        internal static BaseAppManager Current { get; private set; }

        protected BaseAppManager()
        {
            Current = this;
        }

        public void ExecuteSafely(Action action)
        {
            try
            {
                action();
            }
            catch (Exception error)
            {
                HandleError(error);
            }
        }

        public async Task ExecuteSafely(Func<Task> action)
        {
            try
            {
                await action();
            }
            catch (Exception error)
            {
                HandleError(error);
            }
        }

        internal void HandleError(Exception error)
        {
            if (error is UiError uiError)
            {
                ShowUiError(uiError);
                TrackUiError(uiError);
            }
            else
            {
                TrackUnknownError(error);
            }
        }

        protected abstract void ShowUiError(UiError error);

        protected abstract void TrackUiError(UiError error);

        protected abstract void TrackUnknownError(Exception error);
    }
}
