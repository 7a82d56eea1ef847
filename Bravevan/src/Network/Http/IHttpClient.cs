/*
 * HTTP client contract with one asynchronous method per verb. Each method takes a URI, a header
 * dictionary and an optional cancellation token, and returns the HttpResponseMessage to the caller
 * for inspection.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Bravevan.Network.Http
{
    public interface IHttpClient
    {
        /// <summary>
        /// ct is nullable, so callers pass null when they need no cancellation.
        /// </summary>
        Task<HttpResponseMessage> Get(string uri, Dictionary<string, string> headers, CancellationToken? ct);
        Task<HttpResponseMessage> GetFile(string uri, Dictionary<string, string> headers, CancellationToken? ct);
        Task<HttpResponseMessage> Post(string uri, string body, Dictionary<string, string> headers, CancellationToken? ct);
        Task<HttpResponseMessage> PostFile(string uri, System.IO.Stream fileStream, Dictionary<string, string> headers, CancellationToken? ct);
        Task<HttpResponseMessage> Delete(string uri, Dictionary<string, string> headers, CancellationToken? ct);
    }
}
