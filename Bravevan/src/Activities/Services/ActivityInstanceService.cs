/*
 * Wraps the activity-instance endpoints as get-only function properties built once from
 * RestFunctionFactory in the constructor. Get is created with the OfflineCache option, Commit
 * carries a parameter object, and Delete comes from the factory's DeleteById on the same route as
 * Get and Commit.
 */
using Bravevan.RestApiClients;
using Bravevan.RestApiClients.Routes.Query;
using Bravevan.RestApiClients.Factories;
using Bravevan.RestApiClients.Routes.Actions;
using Bravevan.RestApiClients.Routes.Parameters;

using Bravevan.Network.Http.Services;

using Bravevan.Activities.Entities;
using Bravevan.Activities.Dtos;
using Bravevan.Activities.Services.Parameters;

using static Bravevan.RestApiClients.ApiOptions;
using Bravevan.Serialization.SerializationUtil;
using Bravevan.Serialization.ValueConversion;
using Bravevan.Serialization.Entities;

namespace Bravevan.Activities.Services
{
    class ActivityInstanceService : IActivityInstanceService
    {
        public FetchFn<ActivityInstance, GetActivityInstanceParams> Get { get; }
        public FetchFn<ActivityInstance[], SearchActivityInstancesParams> Search { get; }
        public SendFn<ActivityInstance, CommitActivityInstanceParams> Commit { get; }
        public FetchFn<EntityDeletionResponse, ByIdParams> Delete { get; }

        public ActivityInstanceService(RestFunctionFactory http)
        {
            Get = http.GetOne<ActivityInstance, ActivityInstanceDto, GetActivityInstanceParams>("/activity/instance", OfflineCache);
            Search = http.GetMany<ActivityInstance, ActivityInstanceDto, SearchActivityInstancesParams>("/activity/instances");
            // A default CommitActivityInstanceParams, whose WithActors is false, is handed to the
            // factory once here, at construction.
            Commit = http.PostOneWithParams<ActivityInstance, ActivityInstanceDto, CommitActivityInstanceParams>("/activity/instance", new CommitActivityInstanceParams());
            // Delete is typed as a fetch that takes ByIdParams and yields an
            // EntityDeletionResponse, not as a send.
            Delete = http.DeleteById("/activity/instance");
        }
    }
}
