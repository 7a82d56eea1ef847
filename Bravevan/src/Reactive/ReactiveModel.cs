/*
 * Base model that combines change notification with a dispose lifecycle. Dispose sets IsDisposed,
 * which raises PropertyChanged, fires OnDispose, then disposes everything collected in
 * ModelDisposer.
 */
using System;
using System.Diagnostics;
using System.Reactive.Disposables;
using System.Runtime.CompilerServices;
using PropertyChanged;

namespace Bravevan.Reactive
{
    public abstract class ReactiveModel : BasePropertyChangedNotifier, ICancelable
    {
        public event Action OnDispose;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isDisposed = false;
        public bool IsDisposed
        {
            get { return _isDisposed; }
            private set
            {
                // Repeated Dispose calls raise no second change notification, though OnDispose
                // still fires again.
                if (_isDisposed == value) return;
                _isDisposed = value;
                RaisePropertyChangedEvent();
            }
        }

        public readonly CompositeDisposable ModelDisposer = new CompositeDisposable();

        public virtual void Dispose()
        {
            IsDisposed = true;
            OnDispose?.Invoke();
            ModelDisposer.Dispose();
        }
    }
}
