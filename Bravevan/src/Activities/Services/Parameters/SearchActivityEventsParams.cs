/*
 * Filters for an event search: optional instance and source actor ids, aliased "activity-instance"
 * and "source", plus a NameIn array. All three default to null.
 */
using Bravevan.Network.Http.Services;

using Bravevan.RestApiClients.Query;
using Bravevan.RestApiClients.Routes.Query;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.Activities.Services.Parameters
{
    public class SearchActivityEventsParams : BaseParams
    {
        [Filter, Alias("activity-instance")]
        public int? ActivityInstanceId;

        [Filter, Alias("source")]
        public int? SourceActorId;

        [Filter]
        public string[] NameIn;
    }
}
