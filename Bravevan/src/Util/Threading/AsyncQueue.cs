using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;

namespace Bravevan.Util.Threading
{
    /// <summary>
    /// Unbounded producer/consumer queue: Take waits until an item is added.
    /// </summary>
    public class AsyncQueue<T>
    {
        private readonly Channel<T> Items = Channel.CreateUnbounded<T>();

        public void Add(T item) => Items.Writer.TryWrite(item);

        public Task<T> Take(CancellationToken ct) => Items.Reader.ReadAsync(ct).AsTask();
    }
}
