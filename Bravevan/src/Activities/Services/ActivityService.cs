/*
 * Wraps the activity endpoints as two get-only functions built from RestFunctionFactory: Get on
 * "/activity" for one Activity and Search on "/activities" for many. Both map from ActivityDto and
 * are created with the OfflineCache option.
 */
using Bravevan.RestApiClients.Routes.Query;
using Bravevan.RestApiClients.Factories;
using Bravevan.RestApiClients.Routes.Actions;
using Bravevan.RestApiClients.Routes.Parameters;

using Bravevan.Network.Http.Services;

using Bravevan.Activities.Entities;
using Bravevan.Activities.Dtos;
using Bravevan.Activities.Services.Parameters;

using static Bravevan.RestApiClients.ApiOptions;

namespace Bravevan.Activities.Services
{
    class ActivityService : IActivityService
    {
        public FetchFn<Activity, GetActivityParams> Get { get; }

        public FetchFn<Activity[], SearchActivitiesParams> Search { get; }

        public ActivityService(RestFunctionFactory http)
        {
            Get = http.GetOne<Activity, ActivityDto, GetActivityParams>("/activity", OfflineCache);
            Search = http.GetMany<Activity, ActivityDto, SearchActivitiesParams>("/activities", OfflineCache);
        }
    }
}
