using System;

namespace Bravevan.Util.Disposables
{
    /// <summary>
    /// Runs the given action when disposed.
    /// </summary>
    public class InlineDisposable : IDisposable
    {
        private readonly Action OnDispose;

        public InlineDisposable(Action onDispose)
        {
            OnDispose = onDispose;
        }

        public void Dispose() => OnDispose?.Invoke();
    }
}
