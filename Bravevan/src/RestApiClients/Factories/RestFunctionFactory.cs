/*
 * Builds reusable asynchronous request functions for REST routes. Each factory method parses a
 * route path once and prepares URL and header builders for it. It then returns a delegate that, on
 * every call, fills in parameter values and sends a DELETE, GET or POST (including file download
 * and upload) to ServerConfigs.Host plus the built URL. A 200 reply is turned into entities, plain
 * value arrays, bytes or nothing, while any other status becomes an HttpRequestError carrying the
 * parsed error body. Read functions created with ApiOptions.OfflineCache store successful replies
 * in this instance's OfflineCache under the relative URL and replay them when offline, timed out
 * or, for JSON reads, after other non-HTTP failures.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Bravevan.Configurations;
using Bravevan.DependencyInjection;
using Bravevan.Logging;
using Bravevan.Network.Connectivity;
using Bravevan.Network.Http;
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.ApiClientFactories;
using Bravevan.RestApiClients.Cache;
using Bravevan.RestApiClients.HttpHelpers;
using Bravevan.RestApiClients.Routes;
using Bravevan.RestApiClients.Routes.Parameters;
using Bravevan.Serialization;
using Bravevan.Serialization.Dtos;
using Bravevan.Serialization.Entities;
using Bravevan.TypeConversion;
using HttpRequestError = Bravevan.Network.Http.HttpRequestError;

namespace Bravevan.RestApiClients.Factories
{
    /// <summary>
    /// Each instance owns its own ApiCache, so cached replies are shared by every function produced
    /// by one instance but not across instances. The Obsolete attribute makes each use raise a
    /// compiler warning naming ApiRequestFactory, whose static DeserializeError this class still
    /// calls for error bodies.
    /// </summary>
    [Obsolete("Use ApiRequestFactory instead")]
    public class RestFunctionFactory
    {
        /// <summary>
        /// Static, so all instances share it. Its only call is in DownloadFile's
        /// TaskCanceledException handler, so the other request paths log nothing here.
        /// </summary>
        private static readonly ILogger Logger = ILoggerFactory.ForClass("http", "rest");

        /// <summary>
        /// An expression-bodied property, so each access asks the Injector again. The returned
        /// functions therefore look the client up on each request instead of capturing it when they
        /// are created.
        /// </summary>
        private IHttpClient HttpClient => Injector.Get<IHttpClient>();
        /// <summary>
        /// Looked up per request. Host is joined to the relative URL by plain string concatenation,
        /// so any separator between host and path must come from Host or from the built URL.
        /// </summary>
        private ServerConfigs ServerConfigs => Injector.Get<ServerConfigs>();
        /// <summary>
        /// Supplies both connectivity checks used below. ThrowIfNoNetwork makes deletes, uploads
        /// and posts fail at once, while IsNetworkConnected lets reads fall back to the offline
        /// cache instead.
        /// </summary>
        private ConnectivityAdapter ConnectivityAdapter => Injector.Get<ConnectivityAdapter>();

        // DELETE
        public FetchFn<EntityDeletionResponse, ParamsType> Delete<ParamsType>(string routePath, params ApiOptions[] options)
            where ParamsType : BaseParams
        {
            // Route parsing and loading parameter definitions from ParamsType happen once, when
            // the factory method runs. The returned closure captures route and both builders and
            // reuses them for every request.
            ApiRoute route = new ApiRoute(routePath);
            route.LoadParamsFromBundle<ParamsType>();

            UrlBuilder urlBuilder = new UrlBuilder(route);
            HeadersBuilder httpHeaderBuilder = new HeadersBuilder(route);

            // The function takes the parameter object and a cancellation token. Unlike the GET
            // functions there is no defaultParams fallback, so the caller's object goes straight
            // to GetValue.
            return async (parameters, ct) =>
            {
                // Called outside the try block, so any connectivity exception it raises reaches
                // the caller directly instead of passing through the cancellation handlers below.
                ConnectivityAdapter.ThrowIfNoNetwork();

                try
                {
                    // Fill route params, query params and common headers to url
                    Dictionary<RouteParameter, object> paramValues = route.AllParams.ToDictionary(param => param, param => param.GetValue(parameters));

                    // url holds only what UrlBuilder produces from paramValues, which maps each
                    // route parameter to its value read from this call's parameters. The host is
                    // added at send time.
                    string url = urlBuilder.BuildUrl(paramValues);
                    Dictionary<string, string> header = httpHeaderBuilder.BuildHeader(paramValues);

                    Task<HttpResponseMessage> request = HttpClient.Delete(ServerConfigs.Host + url, header, ct);
                    HttpResponseMessage response = await request;

                    // Only exactly 200 counts as success. A 201 Created or 204 No Content reply
                    // falls through to the error path and becomes an HttpRequestError, even though
                    // it is a 2xx status.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        string dtoJson = await response.Content.ReadAsStringAsync();
                        // The body must be JSON of the EntityDeletionResponseDto shape. A parse or
                        // conversion exception leaves through the general catch and is rethrown.
                        EntityDeletionResponseDto dtoInstance = Serializer.DeserializeJson<EntityDeletionResponseDto>(dtoJson);
                        return ConversionUtil.Convert<EntityDeletionResponse>(dtoInstance);
                    }
                    // The error body is read as text and passed to
                    // ApiRequestFactory.DeserializeError. Its result travels as the payload of
                    // HttpRequestError together with the status code.
                    string errorJson = await response.Content.ReadAsStringAsync();
                    object responseError = ApiRequestFactory.DeserializeError(errorJson);
                    throw new HttpRequestError(response.StatusCode, responseError);
                }
                catch (TaskCanceledException error)
                {
                    // TaskCanceledException has to be caught before OperationCanceledException
                    // because it derives from it. If the caller's token is cancelled, the original
                    // exception is rethrown. Otherwise the cancellation came from elsewhere, such
                    // as the HTTP client's timeout, and is reported as RequestTimeoutError.
                    if (ct.IsCancellationRequested) throw error;
                    throw new RequestTimeoutError(error);
                }
                catch (OperationCanceledException opCancelledError)
                {
                    // ct is not checked here. A caller-cancelled operation that surfaces as the
                    // base OperationCanceledException is therefore reported as RequestTimeoutError
                    // rather than as a cancellation.
                    throw new RequestTimeoutError(opCancelledError);
                }
                catch (Exception error)
                {
                    // Receives the HttpRequestError thrown above and any serialization or
                    // conversion exception, then rethrows it. Exceptions thrown inside the two
                    // cancellation handlers never reach this clause, because sibling catch clauses
                    // do not catch each other's throws.
                    throw error;
                }
            };
        }

        /// <summary>
        /// Shorthand for Delete with ByIdParams. The route's parameter definitions come from
        /// ByIdParams and options are forwarded as given.
        /// </summary>
        public FetchFn<EntityDeletionResponse, ByIdParams> DeleteById(string routePath, params ApiOptions[] options)
        {
            return Delete<ByIdParams>(routePath, options);
        }

        // DOWNLOAD FILE
        public DownloadFn<ParamsType> DownloadFile<ParamsType>(string routePath, params ApiOptions[] options)
            where ParamsType : BaseParams
        {
            // Unlike Delete, this supports offline caching. With ApiOptions.OfflineCache the route
            // path is registered with the cache at creation, and successful downloads are stored
            // as raw bytes.
            ApiRoute route = new ApiRoute(routePath);
            // Evaluated once at creation. An empty options array simply leaves caching off for
            // this function.
            bool canUseOfflineCache = options.Contains(ApiOptions.OfflineCache);

            // Registration and the later IsEnabled checks use the raw routePath string. Cache
            // entries themselves are stored and read by the built url.
            if (canUseOfflineCache) OfflineCache.RegisterRoute(routePath);

            route.LoadParamsFromBundle<ParamsType>();

            UrlBuilder urlBuilder = new UrlBuilder(route);
            HeadersBuilder httpHeaderBuilder = new HeadersBuilder(route);

            // Parameter values, url and headers are computed before the try block. An exception
            // from GetValue or the builders therefore reaches the caller directly and never
            // triggers a cache fallback.
            return async (parameters, ct) =>
            {
                // Fill route params, query params and common headers to url
                Dictionary<RouteParameter, object> paramValues = route.AllParams.ToDictionary(param => param, param => param.GetValue(parameters));

                string url = urlBuilder.BuildUrl(paramValues);
                Dictionary<string, string> header = httpHeaderBuilder.BuildHeader(paramValues);

                try
                {
                    // Reads test connectivity instead of calling ThrowIfNoNetwork, so an offline
                    // device can still be answered from the cache rather than failing at once.
                    if (ConnectivityAdapter.IsNetworkConnected)
                    {
                        // Perform a Get request to download the file
                        Task<HttpResponseMessage> request = HttpClient.GetFile(ServerConfigs.Host + url, header, ct);
                        HttpResponseMessage response = await request;

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            // Return byte[]
                            byte[] fileBytes = await response.Content.ReadAsByteArrayAsync();

                            // Bytes are cached under the relative url only after a 200 reply has
                            // been fully read. Two calls whose parameters differ only in a query
                            // value build different urls and are cached separately.
                            if (canUseOfflineCache) await OfflineCache.Put(url, fileBytes);

                            return fileBytes;
                        }

                        // Generate error
                        string errorJson = await response.Content.ReadAsStringAsync();
                        object responseError = ApiRequestFactory.DeserializeError(errorJson);
                        // A non-200 reply is never answered from the cache here. This
                        // HttpRequestError leaves through the general catch, which rethrows it
                        // without consulting OfflineCache.
                        throw new HttpRequestError(response.StatusCode, responseError);
                    }

                    // Try Fulfilling request with offline cache
                    bool shouldTryOfflineCache = canUseOfflineCache && OfflineCache.IsEnabled(routePath);
                    // The cache is read only if the option was given at creation and IsEnabled
                    // reports the route as enabled at call time. A null result counts as a miss.
                    byte[] cachedFile = shouldTryOfflineCache ? await OfflineCache.Download(url) : null;

                    if (cachedFile != null) return cachedFile;

                    // Otherwise request was fail due to lack of connection
                    throw new NoNetworkError();
                }
                catch (TaskCanceledException error)
                {
                    // Logging happens before the ct check, so caller cancellations are logged as
                    // well, even though they are then rethrown unchanged.
                    Logger.Error(error);
                    if (ct.IsCancellationRequested) throw error;

                    // On a timeout, any cached bytes are returned instead of an error. A miss, or
                    // caching being off, leaves RequestTimeoutError as the outcome.
                    if (canUseOfflineCache && OfflineCache.IsEnabled(routePath))
                    {
                        byte[] cachedFile = await OfflineCache.Download(url);
                        if (cachedFile != null) return cachedFile;
                    }

                    throw new RequestTimeoutError(error);
                }
                catch (OperationCanceledException opCancelledError)
                {
                    // Mirrors the timeout branch but without logging or checking ct. Even a
                    // caller-cancelled operation raised with this base type can therefore be
                    // answered from the cache.
                    if (canUseOfflineCache && OfflineCache.IsEnabled(routePath))
                    {
                        byte[] cachedFile = await OfflineCache.Download(url);
                        if (cachedFile != null) return cachedFile;
                    }

                    throw new RequestTimeoutError(opCancelledError);
                }
                catch (Exception error)
                {
                    // NoNetworkError and HttpRequestError from the try block end up here and are
                    // rethrown. In this method there is no second cache lookup on this path.
                    throw error;
                }
            };
        }

        // UPLOAD FILE
        public UploadFn<ParamsType> UploadFile<ParamsType>(string routePath, params ApiOptions[] options)
            where ParamsType : BaseParams
        {
            // Builds a function that sends a stream to the route through HttpClient.PostFile.
            // Parameter definitions come from ParamsType and, as in Delete, there is no
            // defaultParams fallback.
            ApiRoute route = new ApiRoute(routePath);
            route.LoadParamsFromBundle<ParamsType>();

            UrlBuilder urlBuilder = new UrlBuilder(route);
            HeadersBuilder httpHeaderBuilder = new HeadersBuilder(route);

            return async (fileStream, parameters, ct) =>
            {
                // Fails immediately when offline, because uploads have no cache to fall back on.
                ConnectivityAdapter.ThrowIfNoNetwork();

                try
                {
                    // Fill route params, query params and common headers to url
                    Dictionary<RouteParameter, object> paramValues = route.AllParams.ToDictionary(param => param, param => param.GetValue(parameters));

                    string url = urlBuilder.BuildUrl(paramValues);
                    Dictionary<string, string> header = httpHeaderBuilder.BuildHeader(paramValues);

                    // Perform a Post request to send the file
                    Task<HttpResponseMessage> request = HttpClient.PostFile(ServerConfigs.Host + url, fileStream, header, ct);
                    HttpResponseMessage response = await request;

                    // A 200 reply ends the call without reading the body. Any other status reads
                    // the body as an error description and throws HttpRequestError.
                    if (response.StatusCode == HttpStatusCode.OK) return;

                    // Generate error
                    string errorJson = await response.Content.ReadAsStringAsync();
                    object responseError = ApiRequestFactory.DeserializeError(errorJson);
                    throw new HttpRequestError(response.StatusCode, responseError);
                }
                catch (TaskCanceledException error)
                {
                    // Same cancellation split as Delete: a cancelled ct rethrows the original
                    // exception, and any other TaskCanceledException becomes RequestTimeoutError.
                    if (ct.IsCancellationRequested) throw error;
                    throw new RequestTimeoutError(error);
                }
                catch (OperationCanceledException opCancelledError)
                {
                    throw new RequestTimeoutError(opCancelledError);
                }
                catch (Exception error)
                {
                    throw error;
                }
            };
        }

        // GET ONE
        public FetchFn<EntityType, ParamsType> GetOne<EntityType, DtoType, ParamsType>(string routePath, ParamsType defaultParams, params ApiOptions[] options)
            where EntityType : BaseEntity
            where DtoType : BaseDto, IConvertTo<EntityType>
            where ParamsType : BaseParams
        {
            // Creates a function that fetches one entity. The body is parsed as DtoType and
            // converted to EntityType, and with ApiOptions.OfflineCache the raw JSON text is
            // cached. A replayed entry therefore goes through the same parse and conversion as a
            // live reply.
            ApiRoute route = new ApiRoute(routePath);
            route.LoadParamsFromBundle<ParamsType>();

            bool canUseOfflineCache = options.Contains(ApiOptions.OfflineCache);
            if (canUseOfflineCache) OfflineCache.RegisterRoute(routePath);

            UrlBuilder urlBuilder = new UrlBuilder(route);
            HeadersBuilder httpHeaderBuilder = new HeadersBuilder(route);

            return async (parameters, ct) =>
            {
                // defaultParams, captured at creation, replaces a null argument. This runs before
                // the try block, so the ArgumentNullException reaches the caller without touching
                // the cache. Example: created with defaultParams and called with null, the
                // function uses defaultParams. Created through the overload without them and
                // called with null, it throws.
                if (parameters == null) parameters = defaultParams;
                if (parameters == null) throw new ArgumentNullException("Service function parameters and defaultParams cannot both be null!");

                // Fill route params, query params and common headers to url
                Dictionary<RouteParameter, object> paramValues = route.AllParams.ToDictionary(param => param, param => param.GetValue(parameters));

                string url = urlBuilder.BuildUrl(paramValues);
                Dictionary<string, string> header = httpHeaderBuilder.BuildHeader(paramValues);

                try
                {
                    // When connected, the request is sent and only a 200 reply is parsed. When
                    // offline, nothing is sent and the cache is the only possible answer.
                    if (ConnectivityAdapter.IsNetworkConnected)
                    {
                        // Perform a Get request
                        Task<HttpResponseMessage> request = HttpClient.Get(ServerConfigs.Host + url, header, ct);
                        HttpResponseMessage response = await request;

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            // Return instance
                            string dtoJson = await response.Content.ReadAsStringAsync();
                            // Parsing happens before the cache write, so a body that fails to
                            // parse is never stored. The failure goes to the general catch, which
                            // may then answer from an earlier cached copy.
                            DtoType dtoInstance = Serializer.DeserializeJson<DtoType>(dtoJson);

                            // Stores dtoJson, the unconverted text, under the relative url.
                            // Entries are written whenever the option was given at creation,
                            // whatever IsEnabled reports at this moment.
                            if (canUseOfflineCache) await OfflineCache.Put(url, dtoJson);

                            return ConversionUtil.Convert<EntityType>(dtoInstance);
                        }

                        // Generate error
                        string errorJson = await response.Content.ReadAsStringAsync();
                        object responseError = ApiRequestFactory.DeserializeError(errorJson);
                        // Thrown inside the try block, this is caught by the dedicated
                        // HttpRequestError clause below and rethrown, so server errors are not
                        // replaced by cached data.
                        throw new HttpRequestError(response.StatusCode, responseError);
                    }

                    // Try Fulfilling request with offline cache
                    bool shouldTryOfflineCache = canUseOfflineCache && OfflineCache.IsEnabled(routePath);
                    // Requires both the creation-time option and IsEnabled(routePath) at call
                    // time. A null from OfflineCache.Get counts as a miss, and the code then goes
                    // on to NoNetworkError.
                    string cachedResult = shouldTryOfflineCache ? await OfflineCache.Get(url) : null;

                    if (cachedResult != null)
                    {
                        // Cached text is parsed and converted exactly as a live body would be, so
                        // a cached reply yields the same kind of entity a live one does.
                        DtoType cachedDto = Serializer.DeserializeJson<DtoType>(cachedResult);
                        return ConversionUtil.Convert<EntityType>(cachedDto);
                    }

                    // Otherwise request was fail due to lack of connection
                    throw new NoNetworkError();
                }
                catch (TaskCanceledException error)
                {
                    // A caller cancellation is rethrown before any cache lookup, so cancelling
                    // never returns cached data. Other TaskCanceledExceptions, such as client
                    // timeouts, try the cache first and otherwise become RequestTimeoutError.
                    if (ct.IsCancellationRequested) throw error;

                    if (canUseOfflineCache && OfflineCache.IsEnabled(routePath))
                    {
                        string cachedResult = await OfflineCache.Get(url);
                        if (cachedResult != null) return ConversionUtil.Convert<EntityType>(Serializer.DeserializeJson<DtoType>(cachedResult));
                    }

                    throw new RequestTimeoutError(error);
                }
                catch (OperationCanceledException opCancelledError)
                {
                    // ct is not checked here, so a cancellation surfacing as the base
                    // OperationCanceledException can still be answered from the cache.
                    if (canUseOfflineCache && OfflineCache.IsEnabled(routePath))
                    {
                        string cachedResult = await OfflineCache.Get(url);
                        if (cachedResult != null) return ConversionUtil.Convert<EntityType>(Serializer.DeserializeJson<DtoType>(cachedResult));
                    }

                    throw new RequestTimeoutError(opCancelledError);
                }
                catch (HttpRequestError error)
                {
                    // This clause must stay ahead of the Exception clause. Without it, server
                    // error replies would fall into the cache fallback below.
                    throw error;
                }
                catch (Exception error)
                {
                    // Catches everything else from the try block, including NoNetworkError after
                    // an offline miss and failures to parse or convert a live reply, and tries the
                    // cache once more before rethrowing. With caching enabled, a NoNetworkError
                    // leads to a second Get for the same url. An exception from parsing the cached
                    // text here leaves the function directly.
                    if (canUseOfflineCache && OfflineCache.IsEnabled(routePath))
                    {
                        string cachedResult = await OfflineCache.Get(url);
                        if (cachedResult != null) return ConversionUtil.Convert<EntityType>(Serializer.DeserializeJson<DtoType>(cachedResult));
                    }

                    throw error;
                }
            };
        }

        /// <summary>
        /// Passes default as defaultParams. When that is null, each call must supply its own
        /// parameters or the returned function throws ArgumentNullException.
        /// </summary>
        public FetchFn<EntityType, ParamsType> GetOne<EntityType, DtoType, ParamsType>(string routePath, params ApiOptions[] options)
            where EntityType : BaseEntity
            where DtoType : BaseDto, IConvertTo<EntityType>
            where ParamsType : BaseParams
        {
            return GetOne<EntityType, DtoType, ParamsType>(routePath, default, options);
        }

        // GET MANY
        public FetchFn<EntityType[], ParamsType> GetMany<EntityType, DtoType, ParamsType>(string routePath, ParamsType defaultParams, params ApiOptions[] options)
            where EntityType : BaseEntity
            where DtoType : BaseDto, IConvertTo<EntityType>
            where ParamsType : BaseParams
        {
            // Same flow as GetOne but for a JSON array: the body is parsed as DtoType[] and
            // converted element by element with ConvertEnumerable.
            ApiRoute route = new ApiRoute(routePath);
            bool canUseOfflineCache = options.Contains(ApiOptions.OfflineCache);
            // As in DownloadFile, registration happens before the parameter definitions are
            // loaded. Only the path string is used for it.
            if (canUseOfflineCache) OfflineCache.RegisterRoute(routePath);
            route.LoadParamsFromBundle<ParamsType>();

            UrlBuilder urlBuilder = new UrlBuilder(route);
            HeadersBuilder httpHeaderBuilder = new HeadersBuilder(route);

            return async (parameters, ct) =>
            {
                if (parameters == null) parameters = defaultParams;
                if (parameters == null) throw new ArgumentNullException("Service function parameters and defaultParams cannot both be null!");

                // Fill route params, query params and common headers to url
                Dictionary<RouteParameter, object> paramValues = route.AllParams.ToDictionary(param => param, param => param.GetValue(parameters));

                string url = urlBuilder.BuildUrl(paramValues);
                Dictionary<string, string> header = httpHeaderBuilder.BuildHeader(paramValues);

                try
                {
                    if (ConnectivityAdapter.IsNetworkConnected)
                    {
                        // Perform a Get request
                        Task<HttpResponseMessage> request = HttpClient.Get(ServerConfigs.Host + url, header, ct);
                        HttpResponseMessage response = await request;

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            // Return instance
                            string dtoJson = await response.Content.ReadAsStringAsync();
                            DtoType[] dtoInstance = Serializer.DeserializeJson<DtoType[]>(dtoJson);

                            // As in GetOne, the raw array JSON is cached rather than the converted
                            // entities.
                            if (canUseOfflineCache) await OfflineCache.Put(url, dtoJson);

                            // ToArray forces any deferred conversion to run here, inside the try
                            // block. Its exceptions therefore reach the general catch and its
                            // cache fallback instead of surfacing later in the caller.
                            return ConversionUtil.ConvertEnumerable<EntityType>(dtoInstance).ToArray();
                        }

                        // Generate error
                        string errorJson = await response.Content.ReadAsStringAsync();
                        object responseError = ApiRequestFactory.DeserializeError(errorJson);
                        throw new HttpRequestError(response.StatusCode, responseError);
                    }

                    // Try Fulfilling request with offline cache
                    bool shouldTryOfflineCache = canUseOfflineCache && OfflineCache.IsEnabled(routePath);
                    string cachedResult = shouldTryOfflineCache ? await OfflineCache.Get(url) : null;

                    if (cachedResult != null)
                    {
                        // A cached array passes through the same parse and element conversion as a
                        // live reply.
                        DtoType[] cachedDto = Serializer.DeserializeJson<DtoType[]>(cachedResult);
                        return ConversionUtil.ConvertEnumerable<EntityType>(cachedDto).ToArray();
                    }

                    // Otherwise request was fail due to lack of connection
                    throw new NoNetworkError();
                }
                catch (TaskCanceledException error)
                {
                    if (ct.IsCancellationRequested) throw error;

                    if (canUseOfflineCache && OfflineCache.IsEnabled(routePath))
                    {
                        string cachedResult = await OfflineCache.Get(url);
                        if (cachedResult != null) return ConversionUtil.ConvertEnumerable<EntityType>(Serializer.DeserializeJson<DtoType[]>(cachedResult)).ToArray();
                    }

                    throw new RequestTimeoutError(error);
                }
                catch (OperationCanceledException opCancelledError)
                {
                    if (canUseOfflineCache && OfflineCache.IsEnabled(routePath))
                    {
                        string cachedResult = await OfflineCache.Get(url);
                        if (cachedResult != null) return ConversionUtil.ConvertEnumerable<EntityType>(Serializer.DeserializeJson<DtoType[]>(cachedResult)).ToArray();
                    }

                    throw new RequestTimeoutError(opCancelledError);
                }
                catch (HttpRequestError) { throw; }
                catch (Exception error)
                {
                    // The bare throw in the HttpRequestError clause above keeps server errors away
                    // from this fallback. Everything else, including NoNetworkError, tries the
                    // cache once more before being rethrown.
                    if (canUseOfflineCache && OfflineCache.IsEnabled(routePath))
                    {
                        string cachedResult = await OfflineCache.Get(url);
                        if (cachedResult != null) return ConversionUtil.ConvertEnumerable<EntityType>(Serializer.DeserializeJson<DtoType[]>(cachedResult)).ToArray();
                    }

                    throw error;
                }
            };
        }

        /// <summary>
        /// Passes default as defaultParams, so when that is null every call must pass non-null
        /// parameters.
        /// </summary>
        public FetchFn<EntityType[], ParamsType> GetMany<EntityType, DtoType, ParamsType>(string routePath, params ApiOptions[] options)
            where EntityType : BaseEntity
            where DtoType : BaseDto, IConvertTo<EntityType>
            where ParamsType : BaseParams
        {
            return GetMany<EntityType, DtoType, ParamsType>(routePath, default, options);
        }

        // GET MANY PRIMITIVES
        public FetchFn<ResultType[], ParamsType> GetManyPrimitives<ResultType, ParamsType>(string routePath, ParamsType defaultParams, params ApiOptions[] options)
            where ParamsType : BaseParams
        {
            // Variant for arrays that need no entity conversion. The body is deserialized straight
            // into ResultType[], which carries no type constraint, and that same text is what gets
            // cached.
            ApiRoute route = new ApiRoute(routePath);

            bool canUseOfflineCache = options.Contains(ApiOptions.OfflineCache);
            if (canUseOfflineCache) OfflineCache.RegisterRoute(routePath);

            route.LoadParamsFromBundle<ParamsType>();

            UrlBuilder urlBuilder = new UrlBuilder(route);
            HeadersBuilder httpHeaderBuilder = new HeadersBuilder(route);

            return async (parameters, ct) =>
            {
                if (parameters == null) parameters = defaultParams;
                if (parameters == null) throw new ArgumentNullException("Service function parameters and defaultParams cannot both be null!");

                // Fill route params, query params and common headers to url
                Dictionary<RouteParameter, object> paramValues = route.AllParams.ToDictionary(param => param, param => param.GetValue(parameters));

                string url = urlBuilder.BuildUrl(paramValues);
                Dictionary<string, string> header = httpHeaderBuilder.BuildHeader(paramValues);

                try
                {
                    if (ConnectivityAdapter.IsNetworkConnected)
                    {
                        // Perform a Get request
                        Task<HttpResponseMessage> request = HttpClient.Get(ServerConfigs.Host + url, header, ct);
                        HttpResponseMessage response = await request;

                        if (response.StatusCode == HttpStatusCode.OK)
                        {
                            // Return instance
                            string dtoJson = await response.Content.ReadAsStringAsync();
                            // The deserialization result is returned as is, with no ConversionUtil
                            // step, so ResultType must match the JSON element type directly.
                            ResultType[] dtoInstance = Serializer.DeserializeJson<ResultType[]>(dtoJson);

                            if (canUseOfflineCache) await OfflineCache.Put(url, dtoJson);

                            return dtoInstance;
                        }

                        // Generate error
                        string errorJson = await response.Content.ReadAsStringAsync();
                        object responseError = ApiRequestFactory.DeserializeError(errorJson);
                        throw new HttpRequestError(response.StatusCode, responseError);
                    }

                    // Try Fulfilling request with offline cache
                    bool shouldTryOfflineCache = canUseOfflineCache && OfflineCache.IsEnabled(routePath);
                    string cachedResult = shouldTryOfflineCache ? await OfflineCache.Get(url) : null;

                    if (cachedResult != null)
                    {
                        // Cached text goes through the same DeserializeJson<ResultType[]> call as
                        // a live body.
                        return Serializer.DeserializeJson<ResultType[]>(cachedResult);
                    }

                    // Otherwise request was fail due to lack of connection
                    throw new NoNetworkError();
                }
                catch (TaskCanceledException error)
                {
                    if (ct.IsCancellationRequested) throw error;

                    if (canUseOfflineCache && OfflineCache.IsEnabled(routePath))
                    {
                        string cachedResult = await OfflineCache.Get(url);
                        // Same rule as the other reads: cancelled ct rethrows first, then the
                        // cache is tried, then the call fails with RequestTimeoutError.
                        if (cachedResult != null) return Serializer.DeserializeJson<ResultType[]>(cachedResult);
                    }

                    throw new RequestTimeoutError(error);
                }
                catch (OperationCanceledException opCancelledError)
                {
                    if (canUseOfflineCache && OfflineCache.IsEnabled(routePath))
                    {
                        string cachedResult = await OfflineCache.Get(url);
                        if (cachedResult != null) return Serializer.DeserializeJson<ResultType[]>(cachedResult);
                    }

                    throw new RequestTimeoutError(opCancelledError);
                }
                catch (HttpRequestError) { throw; }
                catch (Exception error)
                {
                    // As in GetMany, only failures other than HttpRequestError reach this
                    // fallback. A cache miss rethrows the original exception.
                    if (canUseOfflineCache && OfflineCache.IsEnabled(routePath))
                    {
                        string cachedResult = await OfflineCache.Get(url);
                        if (cachedResult != null) return Serializer.DeserializeJson<ResultType[]>(cachedResult);
                    }

                    throw error;
                }
            };
        }

        /// <summary>
        /// Passes default as defaultParams; the same null rule as the other overloads applies.
        /// </summary>
        public FetchFn<ResultType[], ParamsType> GetManyPrimitives<ResultType, ParamsType>(string routePath, params ApiOptions[] options)
            where ParamsType : BaseParams
        {
            return GetManyPrimitives<ResultType, ParamsType>(routePath, default, options);

        }

        // POST ONE
        public SendFn<EntityType> PostOne<EntityType, DtoType>(string routePath, params ApiOptions[] options)
            where EntityType : BaseEntity, IConvertTo<DtoType>
            where DtoType : BaseDto, IConvertTo<EntityType>
        {
            // Creates a function that sends one entity as the JSON body. The entity is converted
            // to DtoType and serialized, and a 200 reply is parsed back into EntityType unless
            // ApiOptions.NoResponse was given. No ParamsType is involved, so no parameter
            // definitions are loaded from a bundle.
            ApiRoute route = new ApiRoute(routePath);

            UrlBuilder urlBuilder = new UrlBuilder(route);
            HeadersBuilder httpHeaderBuilder = new HeadersBuilder(route);

            // Decided once at creation. With NoResponse, the body of a 200 reply is never read.
            bool shouldParseResponse = !options.Contains(ApiOptions.NoResponse);

            return async (entity, ct) =>
            {
                // Fails at once when offline; posts have no cache fallback.
                ConnectivityAdapter.ThrowIfNoNetwork();

                try
                {
                    // Fill route params, query params and common headers to url
                    Dictionary<RouteParameter, object> paramValues = route.AllParams.ToDictionary(param => param, param => param.GetValue(Array.Empty<object>()));

                    // The parameter values used here were read from an empty object array, because
                    // this function receives only the entity and a token.
                    string url = urlBuilder.BuildUrl(paramValues);
                    Dictionary<string, string> header = httpHeaderBuilder.BuildHeader(paramValues);

                    // Perform a post request
                    Task<HttpResponseMessage> request = HttpClient.Post(ServerConfigs.Host + url, Serializer.ToJson(ConversionUtil.Convert<DtoType>(entity)), header, ct);
                    HttpResponseMessage response = await request;

                    // The reply is treated as the updated entity only when it is exactly 200.
                    // Other statuses go through DeserializeError into HttpRequestError.
                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // Get response only if expected
                        if (shouldParseResponse)
                        {
                            string dtoJson = await response.Content.ReadAsStringAsync();
                            DtoType dtoInstance = Serializer.DeserializeJson<DtoType>(dtoJson);
                            return ConversionUtil.Convert<EntityType>(dtoInstance);
                        }

                        // With NoResponse the caller receives default(EntityType) and must not
                        // expect the entity back.
                        return default;
                    }

                    // Generate error
                    string errorJson = await response.Content.ReadAsStringAsync();
                    object responseError = ApiRequestFactory.DeserializeError(errorJson);
                    throw new HttpRequestError(response.StatusCode, responseError);
                }
                catch (TaskCanceledException taskCancelledError)
                {
                    if (ct.IsCancellationRequested) throw taskCancelledError;
                    throw new RequestTimeoutError(taskCancelledError);
                }
                catch (OperationCanceledException opCancelledError)
                {
                    throw new RequestTimeoutError(opCancelledError);
                }
                catch (Exception error)
                {
                    throw error;
                }
            };
        }

        // POST MANY
        public SendFn<EntityType[]> PostMany<EntityType, DtoType>(string routePath, params ApiOptions[] options)
            where EntityType : BaseEntity, IConvertTo<DtoType>
            where DtoType : BaseDto, IConvertTo<EntityType>
        {
            // Array counterpart of PostOne. Entities are converted element by element to DtoType
            // and serialized as one JSON array. A 200 reply is parsed as DtoType[] and converted
            // back unless NoResponse was given.
            ApiRoute route = new ApiRoute(routePath);

            UrlBuilder urlBuilder = new UrlBuilder(route);
            HeadersBuilder httpHeaderBuilder = new HeadersBuilder(route);

            // Same creation-time NoResponse switch as PostOne.
            bool shouldParseResponse = !options.Contains(ApiOptions.NoResponse);

            return async (entities, ct) =>
            {
                ConnectivityAdapter.ThrowIfNoNetwork();

                try
                {
                    // Fill route params, query params and common headers to url
                    Dictionary<RouteParameter, object> paramValues = route.AllParams.ToDictionary(param => param, param => param.GetValue());

                    // The parameter values used here come from GetValue with no arguments, because
                    // there is still no parameter object.
                    string url = urlBuilder.BuildUrl(paramValues);
                    Dictionary<string, string> header = httpHeaderBuilder.BuildHeader(paramValues);

                    // Perform a post request
                    Task<HttpResponseMessage> request = HttpClient.Post(ServerConfigs.Host + url, Serializer.ToJson(ConversionUtil.ConvertEnumerable<DtoType>(entities)), header, ct);
                    HttpResponseMessage response = await request;

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // Get response only if expected
                        if (shouldParseResponse)
                        {
                            string dtoJson = await response.Content.ReadAsStringAsync();
                            DtoType[] dtoInstance = Serializer.DeserializeJson<DtoType[]>(dtoJson);
                            EntityType[] returnedEntities = ConversionUtil.ConvertEnumerable<EntityType>(dtoInstance).ToArray();
                            return ConversionUtil.ConvertEnumerable<EntityType>(dtoInstance).ToArray();
                        }

                        // With NoResponse the function returns null rather than an empty array, so
                        // callers must check for null.
                        return null;
                    }

                    // Generate error
                    string errorJson = await response.Content.ReadAsStringAsync();
                    object responseError = ApiRequestFactory.DeserializeError(errorJson);
                    throw new HttpRequestError(response.StatusCode, responseError);

                }
                catch (TaskCanceledException error)
                {
                    if (ct.IsCancellationRequested) throw error;
                    throw new RequestTimeoutError(error);
                }
                catch (OperationCanceledException opCancelledError)
                {
                    throw new RequestTimeoutError(opCancelledError);
                }
                catch (Exception error)
                {
                    throw error;
                }
            };
        }

        // POST ONE WITH PARAM
        public SendFn<EntityType, ParamsType> PostOneWithParams<EntityType, DtoType, ParamsType>(string routePath, ParamsType defaultParams, params ApiOptions[] options)
            where EntityType : BaseEntity, IConvertTo<DtoType>
            where DtoType : BaseDto, IConvertTo<EntityType>
            where ParamsType : BaseParams
        {
            // Like PostOne, except that route and query values come from a ParamsType object. Its
            // definitions are loaded from the bundle at creation, and defaultParams serves as the
            // fallback.
            ApiRoute route = new ApiRoute(routePath);
            route.LoadParamsFromBundle<ParamsType>();

            UrlBuilder urlBuilder = new UrlBuilder(route);
            HeadersBuilder httpHeaderBuilder = new HeadersBuilder(route);

            bool shouldParseResponse = !options.Contains(ApiOptions.NoResponse);

            return async (entity, parameters, ct) =>
            {
                // The network check runs before the parameter check. An offline call therefore
                // fails with the connectivity error even when parameters are missing.
                ConnectivityAdapter.ThrowIfNoNetwork();

                try
                {
                    // Unlike the GET functions, this check is inside the try block. The
                    // ArgumentNullException passes through the general catch and is rethrown
                    // there.
                    if (parameters == null) parameters = defaultParams;
                    if (parameters == null) throw new ArgumentNullException("Service function parameters and defaultParams cannot both be null!");

                    // Fill route params, query params and common headers to url
                    Dictionary<RouteParameter, object> paramValues = route.AllParams.ToDictionary(param => param, param => param.GetValue(parameters));

                    string url = urlBuilder.BuildUrl(paramValues);
                    Dictionary<string, string> header = httpHeaderBuilder.BuildHeader(paramValues);

                    // Perform a post request
                    Task<HttpResponseMessage> request = HttpClient.Post(ServerConfigs.Host + url, Serializer.ToJson(ConversionUtil.Convert<DtoType>(entity)), header, ct);
                    HttpResponseMessage response = await request;

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // Get response only if expected
                        if (shouldParseResponse)
                        {
                            string dtoJson = await response.Content.ReadAsStringAsync();
                            DtoType dtoInstance = Serializer.DeserializeJson<DtoType>(dtoJson);
                            EntityType returnedEntity = ConversionUtil.Convert<EntityType>(dtoInstance);
                            return ConversionUtil.Convert<EntityType>(dtoInstance);
                        }

                        // NoResponse yields default(EntityType), matching PostOne.
                        return default;
                    }

                    // Generate error
                    string errorJson = await response.Content.ReadAsStringAsync();
                    object responseError = ApiRequestFactory.DeserializeError(errorJson);
                    throw new HttpRequestError(response.StatusCode, responseError);
                }
                catch (TaskCanceledException error)
                {
                    if (ct.IsCancellationRequested) throw error;
                    throw new RequestTimeoutError(error);
                }
                catch (OperationCanceledException opCancelledError)
                {
                    throw new RequestTimeoutError(opCancelledError);
                }
                catch (Exception error)
                {
                    throw error;
                }
            };
        }

        /// <summary>
        /// Passes default as defaultParams, so when that is null each call needs its own parameters
        /// object.
        /// </summary>
        public SendFn<EntityType, ParamsType> PostOneWithParams<EntityType, DtoType, ParamsType>(string routePath, params ApiOptions[] options)
            where EntityType : BaseEntity, IConvertTo<DtoType>
            where DtoType : BaseDto, IConvertTo<EntityType>
            where ParamsType : BaseParams
        {
            return PostOneWithParams<EntityType, DtoType, ParamsType>(routePath, default, options);
        }

        // POST MANY WITH PARAM
        public SendFn<EntityType[], ParamsType> PostManyWithParams<EntityType, DtoType, ParamsType>(string routePath, ParamsType defaultParams, params ApiOptions[] options)
            where EntityType : BaseEntity, IConvertTo<DtoType>
            where DtoType : BaseDto, IConvertTo<EntityType>
            where ParamsType : BaseParams
        {
            // Array counterpart of PostOneWithParams. Entities are converted element by element
            // and posted as one JSON array, with route and query values taken from the parameters
            // object.
            ApiRoute route = new ApiRoute(routePath);
            route.LoadParamsFromBundle<ParamsType>();

            UrlBuilder urlBuilder = new UrlBuilder(route);
            HeadersBuilder httpHeaderBuilder = new HeadersBuilder(route);

            bool shouldParseResponse = !options.Contains(ApiOptions.NoResponse);

            return async (entities, parameters, ct) =>
            {
                ConnectivityAdapter.ThrowIfNoNetwork();

                try
                {
                    // Same order as PostOneWithParams: connectivity first, then the defaultParams
                    // fallback, then the null check inside the try block.
                    if (parameters == null) parameters = defaultParams;
                    if (parameters == null) throw new ArgumentNullException("Service function parameters and defaultParams cannot both be null!");

                    // Fill route params, query params and common headers to url
                    Dictionary<RouteParameter, object> paramValues = route.AllParams.ToDictionary(param => param, param => param.GetValue(parameters));

                    string url = urlBuilder.BuildUrl(paramValues);
                    Dictionary<string, string> header = httpHeaderBuilder.BuildHeader(paramValues);

                    // Perform a post request
                    Task<HttpResponseMessage> request = HttpClient.Post(ServerConfigs.Host + url, Serializer.ToJson(ConversionUtil.ConvertEnumerable<DtoType>(entities)), header, ct);
                    HttpResponseMessage response = await request;

                    if (response.StatusCode == HttpStatusCode.OK)
                    {
                        // Get response only if expected
                        if (shouldParseResponse)
                        {
                            string dtoJson = await response.Content.ReadAsStringAsync();
                            DtoType[] dtoInstance = Serializer.DeserializeJson<DtoType[]>(dtoJson);
                            EntityType[] returnedEntities = ConversionUtil.ConvertEnumerable<EntityType>(dtoInstance).ToArray();
                            return ConversionUtil.ConvertEnumerable<EntityType>(dtoInstance).ToArray();
                        }

                        // For an array type default is null, so NoResponse gives the same result
                        // as PostMany's explicit null.
                        return default;
                    }

                    // Generate error
                    string errorJson = await response.Content.ReadAsStringAsync();
                    object responseError = ApiRequestFactory.DeserializeError(errorJson);
                    throw new HttpRequestError(response.StatusCode, responseError);
                }
                catch (TaskCanceledException error)
                {
                    if (ct.IsCancellationRequested) throw error;
                    throw new RequestTimeoutError(error);
                }
                catch (OperationCanceledException opCancelledError)
                {
                    throw new RequestTimeoutError(opCancelledError);
                }
                catch (Exception error)
                {
                    throw error;
                }
            };
        }

        /// <summary>
        /// Passes default as defaultParams; the same null rule as the other overloads applies.
        /// </summary>
        public SendFn<EntityType[], ParamsType> PostManyWithParams<EntityType, DtoType, ParamsType>(string routePath, params ApiOptions[] options)
            where EntityType : BaseEntity, IConvertTo<DtoType>
            where DtoType : BaseDto, IConvertTo<EntityType>
            where ParamsType : BaseParams
        {
            return PostManyWithParams<EntityType, DtoType, ParamsType>(routePath, default, options);
        }

        /// <summary>
        /// Created by a field initializer, which runs before any constructor body, so the cache
        /// exists before a factory method registers a route with it. The readonly field can never
        /// be reassigned.
        /// </summary>
        public readonly ApiCache OfflineCache = new ApiCache();
    }
}
