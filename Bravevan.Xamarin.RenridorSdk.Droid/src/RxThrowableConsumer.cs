/*
 * Specializes the consumer for RxJava error signals, and ForwardTo turns such a signal into a
 * faulted TaskCompletionSource.
 */
using System;
using System.Threading.Tasks;
using Android.Runtime;

namespace Bravevan.Xamarin.RenridorSdk.Droid
{
    public class RxThrowableConsumer : RxConsumer<Java.Lang.Throwable>
    {
        public RxThrowableConsumer(Action<Java.Lang.Throwable> action)
            : base(action)
        {
        }

        public static RxThrowableConsumer ForwardTo<T>(TaskCompletionSource<T> taskCompletionSource)
        {
            // TrySetException ignores a task that is already completed, so a late or second error
            // does not throw.
            return new RxThrowableConsumer(
                throwable => { taskCompletionSource.TrySetException(Java.Lang.Throwable.ToException(throwable)); });
        }
    }
}
