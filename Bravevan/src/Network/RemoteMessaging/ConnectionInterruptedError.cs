/*
 * Error for a dropped connection that keeps the URL and the connection object, so reconnection
 * strategies can retry the same target through TryToReconnect.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bravevan.Types;

namespace Bravevan.Network.RemoteMessaging
{
    public class ConnectionInterruptedError : BaseError
    {
        public string Url { get; }
        public IRemoteMessagingConnection Connection { get; }

        public ConnectionInterruptedError(Exception innerException, string url, IRemoteMessagingConnection connection) 
          : base("Connection interrupted!", innerException)
        {
            this.Url = url;
            this.Connection = connection;
        }

        public async Task TryToReconnect(CancellationToken ct)
        {
            // Any failure or cancellation from Connect propagates unchanged to the caller.
            await Connection.Connect(Url, ct);
        }
    }
}
