/*
 * Pairs a live request task with an optional, previously cached value, so a caller can use the
 * cached result while awaiting the fresh one.
 */
using System.Threading.Tasks;

namespace Bravevan.RestApiClients.Cache
{
    public class CachedResponse<ResponseType>
    {
        /// <summary>
        /// Distinguishes "no cached value" from a cached default value such as null or zero.
        /// </summary>
        public bool HasCachedValue { get; }
        public ResponseType CachedValue { get; }
        public Task<ResponseType> LiveValueTask { get; }
        
        public CachedResponse(Task<ResponseType> liveValueTask)
        {
            HasCachedValue = false;
            LiveValueTask = liveValueTask; 
        }
        
        public CachedResponse(ResponseType cachedValue, Task<ResponseType> liveValueTask)
        {
            HasCachedValue = true;
            CachedValue = cachedValue;
            LiveValueTask = liveValueTask; 
        }
    }
}
