/*
 * Wraps a body-less, string-based request so its results are saved to a key-value store and served
 * from there when the network is down or the call fails. Create returns a request that shares the
 * original's URI, body and response settings but is routed through Execute. Execute runs the
 * original request, stores the serialized response under a key built from the generated URI, and
 * returns it. On failure, GetCachedValueOrThrow deserializes the stored text or rethrows the
 * original error.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Bravevan.RestApiClients.Requests;
using Bravevan.DependencyInjection;
using Bravevan.KeyValueStores.Stores;
using Bravevan.Logging;
using Bravevan.Network.Connectivity;
using Bravevan.Network.Http;
using Bravevan.Serialization;
using Bravevan.Types;
using HttpRequestError = Bravevan.Network.Http.HttpRequestError;

namespace Bravevan.RestApiClients.Cache
{
    public class OfflineCache<ParamsType, ResponseType>
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        private Request<ParamsType, None, ResponseType, string> Request {get;}
        private ISerialize<ResponseType, string> ResponseSerializer {get;}
        private StringValueStore StringValueStore => Injector.Get<StringValueStore>();
        private ConnectivityAdapter ConnectivityAdapter => Injector.Get<ConnectivityAdapter>();
        
        /// <summary>
        /// The given serializer writes the text that Request.Response.Deserializer later reads
        /// back, so the two must round-trip the same format.
        /// </summary>
        public OfflineCache(Request<ParamsType, None, ResponseType, string> request, ISerialize<ResponseType, string> responseSerializer)
        {
            Request = request;
            ResponseSerializer = responseSerializer;
        }
        public Request<ParamsType, None, ResponseType, string> Create()
        {
            return new Request<ParamsType, None, ResponseType, string>(Request.UriParams, Request.Body, Request.Response, 
                (request, uri, body) => Execute(uri));
        }

        private async Task<ResponseType> Execute(ParamsType uriParams)
        {
            // When offline, the network is not tried at all: the stored copy is returned, or
            // NoNetworkError is thrown.
            if(!ConnectivityAdapter.IsNetworkConnected)
            {
                return await GetCachedValueOrThrow(uriParams, new NoNetworkError());
            }

            try
            {
                var response = await Request.Execute(uriParams);
                // A failure while storing falls into the general catch below, so the stored copy,
                // if any, is returned in place of the fresh response.
                await CacheValue(uriParams, response);
                return response;
            }
            catch (TaskCanceledException taskCanceledError)
            {
                return await GetCachedValueOrThrow(uriParams, taskCanceledError);
            }
            catch (OperationCanceledException operationCanceled)
            {
                return await GetCachedValueOrThrow(uriParams, operationCanceled);
            }
            catch (RequestTimeoutError requestTimeoutError)
            {
                return await GetCachedValueOrThrow(uriParams, requestTimeoutError);
            }
            catch (HttpRequestError httpRequestError)
            {
                // An HttpRequestError means the server replied with an error status, so it skips
                // the stored copy and reaches the caller.
                throw httpRequestError;
            }
            catch(Exception error)
            {
                return await GetCachedValueOrThrow(uriParams, error);
            }
        }

        private async Task CacheValue(ParamsType uriParams, ResponseType response)
        {
            var uri = Request.UriParams.GenerateUri(uriParams);
            // The key is the prefix joined directly to the generated URI. For example, "/items/7"
            // gives "Http.Offline.Cache/items/7".
            await StringValueStore.Set($"Http.Offline.Cache{uri}",
                ResponseSerializer.Serialize(response));
        }

        private async Task<ResponseType> GetCachedValueOrThrow(ParamsType uriParams, Exception error)
        {
            var uri = Request.UriParams.GenerateUri(uriParams);
            string cachedResponseString = null;
            try
            {
                cachedResponseString = await StringValueStore.Get($"Http.Offline.Cache{uri}");
            }
            catch (KeyNotFoundException)
            {
            }
            // A KeyNotFoundException and a stored null both end up here as a miss, which rethrows
            // the error that triggered the fallback.
            if(cachedResponseString != null)
            {
                Logger.Trace($"Retrieved cached value for \n\t {uri}\n\n{cachedResponseString}");
                var cachedResponse = Request.Response.Deserializer.Deserialize(cachedResponseString);
                return cachedResponse;
            }
            Logger.Trace($"No cached value for \n\t {uri}");
            throw error;
        }
    }
}
