using System;
using Android.Runtime;
using ReactiveX.RxJava3.Functions;

namespace Bravevan.Xamarin.RenridorSdk.Droid
{
    /// <summary>
    /// Wraps a .NET function as an RxJava mapping function.
    /// </summary>
    public class RxFunction<T> : Java.Lang.Object, IFunction where T : class, IJavaObject
    {
        readonly Func<T, Java.Lang.Object> Callback;

        public RxFunction(Func<T, Java.Lang.Object> function)
        {
            Callback = function;
        }

        public Java.Lang.Object Apply(Java.Lang.Object p0) => Callback(p0.JavaCast<T>());
    }
}
