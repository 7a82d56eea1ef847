/*
 * Search parameters with a single filter restricting actors to one activity instance.
 */
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.Activities.Services.Parameters {
    public class SearchActorsParams : BaseParams {
        [Filter]
        public int? ActivityInstanceId;
    }
}
