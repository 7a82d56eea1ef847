/*
 * Lets a .NET action serve as an RxJava consumer: Accept casts each item to T and runs the action.
 */
using System;
using Android.Runtime;
using Java.Lang;
using ReactiveX.RxJava3.Functions;

namespace Bravevan.Xamarin.RenridorSdk.Droid
{
    public class RxConsumer<T> : Java.Lang.Object, IConsumer where T : class, IJavaObject
    {
        readonly Action<T> Callback;

        public RxConsumer(Action<T> action)
        {
            Callback = action;
        }

        public void Accept(Java.Lang.Object p0)
        {
            try
            {
                // A null action skips the cast too; exceptions from the cast or the action stop
                // here.
                Callback?.Invoke(p0.JavaCast<T>());
            }
            catch (global::System.Exception)
            {
            }
        }
    }
}
