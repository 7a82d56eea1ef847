/*
 * Groups three calls for study events, all created once from the injected REST function factory: a
 * post that commits one event, a file upload and a search. Only the search is built with the
 * offline-cache option.
 */
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients;
using Bravevan.RestApiClients.Factories;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.Studies.Services.Parameters;

namespace Bravevan.Studies.Services
{
    public class StudyEventService
    {
        public SendFn<StudyEvent> Save { get; }
        public UploadFn<UploadEventFileParams> UploadEventFile { get; }
        public FetchFn<StudyEvent[], SearchStudyEventsParams> Search { get; }

        public StudyEventService(RestFunctionFactory http)
        {
            // PostOne receives both the entity type and its DTO type, so a saved StudyEvent is
            // paired with StudyEventDto.
            Save = http.PostOne<StudyEvent, StudyEventDto>("/study-events/commit");
            UploadEventFile = http.UploadFile<UploadEventFileParams>("/study-events/upload");
            Search = http.GetMany<StudyEvent, StudyEventDto, SearchStudyEventsParams>("/study-events/search", ApiOptions.OfflineCache);
        }
    }
}
