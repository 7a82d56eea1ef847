/*
 * Builds Request objects for JSON GET, JSON POST and DELETE calls. Each one pairs a URI generator,
 * a body and response (de)serializers with an async delegate that runs the call. Every delegate
 * joins ServerConfigs.Host with the generated path, sends through IHttpClient inside TryRequest,
 * then deserializes the returned text. TryRequest is the shared gate: it checks connectivity,
 * accepts only status 200, and turns failures into HttpRequestError or RequestTimeoutError.
 */
using Bravevan.Configurations;
using Bravevan.Network.Connectivity;
using Bravevan.Network.Http;
using Bravevan.RestApiClients.Requests;
using Bravevan.DependencyInjection;
using Bravevan.Serialization;
using Bravevan.Serialization.Json;
using Bravevan.Types;
using Bravevan.Logging;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using HttpRequestError = Bravevan.Network.Http.HttpRequestError;

namespace Bravevan.RestApiClients.ApiClientFactories
{
    public class ApiRequestFactory
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass("http");
        /// <summary>
        /// These properties call Injector.Get on every access, so the client, host settings and
        /// connectivity service are looked up each time a request runs, not when it is built.
        /// </summary>
        private IHttpClient HttpClient => Injector.Get<IHttpClient>();
        private ServerConfigs ServerConfigs => Injector.Get<ServerConfigs>();
        private ConnectivityAdapter ConnectivityAdapter => Injector.Get<ConnectivityAdapter>();

        #region GetJson
        public Request<None, None, ResponseType, string> GetJson<ResponseType>(string route, 
            IDeserialize<string, ResponseType> deserializer = null,
            CancellationToken? ct = null)
        {
            // A null token becomes CancellationToken.None, and the lambda captures it, so every
            // run of the returned request uses the token given here rather than one per call.
            var _ct = ct ?? CancellationToken.None;
            // Without a deserializer, the response text is read as JSON into ResponseType.
            deserializer = deserializer ?? new BasicJsonDeserializer<ResponseType>();
            return new Request<None, None, ResponseType, string>(
                UriParams.StaticRoute(route), 
                new Body<None>(), 
                new Response<ResponseType, string>
                {
                    Deserializer = deserializer,
                },
                async (request, uriParams, body) => {
                    // The host is prepended by plain string concatenation, so the generated path
                    // must supply its own separator between host and route.
                    var url = ServerConfigs.Host + request.UriParams.GenerateUri(uriParams);
                    // An empty header dictionary is sent, and TryRequest only returns text for a
                    // 200 reply, so Deserialize only ever sees successful bodies.
                    var responseJson = await TryRequest<ResponseType>(() => HttpClient.Get(url, new Dictionary<string, string>(), _ct), _ct);
                    var response = request.Response.Deserializer.Deserialize(responseJson);
                    return response;
                });
        }
        #endregion

        #region GetJson { GenerateUriFn, UriParams }
        /// <summary>
        /// Works like the route-based GetJson, except the path is built at each execution by
        /// passing that run's parameters to generateUri.
        /// </summary>
        public Request<UriParamsType, None, ResponseType, string> GetJson<ResponseType, UriParamsType>(
            GenerateUriFromParamsFn<UriParamsType> generateUri, 
            IDeserialize<string, ResponseType> deserializer = null,
            CancellationToken? ct = null)
        {
            var _ct = ct ?? CancellationToken.None;
            deserializer = deserializer ?? new BasicJsonDeserializer<ResponseType>();
            return new Request<UriParamsType, None, ResponseType, string>(
                new UriParams<UriParamsType> { GenerateUri = generateUri },
                new Body<None>(), 
                new Response<ResponseType, string>
                {
                    Deserializer = deserializer
                },
                async (request, uriParams, body) => {
                    var url = ServerConfigs.Host + request.UriParams.GenerateUri(uriParams);
                    var responseJson = await TryRequest<ResponseType>(() => HttpClient.Get(url, new Dictionary<string, string>(), _ct), _ct);
                    var response = request.Response.Deserializer.Deserialize(responseJson);
                    return response;
                });
        }
        #endregion
        
        #region PostJson
        /// <summary>
        /// When no serializer or deserializer is given, both directions fall back to the basic JSON
        /// implementations.
        /// </summary>
        public Request<None, BodyType, ResponseType, string> PostJson<BodyType, ResponseType>(string route, 
            ISerialize<BodyType, string> bodySerializer = null,
            IDeserialize<string, ResponseType> responseDeserializer = null,
            CancellationToken? ct = null)
        {
            var _ct = ct ?? CancellationToken.None;
            bodySerializer = bodySerializer ?? new BasicJsonSerializer<BodyType>();
            responseDeserializer = responseDeserializer ?? new BasicJsonDeserializer<ResponseType>();
            return new Request<None, BodyType, ResponseType, string>(
                UriParams.StaticRoute(route), 
                new Body<BodyType>
                {
                    Serializer = bodySerializer
                },
                new Response<ResponseType, string>
                {
                    Deserializer = responseDeserializer 
                },
                async (request, uriParams, body) => {
                    var url = ServerConfigs.Host + request.UriParams.GenerateUri(uriParams);
                    // The body is serialized at execution time from the value passed to that run,
                    // and the resulting text is what HttpClient.Post sends.
                    var responseJson = await TryRequest<ResponseType>(() => HttpClient.Post(url, request.Body.Serializer.Serialize(body), new Dictionary<string, string>(), _ct), _ct);
                    var response = request.Response.Deserializer.Deserialize(responseJson);
                    return response;
                });
        }
        #endregion
        
        #region Delete { () => None }
        /// <summary>
        /// Builds a parameterized DELETE whose result carries no value; the delegate resolves to
        /// null once the server replies 200.
        /// </summary>
        public Request<UriParamsType, None, None, None> Delete<UriParamsType>(
            GenerateUriFromParamsFn<UriParamsType> generateUri, 
            CancellationToken? ct = null)
        {
            var _ct = ct ?? CancellationToken.None;
            return new Request<UriParamsType, None, None, None>(
                new UriParams<UriParamsType> { GenerateUri = generateUri },
                Body.None, 
                Response.None,
                async (request, uriParams, body) => {
                    var url = ServerConfigs.Host + request.UriParams.GenerateUri(uriParams);
                    // Passing None as ResponseType makes TryRequest skip reading the reply body.
                    await TryRequest<None>(() => HttpClient.Delete(url, new Dictionary<string, string>(), _ct), _ct);
                    return null;
                });
        }
        #endregion
        
        /// <summary>
        /// An error body that is not JSON is kept as raw text.
        /// </summary>
        internal static object DeserializeError(string errorJson)
        {
            try { return Serializer.DeserializeJson<object>(errorJson); }
            catch (Exception) { return errorJson; }
        }

        /// <summary>
        /// ResponseType is used only to decide whether the body is read. The method returns raw
        /// text or null, or it throws.
        /// </summary>
        private async Task<string> TryRequest<ResponseType>(Func<Task<HttpResponseMessage>> doRequest, CancellationToken ct)
        {
            // This check runs before the try, so a no-network exception from it reaches the caller
            // directly and does not pass through the catches below.
            ConnectivityAdapter.ThrowIfNoNetwork();
            
            try
            {
                // doRequest is invoked inside the try, so an exception thrown while starting the
                // call is handled the same way as one from the awaited task.
                var request = doRequest();
                var response = await request;
                
                // Only 200 counts as success. Any other status, including other 2xx codes such as
                // 201 or 204, goes to the error path below.
                if (response.StatusCode == System.Net.HttpStatusCode.OK)
                {
                    // For a None response the body is never read, and null stands for success.
                    if(typeof(ResponseType) == typeof(None)) { return null; }
                    var json = await response.Content.ReadAsStringAsync();
                    return json;
                }
                
                var errorJson = await response.Content.ReadAsStringAsync();
                // The error body is parsed as JSON, or kept as raw text when it is not JSON, and
                // attached, along with the status code, to the thrown HttpRequestError.
                var responseError = DeserializeError(errorJson);
                
                throw new HttpRequestError(response.StatusCode, responseError);
            }
            catch (TaskCanceledException taskCancelledError)
            {
                // This catch comes before the one for its base type, OperationCanceledException.
                // If the caller's token was cancelled, the exception is rethrown as a
                // cancellation. Otherwise it is treated as an HTTP timeout and wrapped in
                // RequestTimeoutError.
                if (ct.IsCancellationRequested) throw taskCancelledError;
                throw new RequestTimeoutError(taskCancelledError);
            }
            catch (OperationCanceledException opCancelledError)
            {
                // Any other cancellation becomes a timeout, whether or not ct was cancelled.
                throw new RequestTimeoutError(opCancelledError);
            }
            catch(HttpRequestError httpRequestError)
            {
                throw httpRequestError;
            }
            catch(Exception error)
            {
                throw error;
            }
        }
    }
}
