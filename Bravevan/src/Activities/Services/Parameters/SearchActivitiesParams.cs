/*
 * Search parameters for activities, with a single loader flag named "roles" that defaults to true.
 */
using Bravevan.Network.Http.Services;

using Bravevan.RestApiClients.Query;
using Bravevan.RestApiClients.Routes.Query;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.Activities.Services.Parameters
{
    public class SearchActivitiesParams : BaseParams
    {
        [Loader, Alias("roles")]
        public bool ShouldLoadRoles = true;
    }
}
