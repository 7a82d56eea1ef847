/*
 * Wraps the exception from a timed-out request in a TimeoutException with a fixed message; only
 * code in this assembly can construct it.
 */
using System;
using Bravevan.Network.Http.Services;
using Bravevan.Types;

namespace Bravevan.RestApiClients
{
    public class RequestTimeoutError: TimeoutException
    {
        internal RequestTimeoutError(Exception innerException): base("Server not reachable. Request timed out!", innerException) {}
    }
}
