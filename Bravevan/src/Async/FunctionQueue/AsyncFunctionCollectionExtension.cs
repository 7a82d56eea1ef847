/*
 * Fluent builders that append steps to an AsyncFunctionCollection and return the same collection
 * for chaining. Serial and Parallel call their fill callback immediately, at build time. Each then
 * wraps the filled inner collection in one step that later runs its functions in order, or all at
 * once, with the same token and context.
 */
namespace Bravevan.Async.FunctionQueue
{
    using System;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using static System.Threading.Tasks.Task;


    public static class AsyncFunctionCollectionExtension
    {
        public static CollectionType Throw<CollectionType>(this CollectionType collection, Exception error) where CollectionType : AsyncFunctionCollection
        {
            // The exception instance is captured now and thrown each time the step runs, not when
            // the step is added.
            collection.Add(new AsyncFunction(
                (ct, context) => throw error
            ));

            return collection;
        }

        public static CollectionType Execute<CollectionType>(this CollectionType collection, AsyncFunction func) where CollectionType : AsyncFunctionCollection
        {
            collection.Add(func);
            return collection;
        }

        public static CollectionType Execute<CollectionType>(this CollectionType collection, Func<CancellationToken, Task> asyncFunc) where CollectionType : AsyncFunctionCollection
        {
            collection.Add(asyncFunc);
            return collection;
        }

        public static CollectionType Execute<CollectionType>(this CollectionType collection, Action<CancellationToken> func) where CollectionType : AsyncFunctionCollection
        {
            collection.Add(func);
            return collection;
        }

        public static CollectionType Serial<CollectionType>(this CollectionType collection, Action<AsyncFunctionCollection> fillCollection) where CollectionType : AsyncFunctionCollection
        {
            var functionsToExecute = new AsyncFunctionCollection();
            fillCollection(functionsToExecute);

            collection.Add(new AsyncFunction(
                async (CancellationToken ct, ExecutionContext context) =>
                {
                    // Cancellation is checked before each inner function, so a cancelled token
                    // stops the sequence before the next function starts.
                    foreach (var asyncFunc in functionsToExecute)
                    {
                        ct.ThrowIfCancellationRequested();
                        await asyncFunc(ct, context);
                    }
                }
            ));

            return collection;
        }

        public static CollectionType Parallel<CollectionType>(this CollectionType collection, Action<AsyncFunctionCollection> fillCollection) where CollectionType : AsyncFunctionCollection
        {
            var parallelFunctions = new AsyncFunctionCollection();
            fillCollection(parallelFunctions);

            // Every inner function is started, in collection order, before any is awaited. WhenAll
            // completes once all of them finish, and only then rethrows a failure.
            collection.Add(new AsyncFunction(
                async (CancellationToken ct, ExecutionContext context) => await WhenAll(parallelFunctions.Select(async (asyncFunc) => await asyncFunc(ct, context)))
            ));

            return collection;
        }
    }
}
