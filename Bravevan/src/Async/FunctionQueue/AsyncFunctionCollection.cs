/*
 * Wraps a private List of AsyncFunction delegates behind ICollection, keeping insertion order so
 * the queue subclass can read items by index. The Add overloads adapt token-only async functions
 * and synchronous actions into the AsyncFunction shape. After adaptation, every stored item takes
 * a token and a context and returns a Task.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Bravevan.Async.FunctionQueue
{
    public class AsyncFunctionCollection : ICollection<AsyncFunction>
    {
        readonly List<AsyncFunction> _functionList = new List<AsyncFunction>();

        public int Count => _functionList.Count;

        public bool IsReadOnly => false;

        public AsyncFunction this[int key] => _functionList[key];

        public void Add(AsyncFunction asyncFunc)
        {
            if (asyncFunc is null)
                throw new ArgumentNullException(nameof(asyncFunc));

            _functionList.Add(asyncFunc);
        }

        public void Add(Func<CancellationToken, Task> asyncFunc)
        {
            if (asyncFunc is null)
                throw new ArgumentNullException(nameof(asyncFunc));

            // The wrapper drops the context argument. Callers never see the wrapper, so Remove
            // cannot later find it from the delegate they passed in.
            Add(async (ct, context) =>
            {
                await asyncFunc.Invoke(ct);
            });
        }

        public void Add(Action<CancellationToken> func)
        {
            if (func is null)
                throw new ArgumentNullException(nameof(func));

            // This lambda is not async, so an exception from func escapes the call itself rather
            // than coming back as a faulted Task.
            Add((ct, context) =>
            {
                func.Invoke(ct);
                return Task.CompletedTask;
            });
        }

        public void Clear()
        {
            _functionList.Clear();
        }

        /// <summary>
        /// Throws for every item, so any membership check through Contains fails here; look items
        /// up by enumerating instead.
        /// </summary>
        public bool Contains(AsyncFunction item) => throw new InvalidOperationException("This method is not valid for this type of collection.");

        public void CopyTo(AsyncFunction[] array, int arrayIndex)
        {
            _functionList.CopyTo(array, arrayIndex);
        }

        public IEnumerator<AsyncFunction> GetEnumerator()
        {
            return _functionList.GetEnumerator();
        }

        public bool Remove(AsyncFunction item)
        {
            return _functionList.Remove(item);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _functionList.GetEnumerator();
        }
    }
}
