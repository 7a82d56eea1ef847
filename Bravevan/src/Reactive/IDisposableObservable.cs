using System;

namespace Bravevan.Reactive
{
    /// <summary>
    /// A stream whose disposal ends what feeds it.
    /// </summary>
    public interface IDisposableObservable<out T> : IObservable<T>, IDisposable
    {
    }
}
