/*
 * Exposes one delegate that fetches a single researcher from the researcher route with the offline
 * cache option, the user id being the locator parameter.
 */
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients;
using Bravevan.RestApiClients.Factories;
using Bravevan.Studies.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Services.Parameters;

namespace Bravevan.Studies.Services
{
    public class StudyResearcherService
    {
        public FetchFn<StudyResearcher, GetResearcherParams> GetByUserId { get; }

        public StudyResearcherService(RestFunctionFactory http)
        {
            GetByUserId = http.GetOne<StudyResearcher, StudyResearcherDto, GetResearcherParams>(
                "/study-researcher",
                ApiOptions.OfflineCache
            );
        }
    }
}
