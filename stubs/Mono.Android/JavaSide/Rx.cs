// Stand-in for the Java side of RxJava 3: streams that a Java library returns and produces items into as they come
// (Flowable), or one result (Single), or an end (Completable); the managed consumers and actions given to
// subscribe hear of them, until the subscription is disposed.
using System;
using Java.Interop;

namespace JavaSideFakes.Rx
{
    /// <summary>
    /// What a stream's producer pushes into for one subscriber. After an error or the end, or once the subscriber
    /// disposed its subscription, nothing more reaches it.
    /// </summary>
    internal sealed class Emitter
    {
        private readonly Action<object> Next;
        private readonly Action<object> Error;
        private readonly Action Complete;

        internal Emitter(Action<object> next, Action<object> error, Action complete)
        {
            Next = next;
            Error = error;
            Complete = complete;
        }

        public bool IsDisposed { get; internal set; }

        internal event Action OnEnd;

        public void OnNext(object item)
        {
            if (!IsDisposed)
                Next(item);
        }

        /// <summary>
        /// The one result of a Single.
        /// </summary>
        public void OnSuccess(object item)
        {
            if (IsDisposed)
                return;
            End();
            Next(item);
        }

        /// <summary>
        /// The stream fails with a Java throwable (a JavaException or a managed Java.Lang.Throwable).
        /// </summary>
        public void OnError(object throwable)
        {
            if (IsDisposed)
                return;
            End();
            Error(throwable);
        }

        public void OnComplete()
        {
            if (IsDisposed)
                return;
            End();
            Complete();
        }

        private void End()
        {
            IsDisposed = true;
            OnEnd?.Invoke();
        }
    }

    /// <summary>
    /// A source of a stream: it starts producing into the emitter of one subscriber and returns what stops it.
    /// </summary>
    internal delegate Action StreamSource(Emitter emitter);

    [JavaClass("io/reactivex/rxjava3/disposables/Disposable")]
    internal sealed class Disposable
    {
        private readonly Emitter Emitter;
        private readonly Action Stop;

        internal Disposable(Emitter emitter, Action stop)
        {
            Emitter = emitter;
            Stop = stop;
            Emitter.OnEnd += () => Stop?.Invoke();
        }

        public bool isDisposed() => Emitter.IsDisposed;

        public void dispose()
        {
            if (Emitter.IsDisposed)
                return;
            Emitter.IsDisposed = true;
            Stop?.Invoke();
        }

        internal static Disposable Subscribe(StreamSource source, Action<object> next, Action<object> error, Action complete)
        {
            var emitter = new Emitter(next, error, complete);
            Action stop = null;
            var disposable = new Disposable(emitter, () => stop?.Invoke());
            stop = source(emitter);
            if (emitter.IsDisposed)
                stop?.Invoke();
            return disposable;
        }

        internal static void Accept(object consumer, object item)
        {
            if (consumer != null)
                JavaSide.Call(consumer, "accept.(Ljava/lang/Object;)V", item);
        }

        internal static void Run(object action)
        {
            if (action != null)
                JavaSide.Call(action, "run.()V");
        }

        internal static object Apply(object function, object item) => JavaSide.Call(function, "apply.(Ljava/lang/Object;)Ljava/lang/Object;", item);
    }

    [JavaClass("io/reactivex/rxjava3/core/Flowable")]
    internal sealed class Flowable
    {
        private readonly StreamSource Source;

        public Flowable(StreamSource source) => Source = source;

        public Disposable subscribe(object onNext, object onError) => subscribe(onNext, onError, null);

        public Disposable subscribe(object onNext, object onError, object onComplete)
            => Disposable.Subscribe(Source, item => Disposable.Accept(onNext, item), error => Disposable.Accept(onError, error), () => Disposable.Run(onComplete));

        public Flowable map(object mapper)
            => new Flowable(emitter => Source(new Emitter(item => emitter.OnNext(Disposable.Apply(mapper, item)), emitter.OnError, emitter.OnComplete)));
    }

    [JavaClass("io/reactivex/rxjava3/core/Single")]
    internal sealed class Single
    {
        private readonly StreamSource Source;

        public Single(StreamSource source) => Source = source;

        public static Single Just(object item) => new Single(emitter => { emitter.OnSuccess(item); return null; });

        public static Single Error(object throwable) => new Single(emitter => { emitter.OnError(throwable); return null; });

        public Disposable subscribe(object onSuccess, object onError)
            => Disposable.Subscribe(Source, item => Disposable.Accept(onSuccess, item), error => Disposable.Accept(onError, error), () => { });

        public Single map(object mapper)
            => new Single(emitter => Source(new Emitter(item => emitter.OnSuccess(Disposable.Apply(mapper, item)), emitter.OnError, emitter.OnComplete)));
    }

    [JavaClass("io/reactivex/rxjava3/core/Completable")]
    internal sealed class Completable
    {
        private readonly StreamSource Source;

        public Completable(StreamSource source) => Source = source;

        public static Completable Complete() => new Completable(emitter => { emitter.OnComplete(); return null; });

        public static Completable Error(object throwable) => new Completable(emitter => { emitter.OnError(throwable); return null; });

        public Disposable subscribe(object onComplete, object onError)
            => Disposable.Subscribe(Source, _ => { }, error => Disposable.Accept(onError, error), () => Disposable.Run(onComplete));
    }
}
