/*
 * Presents one messaging connection to callers while switching underneath between a foreground and
 * a background connection. Calls go to whichever connection is active, and messages from both are
 * forwarded regardless of which is active. Interruptions from either connection are wrapped with
 * this adapter as their source. SwitchTo swaps the active connection, copies the old connection's
 * reconnection strategy to the new one and disconnects the old one, while SendMessage waits for
 * any switch in progress.
 */
using Bravevan.Async;
using Bravevan.Network.RemoteMessaging;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bravevan.Backgrounding
{
    public class RemoteMessagingConnectionAdapter : IRemoteMessagingConnection
    {
        /// <summary>
        /// Replaced by every SwitchTo call; SendMessage waits on it only while it is still pending.
        /// </summary>
        private TaskCompletionSource<bool> SwitchingTCS;
        private IRemoteMessagingConnection ActiveConnection { get; set; }

        private IRemoteMessagingConnection ForegroundConnection { get; }

        private IRemoteMessagingConnection BackgroundConnection { get; }

        public bool IsConnected => ActiveConnection.IsConnected;

        /// <summary>
        /// Separate from the strategies of the two wrapped connections. Only
        /// HandleConnectionInterruption uses it, and SwitchTo does not copy it.
        /// </summary>
        public Network.RemoteMessaging.ReconnectionStrategies.ReconnectionStrategy ReconnectionStrategy { get; set; }

        public event Action<string> OnIncomingMessage;

        public event Action<ConnectionInterruptedError> OnConnectionInterrupted;

        /// <summary>
        /// Connect is not held back by a switch in progress; it goes to whichever connection is
        /// active when it is called.
        /// </summary>
        public Task Connect(string url, CancellationToken ct) => ActiveConnection.Connect(url, ct);

        public Task Disconnect(bool shouldRaiseInterruptionError, bool shouldFlushPendingMessages) => ActiveConnection.Disconnect(shouldRaiseInterruptionError, shouldFlushPendingMessages);

        public async Task SendMessage(string message, CancellationToken ct)
        {
            if (SwitchingTCS != null && !(SwitchingTCS.Task.IsCompleted))
            {
                await SwitchingTCS.Task;
            }

            await ActiveConnection.SendMessage(message, ct);
        }

        public void FlushPendingMessages() => ActiveConnection.FlushPendingMessages();

        public RemoteMessagingConnectionAdapter(IRemoteMessagingConnection foregroundMessagingConnection, IRemoteMessagingConnection backgroundMessagingConnection)
        {
            ForegroundConnection = foregroundMessagingConnection ?? throw new ArgumentNullException(nameof(foregroundMessagingConnection));
            BackgroundConnection = backgroundMessagingConnection ?? throw new ArgumentNullException(nameof(backgroundMessagingConnection));
            ActiveConnection = ForegroundConnection;

            ForegroundConnection.OnIncomingMessage += (msg) => { OnIncomingMessage?.Invoke(msg); };
            ForegroundConnection.OnConnectionInterrupted += HandleConnectionInterruption;

            BackgroundConnection.OnIncomingMessage += (msg) => { OnIncomingMessage?.Invoke(msg); };
            BackgroundConnection.OnConnectionInterrupted += HandleConnectionInterruption;
        }

        internal async Task SwitchTo(BackgroundStates state)
        {
            try
            {
                SwitchingTCS = new TaskCompletionSource<bool>();

                switch (state)
                {
                    case BackgroundStates.Foreground:
                        if (ActiveConnection == BackgroundConnection)
                        {
                            ForegroundConnection.ReconnectionStrategy = BackgroundConnection.ReconnectionStrategy;
                            // ActiveConnection changes before the old connection is disconnected,
                            // so forwarded calls such as IsConnected and Connect already reach the
                            // new connection during the disconnect.
                            ActiveConnection = ForegroundConnection;
                            // The disconnect asks for an interruption error. If the old connection
                            // raises it, the constructor's subscription routes it through
                            // HandleConnectionInterruption.
                            await BackgroundConnection.Disconnect(shouldRaiseInterruptionError: true, shouldFlushPendingMessages: true);
                        }
                        break;

                    case BackgroundStates.Background:
                        if (ActiveConnection == ForegroundConnection)
                        {
                            BackgroundConnection.ReconnectionStrategy = ForegroundConnection.ReconnectionStrategy;
                            ActiveConnection = BackgroundConnection;

                            await ForegroundConnection.Disconnect(shouldRaiseInterruptionError: true, shouldFlushPendingMessages: true);
                        }
                        break;

                    default:
                        throw new Exception("Unknown state!");
                }

                SwitchingTCS.TrySetResult(true);
            }
            catch (Exception error)
            {
                // Sends already waiting fail with this error. Later sends see a completed task and
                // go straight to ActiveConnection.
                SwitchingTCS.TrySetException(error);
                throw error;
            }
        }

        private void HandleConnectionInterruption(ConnectionInterruptedError error)
        {
            // The new error is built from the original error, its Url and this adapter. The
            // strategy sees it before event subscribers do.
            ConnectionInterruptedError parentError = new ConnectionInterruptedError(error, error.Url, this);
            ReconnectionStrategy?.HandleConnectionInterruption(parentError);
            OnConnectionInterrupted?.Invoke(parentError);
        }
    }
}
