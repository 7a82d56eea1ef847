/*
 * Contract for a message connection. It connects by URL, sends text with SendMessage and receives
 * text through OnIncomingMessage. Disconnect takes flags that choose whether to raise an
 * interruption error and whether to flush pending messages, and FlushPendingMessages flushes on
 * demand.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bravevan.Network.RemoteMessaging.ReconnectionStrategies;
using Bravevan.Types.Progression;

namespace Bravevan.Network.RemoteMessaging
{
    // For live communication between clients
    public interface IRemoteMessagingConnection
    {
        bool IsConnected { get; }
        event Action<string> OnIncomingMessage;
        event Action<ConnectionInterruptedError> OnConnectionInterrupted;
        /// <summary>
        /// A settable strategy object that governs how the connection reconnects after an
        /// interruption.
        /// </summary>
        ReconnectionStrategy ReconnectionStrategy { get; set; }

        Task SendMessage(string message, CancellationToken ct);

        Task Connect(string url, CancellationToken ct);

        Task Disconnect(bool shouldRaiseInterruptionError, bool shouldFlushPendingMessages);

        void FlushPendingMessages();
    }
}
