using System;
using ReactiveX.RxJava3.Functions;

namespace Bravevan.Xamarin.RenridorSdk.Droid
{
    /// <summary>
    /// Wraps a .NET action as an RxJava action, such as the completion callback of a subscribe call.
    /// </summary>
    public class RxAction : Java.Lang.Object, IAction
    {
        readonly Action Callback;

        public RxAction(Action action)
        {
            Callback = action;
        }

        public void Run()
        {
            Callback?.Invoke();
        }
    }
}
