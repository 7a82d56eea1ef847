using System;
using System.Threading.Tasks;

namespace Bravevan.Xamarin.Managers
{
    /// <summary>
    /// Subscriptions whose handlers, and the observable's own error, go through the app manager's
    /// ExecuteSafely, so a failing handler is reported instead of breaking the stream's source.
    /// </summary>
    public static class SafeSubscriptions
    {
        public static IDisposable SubscribeSafely<T>(this IObservable<T> source, Action<T> onNext)
            => source.Subscribe(value => BaseAppManager.Current.ExecuteSafely(() => onNext(value)), OnError);

        public static IDisposable SubscribeSafely<T>(this IObservable<T> source, Func<T, Task> onNext)
            => source.Subscribe(value => _ = BaseAppManager.Current.ExecuteSafely(() => onNext(value)), OnError);

        public static IDisposable SubscribeSafely<T>(this IObservable<T> source, Action onNext)
            => source.SubscribeSafely<T>(_ => onNext());

        public static IDisposable SubscribeSafely<T>(this IObservable<T> source, Func<Task> onNext)
            => source.SubscribeSafely<T>(_ => onNext());

        private static void OnError(Exception error) => BaseAppManager.Current.HandleError(error);
    }
}
