/*
 * Keeps a single client WebSocket to the configured server for remote messaging. Connect reuses
 * the running connection task while the socket is connecting or open; otherwise it replaces the
 * socket and runs ConnectToServer. A successful ConnectToServer starts a long-running receive loop
 * that reassembles UTF-8 text frames into messages and raises OnIncomingMessage. Receive failures
 * dispose the socket and report a ConnectionInterruptedError both to subscribers and to
 * ReconnectionStrategy. SendMessage waits for any pending connect and serializes sends through a
 * one-permit semaphore. Disconnect can wait on that semaphore before closing the socket and
 * cancelling the receive loop.
 */
using System;
using System.Linq;
using System.Net.Sockets;
using System.Net.WebSockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

using Bravevan.Logging;

using Bravevan.Network.RemoteMessaging;
using Bravevan.Types;

namespace Bravevan.Droid.Adapters {
    public class DroidWebSocketAdapter : IRemoteMessagingConnection {
        private static readonly ILogger Logger = ILoggerFactory.ForClass("remote-messaging", "websockets");
        
        private ClientWebSocket WebSocketClient;
        
        private Task CurrentConnectionTask;
        private Task CurrentListeningTask;
        private Task CurrentDisconnectionTask;

        private CancellationTokenSource ListeningTaskCTS;
        private string? CurrentConnectionUrl;

        public event Action<string>? OnIncomingMessage;
        public event Action<ConnectionInterruptedError>? OnConnectionInterrupted;
        
        /// <summary>
        /// Only the Open state counts; Connecting, CloseSent and the closed states all report
        /// false.
        /// </summary>
        public bool IsConnected => WebSocketClient != null && WebSocketClient.State == WebSocketState.Open;

        /// <summary>
        /// Resolved from the injector on every access rather than cached.
        /// </summary>
        private Bravevan.Configurations.ServerConfigs ServerConfigs => Bravevan.DependencyInjection.Injector.Get<Bravevan.Configurations.ServerConfigs>();

        /// <summary>
        /// Defaults to DontReconnect; both receive errors and client disconnects are handed to
        /// whatever strategy is set here.
        /// </summary>
        public Bravevan.Network.RemoteMessaging.ReconnectionStrategies.ReconnectionStrategy ReconnectionStrategy { get; set; } = new Bravevan.Network.RemoteMessaging.ReconnectionStrategies.DontReconnect();

        private async Task ConnectToServer(CancellationToken ct)
        {
            try
            {
                // Substring(4) drops the first four characters of the host, so a host starting
                // "http" becomes "ws…" and one starting "https" becomes "wss…". The stored
                // connection path is then appended.
                await WebSocketClient.ConnectAsync(new Uri("ws" + ServerConfigs.Host.Substring(4) + CurrentConnectionUrl), ct);
                // Listening starts only after the handshake succeeds, so a failed connect never
                // starts a receive loop.
                StartListening();
            }
            catch (WebSocketException webSocketException)
            {
                // A socket timeout surfaces as TimeoutException; every other WebSocket failure
                // becomes ConnectionDeniedError.
                if (webSocketException.InnerException is SocketException {SocketErrorCode: SocketError.TimedOut})
                {
                    throw new TimeoutException("Websocket connection timed out!", webSocketException);
                }

                throw new ConnectionDeniedError(webSocketException);
            }
            catch (Exception ex)
            {
                // Other exceptions become OperationCanceledException when the token was cancelled;
                // otherwise they are logged and wrapped as ConnectionDeniedError.
                if (ct.IsCancellationRequested)
                {
                    throw new OperationCanceledException("Websocket connection cancelled!", ex);
                }
                
                Logger.Error(ex);
                throw new ConnectionDeniedError(ex);
            }
        }

        public Task Connect(string url, CancellationToken ct)
        {
            // The URL is stored before the state check, so even a call that returns an existing
            // task changes the URL later used in errors and reconnects.
            CurrentConnectionUrl = url;
            
            // A socket that does not exist yet is treated like a never-used one.
            var state = WebSocketClient?.State ?? WebSocketState.None;

            switch (state) {
                case WebSocketState.Connecting:
                case WebSocketState.Open: {
                    // While connecting or open, the existing task is returned and this call's
                    // token is not used.
                    return CurrentConnectionTask;
                }
                
                case WebSocketState.None:
                case WebSocketState.CloseReceived:
                case WebSocketState.Closed:
                case WebSocketState.Aborted: {
                    // The old socket is disposed before a fresh one replaces it. CloseSent is not
                    // listed, so a call during a client-initiated close reaches the default branch
                    // and throws.
                    WebSocketClient?.Dispose();
                    WebSocketClient = new ClientWebSocket();
                    CurrentConnectionTask = ConnectToServer(ct);
                    return CurrentConnectionTask;
                }

                default: {
                    throw new UnknownEnumMemberError<WebSocketState>(state);
                }
            }
        }

        private void StartListening()
        {
            // Each listening session gets its own token source; Disconnect cancels the latest one.
            ListeningTaskCTS = new CancellationTokenSource();

            CurrentListeningTask = new Task(
                async () =>
                {
                    try
                    {
                        WebSocketReceiveResult receiveResult = null;

                        // keep listening until receive a complete close frame (or a close sent by Disconnect receives it)
                        while (!ListeningTaskCTS.IsCancellationRequested && IsConnected
                               && (receiveResult == null || receiveResult.MessageType != WebSocketMessageType.Close))
                        {
                            var msg = string.Empty;
                            // The 4096-byte buffer is reused for every receive of one message, so
                            // larger messages arrive over several iterations.
                            var buffer = new ArraySegment<byte>(new byte[4096]);
                            // One decoder spans all chunks of a message, so a multi-byte character
                            // split across two receives still decodes correctly.
                            var decoder = Encoding.UTF8.GetDecoder();

                            do
                            {
                                receiveResult = await WebSocketClient.ReceiveAsync(buffer, ListeningTaskCTS.Token);

                                // Binary and close frames end the inner loop, and their bytes are
                                // discarded; a close frame also ends the outer loop through its
                                // condition.
                                if (receiveResult.MessageType != WebSocketMessageType.Text)
                                    break;

                                // Takes the first Count bytes of the buffer (Offset is 0 here),
                                // which are the bytes this receive filled.
                                var chunk = buffer.Skip(buffer.Offset).Take(receiveResult.Count).ToArray();
                                var chars = new char[decoder.GetCharCount(chunk, 0, chunk.Length)];
                                decoder.GetChars(chunk, 0, chunk.Length, chars, 0);
                                msg += new string(chars);
                            } while (!receiveResult.EndOfMessage);

                            // Empty text messages and loops ended by non-text frames raise
                            // nothing.
                            if (msg != string.Empty)
                                OnIncomingMessage?.Invoke(msg);
                        }
                    }
                    catch (OperationCanceledException)
                    {
                        // communication cancelled
                    }
                    catch (Exception ex)
                    {
                        // Any non-cancellation failure ends the loop, disposes the socket and
                        // notifies both the subscribers and the reconnection strategy.
                        Logger.Error(ex);
                        WebSocketClient.Dispose();

                        var error = new ConnectionInterruptedError(ex, CurrentConnectionUrl, this);
                        
                        OnConnectionInterrupted?.Invoke(error);
                        ReconnectionStrategy?.HandleConnectionInterruption(error);
                    }
                },
                TaskCreationOptions.LongRunning
            );
            
            CurrentListeningTask.Start();
        }

        /// <summary>
        /// One permit means at most one SendAsync is in flight at a time.
        /// </summary>
        private SemaphoreSlim SendAsyncMutex = new SemaphoreSlim(1, 1);

        public async Task SendMessage(string message, CancellationToken ct)
        {
            // Waiting here makes a send issued right after Connect wait for the handshake; a
            // failed connect rethrows its error here.
            if (CurrentConnectionTask != null && !CurrentConnectionTask.IsCompleted) {
                await CurrentConnectionTask;
            }

            if (!IsConnected) {
                throw new Exception("WebSocket connection is not openned!");
            }
            
            var messageBytes = Encoding.UTF8.GetBytes(message);
            var messageSegment = new ArraySegment<byte>(messageBytes);

            // The wait is placed outside the try, so a cancelled wait never reaches the finally
            // and never releases a permit it did not take.
            await SendAsyncMutex.WaitAsync(ct);
            
            try {
                await WebSocketClient.SendAsync(messageSegment, WebSocketMessageType.Text, true, ct);
            } catch (Exception ex) {
                Logger.Warning("Possibly lost data!");
                // Any send failure is logged and rethrown as ConnectionInterruptedError; the
                // finally still frees the permit.
                throw new ConnectionInterruptedError(ex, CurrentConnectionUrl, this);
            } finally {
                SendAsyncMutex.Release();
            }
        }

        public async Task Disconnect(bool shouldRaiseInterruptionError, bool shouldFlushPendingMessages)
        {
            // Does nothing unless the socket is open. A call made while a close is still pending
            // returns without waiting for it.
            if (this.IsConnected)
            {
                if (CurrentDisconnectionTask == null || CurrentDisconnectionTask.IsCompleted)
                {
                    if (shouldFlushPendingMessages)
                    {
                        // Taking and immediately returning the permit waits for an in-flight send
                        // to finish; sends that start afterwards are not held back.
                        await SendAsyncMutex.WaitAsync();
                        SendAsyncMutex.Release();
                    }

                    CurrentDisconnectionTask = WebSocketClient.CloseAsync(
                        WebSocketCloseStatus.NormalClosure, null, CancellationToken.None);
                    await CurrentDisconnectionTask;
                    
                    // Cancelling after the close completes stops a receive call that is still
                    // waiting.
                    ListeningTaskCTS?.Cancel();
                    
                    // A client-initiated close is reported as an interruption only when the caller
                    // asks for it.
                    if (shouldRaiseInterruptionError)
                    {
                        var interruptionError = new ConnectionInterruptedError(
                            new Exception("Connection disconnected by client!"),
                            CurrentConnectionUrl,
                            this
                        );
                        
                        OnConnectionInterrupted?.Invoke(interruptionError);
                        ReconnectionStrategy?.HandleConnectionInterruption(interruptionError);
                    }
                }
            }
        }

        public void FlushPendingMessages()
        {
        }
    }
}
