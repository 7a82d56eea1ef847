/*
 * Error for a failed connection attempt, with a fixed message wrapping the underlying cause.
 */
using System;
using Bravevan.Types;

namespace Bravevan.Network.RemoteMessaging
{
    public class ConnectionDeniedError : BaseError
    {
        public ConnectionDeniedError(Exception innerException) : base("Could not connect to server!", innerException) {}
    }
}
