/*
 * Wraps the activity-event endpoints as function properties built once from RestFunctionFactory.
 * They cover search, saving one event, committing a batch scoped by CommitActivityEventsParams,
 * and uploading a file of stored events to "/activity/events/upload".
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
    class ActivityEventService : IActivityEventService
    {
        public FetchFn<ActivityEvent[], SearchActivityEventsParams> Search { get; }
        public SendFn<ActivityEvent> Save { get; }
        public SendFn<ActivityEvent[], CommitActivityEventsParams> CommitMany { get; }

        /// <summary>
        /// UploadFn takes only the upload parameter type, with no entity or DTO type, unlike the
        /// other three functions.
        /// </summary>
        public UploadFn<UploadActivityEventsFileParams> UploadStoredEvents { get; }

        public ActivityEventService(RestFunctionFactory http)
        {
            Search = http.GetMany<ActivityEvent, ActivityEventDto, SearchActivityEventsParams>("/activity/events");
            Save = http.PostOne<ActivityEvent, ActivityEventDto>("/activity/event");
            // CommitMany shares the "/activity/events" route with Search and is the only function
            // here created with the NoResponse option.
            CommitMany = http.PostManyWithParams<ActivityEvent, ActivityEventDto, CommitActivityEventsParams>("/activity/events", NoResponse);
            UploadStoredEvents = http.UploadFile<UploadActivityEventsFileParams>("/activity/events/upload");
        }
    }
}
