/*
 * Keeps cached text and bytes per URL in two injected key-value stores. It also tracks, per route
 * path, whether caching is registered and enabled. Reads turn a missing key into null instead of
 * an exception, and writes and clears go straight to the stores. The route flags live only in an
 * in-memory dictionary, so each ApiCache instance starts with none.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Bravevan.DependencyInjection;
using Bravevan.KeyValueStores.Stores;
using Bravevan.Network.Connectivity;
using Bravevan.Network.Http;
using Bravevan.RestApiClients.Requests;
using Bravevan.Serialization;
using Bravevan.Types;
using Bravevan.Logging;
using Bravevan.Serialization.Json;
using Bravevan.Util;
using Newtonsoft.Json;
namespace Bravevan.RestApiClients.Cache
{
    [Obsolete("Use new request and cache system. See ApiRequestFactory.")]
    public class ApiCache
    {
        private StringValueStore StringValueStore => Injector.Get<StringValueStore>();
        private BytesValueStore BytesValueStore => Injector.Get<BytesValueStore>();
        /// <summary>
        /// Maps a route path to its flags. IsEnabled reads this dictionary directly and treats an
        /// absent path as disabled.
        /// </summary>
        private readonly Dictionary<string, RouteCacheInfo> CacheInfoRegistry = new Dictionary<string, RouteCacheInfo>();
        
        internal async Task<string> Get(string url)
        {
            try
            {
                // The store's indexer is awaited, and a KeyNotFoundException from it means a cache
                // miss, reported as null.
                return await StringValueStore[url];
            }
            catch (KeyNotFoundException)
            {
                return null;
            }
        }
        internal async Task<byte[]> Download(string url)
        {
            try
            {
                // Uses the same miss rule as Get, applied to the byte store.
                return await BytesValueStore[url];
            }
            catch (KeyNotFoundException)
            {
                return null;
            }
        }

        internal Task Put(string url, string valueToCache)
        {
            return StringValueStore.Set(url, valueToCache);
        }
        internal Task Put(string url, byte[] valueToCache)
        {
            return BytesValueStore.Set(url, valueToCache);
        }
        public async Task Clear()
        {
            // The stores are cleared one after the other, string store first.
            await StringValueStore.Clear();
            await BytesValueStore.Clear();
        }
        public void RegisterRoute(string routePath)
        {
            // Registration and enabling are separate flags. A fresh entry starts enabled, so only
            // DisableRoute turns a registered route off.
            var routeCacheInfo = CacheInfoRegistry.GetOrDefault(routePath, () => new RouteCacheInfo());
            routeCacheInfo.IsRegistered = true;
        }
        
        public void EnableRoute(string routePath)
        {
            var routeCacheInfo = CacheInfoRegistry.GetOrDefault(routePath, () => new RouteCacheInfo());
            routeCacheInfo.IsEnabled = true;
        }
        
        public void DisableRoute(string routePath)
        {
            var routeCacheInfo = CacheInfoRegistry.GetOrDefault(routePath, () => new RouteCacheInfo());
            routeCacheInfo.IsEnabled = false;
        }
        
        internal bool IsEnabled(string routePath)
        {
            if (CacheInfoRegistry.ContainsKey(routePath))
            {
                var routeCacheInfo = CacheInfoRegistry[routePath];
                // Both flags must be true, so calling EnableRoute on a path that was never
                // registered still yields false.
                return routeCacheInfo.IsRegistered && routeCacheInfo.IsEnabled;
            }

            return false;
        }
        
        /// <summary>
        /// The defaults are enabled but not registered, so a route must be registered before
        /// IsEnabled can report true for it.
        /// </summary>
        class RouteCacheInfo
        {
            public bool IsEnabled = true;
            public bool IsRegistered = false;
        }
    }
}
