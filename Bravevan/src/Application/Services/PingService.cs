/*
 * Holds a "/ping" request built once with GetJson at construction. PingServer is that request's
 * Execute method, so every call goes through the same request object.
 */
using System;
using System.Threading.Tasks;

using Bravevan.RestApiClients;
using Bravevan.RestApiClients.ApiClientFactories;

using Bravevan.Application.Entities;

namespace Bravevan.Application.Services
{
    public class PingService
    {
        public Func<Task<PingResponse>> PingServer { get; }

        public PingService(ApiRequestFactory http)
        {
            PingServer = http.GetJson<PingResponse>("/ping").Execute;
        }
    }
}
