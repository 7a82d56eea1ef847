/*
 * Subject that hands every observer operation to an inner Subject. On Dispose it also disposes an
 * attached WrappedDisposable, so the subject can take with it the lifetime of whatever resource is
 * attached.
 */
using System;
using System.Reactive.Subjects;

namespace Bravevan.Reactive
{
    public class DisposableSubject<T> : SubjectBase<T>, IDisposableObservable<T>
    {
        private readonly Subject<T> WrappedSubject = new Subject<T>();

        public IDisposable WrappedDisposable { get; set; }

        public override bool HasObservers
        {
            get { return WrappedSubject.HasObservers; }
        }
        public override bool IsDisposed
        {
            get { return WrappedSubject.IsDisposed; }
        }

        public override void Dispose()
        {
            // The attached disposable is disposed first and may be null, then the inner subject is
            // disposed.
            WrappedDisposable?.Dispose();
            WrappedSubject.Dispose();
        }
        public override void OnCompleted()
        {
            WrappedSubject.OnCompleted();
        }
        public override void OnError(Exception error)
        {
            WrappedSubject.OnError(error);
        }
        public override void OnNext(T value)
        {
            WrappedSubject.OnNext(value);
        }
        public override IDisposable Subscribe(IObserver<T> observer)
        {
            return WrappedSubject.Subscribe(observer);
        }
    }
}
