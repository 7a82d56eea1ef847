using System;
using Android.Runtime;
using ReactiveX.RxJava3.Functions;

namespace Bravevan.Xamarin.RenridorSdk.Droid
{
    /// <summary>
    /// Holds a .NET function meant to serve as an RxJava mapping function.
    /// </summary>
    public class RxFunction<T> : Java.Lang.Object, IFunction
    {
        readonly Func<T, Java.Lang.Object> Callback;

        public RxFunction(Func<T, Java.Lang.Object> function)
        {
            Callback = function;
        }

        public Java.Lang.Object Apply(Java.Lang.Object p0) => throw new NotImplementedException("TEMPORARY: branch renridor writes Apply");
    }
}
