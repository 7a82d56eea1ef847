/*
 * Exposes the actor endpoints as ready-made function properties. The constructor asks the injected
 * RestFunctionFactory for one function per route, mapping between ActivityActorDto and
 * ActivityActor, and callers then invoke the properties directly.
 */
using Bravevan.RestApiClients.Routes.Query;
using Bravevan.RestApiClients.Factories;
using Bravevan.RestApiClients.Routes.Actions;
using Bravevan.RestApiClients.Routes.Parameters;

using Bravevan.Network.Http.Services;

using Bravevan.Activities.Entities;
using Bravevan.Activities.Dtos;
using Bravevan.Activities.Services.Parameters;

namespace Bravevan.Activities.Services
{
    class ActivityActorService : IActivityActorService
    {
        public FetchFn<ActivityActor, GetActorParams> Get { get; }
        public FetchFn<ActivityActor[], SearchActorsParams> Search { get; }
        public SendFn<ActivityActor> Save { get; }
        public SendFn<ActivityActor[]> CommitMany { get; }

        /// <summary>
        /// The four get-only properties are built once here and never reassigned. "/activity/actor"
        /// serves the single lookup and the single save, and "/activity/actors" serves search and
        /// batch commit.
        /// </summary>
        public ActivityActorService(RestFunctionFactory http)
        {
            Get = http.GetOne<ActivityActor, ActivityActorDto, GetActorParams>("/activity/actor");
            Search = http.GetMany<ActivityActor, ActivityActorDto, SearchActorsParams>("/activity/actors");
            Save = http.PostOne<ActivityActor, ActivityActorDto>("/activity/actor");
            CommitMany = http.PostMany<ActivityActor, ActivityActorDto>("/activity/actors");
        }
    }
}
