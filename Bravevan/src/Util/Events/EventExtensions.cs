/*
 * Awaits one raise of an event found by reflection. The two public methods differ only in the
 * delegate type they expect and in how they hand arguments to the predicate. Both go to
 * EventToTask, which compiles a handler of the event's exact delegate type, attaches it, and waits
 * for a matching raise or for cancellation.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;

namespace Bravevan.Util.Events
{
    /// <summary>
    /// Turns the next raise of an event, found by name, into a task. The handler is removed once
    /// the task ends, by a matching raise or by cancellation.
    /// </summary>
    public static class EventExtensions
    {
        /// <summary>
        /// Private events are found too; static ones are not.
        /// </summary>
        private const BindingFlags EventFlags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static async Task<T> ActionEventToTask<T>(this object source, string eventName, Func<T, bool> predicate = null, CancellationToken ct = default)
        {
            var arguments = await source.EventToTask(eventName, typeof(Action<T>),
                args => predicate == null || predicate((T)args[0]), ct);
            return (T)arguments[0];
        }

        /// <summary>
        /// The predicate and the result get the event's arguments as an array.
        /// </summary>
        public static Task<object[]> DelegateEventToTask<TDelegate>(this object source, string eventName, Func<object[], bool> predicate = null, CancellationToken ct = default)
            where TDelegate : Delegate
            => source.EventToTask(eventName, typeof(TDelegate), args => predicate == null || predicate(args), ct);

        private static async Task<object[]> EventToTask(this object source, string eventName, Type delegateType, Func<object[], bool> predicate, CancellationToken ct)
        {
            var eventInfo = source.GetType().GetEvent(eventName, EventFlags);
            // Continuations run asynchronously, so the awaiting code does not run inside the
            // raiser's call.
            var tcs = new TaskCompletionSource<object[]>(TaskCreationOptions.RunContinuationsAsynchronously);
            Action<object[]> onRaised = args =>
            {
                // Raises that fail the predicate are ignored, and TrySetResult makes any raise
                // after the first match harmless.
                if (predicate(args)) tcs.TrySetResult(args);
            };

            var parameters = delegateType.GetMethod("Invoke").GetParameters()
                .Select(parameter => Expression.Parameter(parameter.ParameterType)).ToArray();
            var argumentsArray = Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))));
            // For Action<int, string> this compiles (a, b) => onRaised(new object[] { a, b }),
            // boxing each argument.
            var handler = Expression.Lambda(delegateType, Expression.Invoke(Expression.Constant(onRaised), argumentsArray), parameters).Compile();

            eventInfo.AddMethod.Invoke(source, new object[] { handler });
            try
            {
                // An already cancelled token cancels the task at once.
                using (ct.Register(() => tcs.TrySetCanceled(ct)))
                    return await tcs.Task;
            }
            finally
            {
                // Runs on success, cancellation and failure alike, so the handler does not stay
                // attached.
                eventInfo.RemoveMethod.Invoke(source, new object[] { handler });
            }
        }
    }
}
