// Stand-in for the study backend: the publish/subscribe broker over a web socket.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.WebSockets;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;

namespace StudyServer
{
    /// <summary>
    /// Each text frame is an event wrapper (channel, payload, topics). On "/system-channel" an
    /// UpdateSubscriptionsCommand sets the subscriptions of the connection; any other message goes
    /// to every connection with a subscription to its channel (a subscription without a channel takes
    /// all) that has no topics or shares one with the message.
    /// </summary>
    public class PubSub
    {
        public const string SystemChannel = "/system-channel";

        private readonly List<Connection> Connections = new List<Connection>();

        public async Task Serve(HttpContext context)
        {
            if (!context.WebSockets.IsWebSocketRequest)
            {
                context.Response.StatusCode = 400;
                return;
            }

            var connection = new Connection(await context.WebSockets.AcceptWebSocketAsync());
            lock (Connections) Connections.Add(connection);
            try
            {
                string message;
                while ((message = await connection.Receive(context.RequestAborted)) != null)
                    await Handle(connection, message);
                await connection.Socket.CloseAsync(WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);
            }
            catch (Exception e) when (e is WebSocketException || e is OperationCanceledException)
            {
            }
            finally
            {
                lock (Connections) Connections.Remove(connection);
            }
        }

        private async Task Handle(Connection sender, string message)
        {
            JsonNode wrapper;
            try
            {
                wrapper = JsonNode.Parse(message);
            }
            catch (JsonException)
            {
                return;
            }
            var channel = Store.Str(wrapper?["channel"]);
            var payload = wrapper?["payload"];

            if (channel == SystemChannel && Store.Str(payload?["name"]) == "UpdateSubscriptionsCommand")
            {
                sender.Subscriptions = (payload["subscriptions"]?.AsArray() ?? new JsonArray())
                    .Select(subscription => (Channel: Store.Str(subscription?["channel"]), Topics: Names(subscription?["topics"])))
                    .ToList();
                return;
            }

            var topics = Names(wrapper?["topics"]);
            Connection[] receivers;
            lock (Connections) receivers = Connections.Where(c => c.Subscriptions.Any(subscribed =>
                (subscribed.Channel == null || subscribed.Channel == channel) &&
                (subscribed.Topics.Count == 0 || subscribed.Topics.Intersect(topics).Any()))).ToArray();
            foreach (var receiver in receivers)
                await receiver.Send(message);
        }

        private static List<string> Names(JsonNode names) => (names as JsonArray ?? new JsonArray()).Select(Store.Str).ToList();

        private class Connection
        {
            public WebSocket Socket { get; }

            public List<(string Channel, List<string> Topics)> Subscriptions { get; set; } = new List<(string Channel, List<string> Topics)>();

            private readonly SemaphoreSlim Sending = new SemaphoreSlim(1, 1);

            public Connection(WebSocket socket)
            {
                Socket = socket;
            }

            /// <summary>
            /// The next text message, or null once the client closes.
            /// </summary>
            public async Task<string> Receive(CancellationToken ct)
            {
                var buffer = new byte[4096];
                var message = new MemoryStream();
                WebSocketReceiveResult result;
                do
                {
                    result = await Socket.ReceiveAsync(new ArraySegment<byte>(buffer), ct);
                    if (result.MessageType == WebSocketMessageType.Close) return null;
                    message.Write(buffer, 0, result.Count);
                } while (!result.EndOfMessage);
                return Encoding.UTF8.GetString(message.ToArray());
            }

            public async Task Send(string message)
            {
                await Sending.WaitAsync();
                try
                {
                    if (Socket.State == WebSocketState.Open)
                        await Socket.SendAsync(new ArraySegment<byte>(Encoding.UTF8.GetBytes(message)), WebSocketMessageType.Text, true, CancellationToken.None);
                }
                catch (WebSocketException)
                {
                }
                finally
                {
                    Sending.Release();
                }
            }
        }
    }
}
