/*
 * Route parameters that select resources by a single UserId locator.
 */
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.GardeVex.Services.Parameters
{
    public class ByUserIdParams : BaseParams
    {
        [Locator]
        public string UserId;
    }
}
