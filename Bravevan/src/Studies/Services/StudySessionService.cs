/*
 * Builds two request delegates for study sessions in the constructor, which callers then invoke
 * directly. Save posts through RestFunctionFactory, and Search sends its GET through
 * ApiRequestFactory wrapped in an OfflineCache.
 */
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients;
using Bravevan.RestApiClients.ApiClientFactories;
using Bravevan.RestApiClients.Cache;
using Bravevan.RestApiClients.Factories;
using Bravevan.RestApiClients.Requests;
using Bravevan.Serialization.Json;
using Bravevan.Studies.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Services.Parameters;
using System.Threading.Tasks;

namespace Bravevan.Studies.Services
{
    public class StudySessionService
    {
        public SendFn<StudySession> Save { get; }
        /// <summary>
        /// Typed as a plain Func rather than a FetchFn because it holds the Execute method of the
        /// cache built below.
        /// </summary>
        public System.Func<SearchStudySessionsParams, Task<StudySession[]>> Search { get; }

        public StudySessionService(RestFunctionFactory http, ApiRequestFactory apiRequestFactory)
        {
            // Save is built with no offline cache, unlike Search, and pairs the StudySession
            // entity with StudySessionDto as PostOne's type arguments.
            Save = http.PostOne<StudySession, StudySessionDto>(
                "/study-session/commit"
            );

            // Session DTOs carry a type tag that LocalStudySessionDto overrides. So the response
            // deserializer and the cache serializer both use the polymorphic array converters for
            // the same entity/DTO pair.
            Search = new OfflineCache<SearchStudySessionsParams, StudySession[]>(
                apiRequestFactory.GetJson<StudySession[], SearchStudySessionsParams>(
                    UriParams.FromBundledParams<SearchStudySessionsParams>("/study-session/search"),
                    new PolymorphicJsonArrayDeserializer<StudySession, StudySessionDto>()
                ),
                new PolymorphicJsonArraySerializer<StudySession, StudySessionDto>()
            ).Create().Execute;
        }
    }
}
