/*
 * Exposes a single study-activity search call, created once from the injected REST function
 * factory and shared through a read-only property.
 */
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients;
using Bravevan.RestApiClients.Factories;
using Bravevan.Studies.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Services.Parameters;

namespace Bravevan.Studies.Services
{
    public class StudyActivityService
    {
        public FetchFn<StudyActivity[], SearchStudyActivityParams> Search { get; }

        public StudyActivityService(RestFunctionFactory http)
        {
            // The request maps StudyActivityDto to StudyActivity, takes SearchStudyActivityParams
            // and is built with the offline-cache option.
            Search = http.GetMany<StudyActivity, StudyActivityDto, SearchStudyActivityParams>("/study-activity/search", ApiOptions.OfflineCache);
        }
    }
}
