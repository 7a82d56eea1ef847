/*
 * Route parameters that select one log file by its integer LogFileId locator.
 */
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.GardeVex.Services.Parameters
{
    public class WearableLogsParams : BaseParams
    {
        [Locator]
        public int LogFileId;
    }
}
