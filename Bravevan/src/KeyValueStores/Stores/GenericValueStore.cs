/*
 * Typed key-value store over Akavache's user-account cache. Subclasses supply the byte conversion,
 * and every operation returns a Task converted from Akavache's observables.
 */
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading.Tasks;
using Akavache;

namespace Bravevan.KeyValueStores.Stores
{
    public abstract class GenericValueStore<TValue> 
    {
        protected abstract TValue Deserialize(byte[] bytes);
        protected abstract byte[] Serialize(TValue value);

        /// <summary>
        /// BlobCache.UserAccount is read when the store is constructed, so Akavache's
        /// ApplicationName has to be set before that, as KeyValueStoresModule.Load does.
        /// </summary>
        private readonly IBlobCache Store = BlobCache.UserAccount;

        /// <summary>
        /// Akavache's Get signals KeyNotFoundException for a missing key, which ToTask turns into a
        /// faulted task.
        /// </summary>
        public Task<TValue> this[string key] => Store.Get(key).Select(bytes => Deserialize(bytes)).ToTask();
        public Task<TValue> Get(string key) => this[key];
        
        public Task<IEnumerable<string>> Keys => Store.GetAllKeys().ToTask();

        public async Task Set(string key, TValue value)
        {
            await Store.Insert(key, Serialize(value));
        }

        public async Task Remove(string key)
        {
            await Store.Invalidate(key);
        }

        public async Task Clear()
        {
            await Store.InvalidateAll();
        }
    }
}
