/*
 * Rx helpers. They cover time-based throttling and buffering, observables built from property and
 * collection change events, and small conveniences for subscribing, mapping to Unit and collecting
 * disposables. ThrottleFirst is implemented by a custom observable whose per-subscriber observer
 * tracks when the next value may pass. TriggeredBuffer builds its buffer boundaries from the
 * source itself through Publish, so the source is subscribed once.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading;

namespace Bravevan.Reactive
{
    public static class IObservableExtensions
    {
        /// <summary>
        /// Passes the first value, then drops values until the timespan has elapsed since the last
        /// value that passed. Example with 100 ms: values at 0, 50 and 120 ms give 0 (next due 100)
        /// and 120 (next due 220), and 50 is dropped.
        /// </summary>
        public static IObservable<T> ThrottleFirst<T>(this IObservable<T> source, TimeSpan timespan)
        {
            return new ThrottleFirstObservable<T>(source, Scheduler.Default, timespan);
        }

        public static IObservable<T> ThrottleFirst<T>(this IObservable<T> source, TimeSpan timespan, IScheduler timeSource)
        {
            return new ThrottleFirstObservable<T>(source, timeSource, timespan);
        }

        public static IDisposable Subscribe<T>(this IObservable<T> observable, Action noArgsObserver)
        {
            // The observer ignores each value and just runs the action.
            return observable.Subscribe(_ => noArgsObserver());
        }

        public static TDisposable DisposeWith<TDisposable>(this TDisposable disposable, CompositeDisposable disposibles)
            where TDisposable : IDisposable
        {
            // A null disposable is skipped, and the same instance is returned so calls can be
            // chained.
            if (disposable != null) disposibles.Add(disposable);
            return disposable;
        }

        public static IObservable<EventPattern<PropertyChangedEventArgs>> PropertyChangedObservable<T>(this T source, params string[] propertyNames)
            where T : INotifyPropertyChanged
        {
            return Observable
                .FromEventPattern<PropertyChangedEventHandler, PropertyChangedEventArgs>(
                    h => source.PropertyChanged += h,
                    h => source.PropertyChanged -= h
                )
                .Where(@event => propertyNames.Length == 0 || propertyNames.Contains(@event.EventArgs.PropertyName));
        }

        public static IObservable<EventPattern<PropertyChangedEventArgs>> PropertyChangedBehaviorSubject<T>(this T source, string propertyName)
            where T : INotifyPropertyChanged
        {
            // The BehaviorSubject is seeded with a synthetic event for the property and is never
            // updated, so each subscriber gets that one event at once and then the real changes.
            BehaviorSubject<EventPattern<PropertyChangedEventArgs>> behaviorSubject = 
                new BehaviorSubject<EventPattern<PropertyChangedEventArgs>>(new EventPattern<PropertyChangedEventArgs>(source, new PropertyChangedEventArgs(propertyName)));
            
            return Observable.Merge(behaviorSubject, PropertyChangedObservable(source, propertyName));
        }

        public static IObservable<EventPattern<NotifyCollectionChangedEventArgs>> CollectionChangedObservable<T>(this ObservableCollection<T> source)
        {
            return Observable
                .FromEventPattern<NotifyCollectionChangedEventHandler, NotifyCollectionChangedEventArgs>(
                    h => source.CollectionChanged += h,
                    h => source.CollectionChanged -= h
                );
        }

        public static IObservable<Unit> Unit<TSource>(this IObservable<TSource> observable)
        {
            // Maps every value to Unit, keeping only the timing.
            return Observable.Select(observable, (TSource x) => new Unit());
        }

        public static IObservable<IEnumerable<TSource>> TriggeredBuffer<TSource>(this IObservable<TSource> observable, TimeSpan bufferDuration)
        {
            // Scan keeps the start time of the current burst and starts a new one when more than
            // bufferDuration has passed since the last start. DistinctUntilChanged emits once per
            // burst, and Delay turns that into a boundary bufferDuration later. Example with 1 s:
            // values at 0, 0.3 and 0.8 s share one start, and the buffer closes at 1 s holding all
            // three. A value at 1.5 s starts a burst closing at 2.5 s. Times come from
            // DateTimeOffset.Now, not from a scheduler.
            IObservable<IList<TSource>> Predicate(IObservable<TSource> _source) =>
                Observable.Buffer(_source, Observable.Delay(Observable.DistinctUntilChanged(Observable.Scan(_source, DateTimeOffset.MinValue, (DateTimeOffset lastValueTime, TSource _) => DateTimeOffset.Now - lastValueTime > bufferDuration ? DateTimeOffset.Now : lastValueTime)), bufferDuration));
            // Publish shares one source subscription between the buffered values and the boundary
            // chain.
            return observable.Publish(Predicate);
        }

        internal sealed class ThrottleFirstObservable<T> : IObservable<T> {
            private readonly IObservable<T> source;
            private readonly IScheduler timeSource;
            private readonly TimeSpan timespan;

            internal ThrottleFirstObservable(IObservable<T> source, IScheduler timeSource, TimeSpan timespan) {
                this.source = source;
                this.timeSource = timeSource;
                this.timespan = timespan;
            }

            /// <summary>
            /// Each subscriber gets its own observer and thus its own throttle state. The source
            /// subscription is handed to that observer and also returned.
            /// </summary>
            public IDisposable Subscribe(IObserver<T> observer) {
                var parent = new ThrottleFirstObserver(observer, timeSource, timespan);
                var d = source.Subscribe(parent);
                parent.OnSubscribe(d);
                return d;
            }

            sealed class ThrottleFirstObserver : IDisposable, IObserver<T> {
                private readonly IObserver<T> downstream;
                private readonly IScheduler timeSource;
                private readonly TimeSpan timespan;

                /// <summary>
                /// Holds the source subscription. Dispose replaces it with this object as a marker.
                /// </summary>
                IDisposable upstream;
                bool once;
                /// <summary>
                /// Unix time in milliseconds before which later values are dropped.
                /// </summary>
                double due;

                internal ThrottleFirstObserver(IObserver<T> downstream, IScheduler timeSource, TimeSpan timespan) {
                    this.downstream = downstream;
                    this.timeSource = timeSource;
                    this.timespan = timespan;
                }

                public void OnSubscribe(IDisposable d) {
                    // Stores d only when nothing is stored. If Dispose already left its marker,
                    // the arriving subscription is disposed at once.
                    if (Interlocked.CompareExchange(ref upstream, d, null) != null) {
                        d.Dispose();
                    }
                }

                public void Dispose()
                {
                    // The marker stays stored, so later calls neither dispose twice nor accept a
                    // new upstream.
                    IDisposable d = Interlocked.Exchange(ref upstream, this);
                    if (d != null && d != this)
                    {
                        d.Dispose();
                    }
                }

                public void OnCompleted() {
                    downstream.OnCompleted();
                }

                public void OnError(Exception error) {
                    downstream.OnError(error);
                }

                public void OnNext(T value) {
                    // Time comes from the given scheduler, so a virtual-time scheduler controls
                    // the throttle.
                    var now = timeSource.Now.ToUnixTimeMilliseconds();
                    // The first value passes whatever the time.
                    if (!once) {
                        once = true;
                        due = now + timespan.TotalMilliseconds;
                        downstream.OnNext(value);
                    }
                    else if (now >= due) {
                        due = now + timespan.TotalMilliseconds;
                        downstream.OnNext(value);
                    }
                }
            }
        }
    }
}
