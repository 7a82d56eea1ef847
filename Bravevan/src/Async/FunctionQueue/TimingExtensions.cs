/*
 * Timing steps for AsyncFunctionCollection: awaiting an existing task, delaying, and delaying
 * before running a group of functions that is filled at build time.
 */
using System;
using System.Threading.Tasks;

using Bravevan.Util.DatesAndTime;

namespace Bravevan.Async.FunctionQueue
{
    public static class TimingExtensions
    {
        /// <summary>
        /// The caller creates the task before the step exists, and the step's token is ignored.
        /// Awaiting it again on later runs returns its stored result or rethrows its stored
        /// failure.
        /// </summary>
        public static CollectionType WaitFor<CollectionType>(this CollectionType collection, Task task) where CollectionType : AsyncFunctionCollection
        {
            collection.Add(new AsyncFunction(
                async (ct, context) => await task
            ));

            return collection;
        }


        public static CollectionType Wait<CollectionType>(this CollectionType collection, TimeSpan timeSpan) where CollectionType : AsyncFunctionCollection
        {
            // Task.Delay honours the token, so cancellation ends the wait with a
            // TaskCanceledException.
            collection.Add(new AsyncFunction(
                async (ct, context) => await Task.Delay(timeSpan, ct)
            ));

            return collection;
        }

        public static CollectionType Wait<CollectionType>(this CollectionType collection, double duration, TimeUnits timeUnit) where CollectionType : AsyncFunctionCollection
        {
            return Wait(collection, duration.FromUnits(timeUnit));
        }


        public static CollectionType Offset<CollectionType>(this CollectionType collection, TimeSpan timeSpan, Action<AsyncFunctionCollection> fillCollection) where CollectionType : AsyncFunctionCollection
        {
            var offsettedFunctions = new AsyncFunctionCollection();
            fillCollection(offsettedFunctions);

            collection.Add(new AsyncFunction(
                async (ct, context) =>
                {
                    // The delay happens once before the group. The group's functions then run one
                    // after another, with no cancellation check between them.
                    await Task.Delay(timeSpan, ct);
                    foreach (var asyncFunc in offsettedFunctions)
                        await asyncFunc(ct, context);
                }
            ));

            return collection;
        }

        public static CollectionType Offset<CollectionType>(this CollectionType collection, double duration, TimeUnits timeUnit, Action<AsyncFunctionCollection> fillCollection) where CollectionType : AsyncFunctionCollection
        {
            return Offset(collection, duration.FromUnits(timeUnit), fillCollection);
        }
    }
}
