/*
 * Sends HTTP requests through one HttpClient held by the instance. Each public method only picks
 * the verb and the content and hands over to Send, which adds the caller's headers and then the
 * bearer token of the current session. The token is read again for each request, so signing in or
 * out takes effect on the next call without rebuilding the client.
 */
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Bravevan.Authentication;
using Bravevan.Authentication.Managers;
using Bravevan.DependencyInjection;

namespace Bravevan.Network.Http
{
    /// <summary>
    /// Sends every request with the given headers and, once a session is signed in, with its access
    /// token as a bearer token.
    /// </summary>
    public class CoreHttpClient : IHttpClient
    {
        private readonly HttpClient HttpClient = new HttpClient();

        /// <summary>
        /// Null when the authentication module is not loaded or no session is open; the request
        /// then goes out without a bearer token.
        /// </summary>
        private static string SessionAccessToken => Injector.IsLoaded<AuthenticationModule>()
            ? Injector.Get<AuthenticationManager>().CurrentSession?.RawSessionAccessToken
            : null;

        public Task<HttpResponseMessage> Get(string uri, Dictionary<string, string> headers, CancellationToken? ct)
            => Send(HttpMethod.Get, uri, null, headers, ct);

        /// <summary>
        /// Sends the same request as Get; reading the file from the response is left to the caller.
        /// </summary>
        public Task<HttpResponseMessage> GetFile(string uri, Dictionary<string, string> headers, CancellationToken? ct)
            => Send(HttpMethod.Get, uri, null, headers, ct);

        /// <summary>
        /// The body is sent as UTF-8 with content type application/json.
        /// </summary>
        public Task<HttpResponseMessage> Post(string uri, string body, Dictionary<string, string> headers, CancellationToken? ct)
            => Send(HttpMethod.Post, uri, new StringContent(body, Encoding.UTF8, "application/json"), headers, ct);

        public Task<HttpResponseMessage> PostFile(string uri, Stream fileStream, Dictionary<string, string> headers, CancellationToken? ct)
            => Send(HttpMethod.Post, uri, new StreamContent(fileStream), headers, ct);

        public Task<HttpResponseMessage> Delete(string uri, Dictionary<string, string> headers, CancellationToken? ct)
            => Send(HttpMethod.Delete, uri, null, headers, ct);

        private Task<HttpResponseMessage> Send(HttpMethod method, string uri, HttpContent content, Dictionary<string, string> headers, CancellationToken? ct)
        {
            var request = new HttpRequestMessage(method, uri) { Content = content };

            // Callers may pass null for no headers.
            foreach (var header in headers ?? new Dictionary<string, string>())
                request.Headers.TryAddWithoutValidation(header.Key, header.Value);

            var accessToken = SessionAccessToken;
            if (accessToken != null)
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", accessToken);

            // A null token means the request cannot be cancelled.
            return HttpClient.SendAsync(request, ct ?? CancellationToken.None);
        }
    }
}
