/*
 * Gives tests a real HTTP endpoint. The constructor picks a free loopback port, starts an
 * HttpListener on it and starts the Serve loop without awaiting it. Serve handles one request at a
 * time: it records the request's method-and-path route with its Authorization header, then writes
 * the answer registered for that route, or a 404 with an empty JSON object. Disposing closes the
 * listener, which ends the loop.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Bravevan.Tests
{
    /// <summary>
    /// A small HTTP server on this machine's loopback address: answers each "METHOD /path" as set
    /// with Answer, and records every request.
    /// </summary>
    public sealed class LoopbackServer : IDisposable
    {
        private readonly HttpListener Listener = new HttpListener();
        /// <summary>
        /// Keyed by route strings such as "GET /mobile-app/data"; each function receives the
        /// request body and returns a status and a body.
        /// </summary>
        private readonly Dictionary<string, Func<string, (int Status, string Body)>> Answers = new Dictionary<string, Func<string, (int, string)>>();

        public string Url { get; } = UnusedAddress();

        public List<(string Route, string Authorization)> Requests { get; } = new List<(string, string)>();

        public LoopbackServer()
        {
            Listener.Prefixes.Add(Url + "/");
            Listener.Start();
            // Serve is async void, so the constructor returns as soon as the loop first awaits a
            // request.
            Serve();
        }

        /// <summary>
        /// Replaces any earlier answer for the same route, which lets a test change the server's
        /// reply partway through.
        /// </summary>
        public void Answer(string route, Func<string, (int Status, string Body)> answer) => Answers[route] = answer;

        /// <summary>
        /// An address on loopback where nothing listens.
        /// </summary>
        public static string UnusedAddress()
        {
            // Port 0 lets the operating system choose a free port; the port is read back and the
            // probe stopped so the caller can use it.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return $"http://{IPAddress.Loopback}:{port}";
        }

        private async void Serve()
        {
            while (Listener.IsListening)
            {
                HttpListenerContext context;
                // GetContextAsync throws once the listener is closed, and returning here ends the
                // loop.
                try { context = await Listener.GetContextAsync(); }
                catch (Exception) { return; }

                var route = $"{context.Request.HttpMethod} {context.Request.Url.AbsolutePath}";
                var body = new StreamReader(context.Request.InputStream).ReadToEnd();
                // Requests are recorded before an answer is chosen, so routes with no answer also
                // appear in Requests.
                lock (Requests) Requests.Add((route, context.Request.Headers["Authorization"]));

                // For example, a route with no registered answer gets status 404 and the body
                // "{}".
                var (status, answer) = Answers.TryGetValue(route, out var respond) ? respond(body) : (404, "{}");
                context.Response.StatusCode = status;
                context.Response.OutputStream.Write(Encoding.UTF8.GetBytes(answer));
                context.Response.Close();
            }
        }

        public void Dispose() => Listener.Close();
    }
}
