/*
 * Builds study search and single-study lookup as delegates, each wrapping a JSON GET request in an
 * offline cache with a serializer for its result type.
 */
using Bravevan.RestApiClients.ApiClientFactories;
using Bravevan.RestApiClients.Cache;
using Bravevan.RestApiClients.Factories;
using Bravevan.RestApiClients.Requests;
using Bravevan.Serialization.Json;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Services.Parameters;
using System.Threading.Tasks;

namespace Bravevan.Studies.Services
{
    public class StudyService
    {
        public System.Func<FindStudyParams, Task<Study>> Get { get; }
        public System.Func<SearchStudiesParams, Task<Study[]>> Search { get; }

        public StudyService(RestFunctionFactory http, ApiRequestFactory apiRequestFactory)
        {
            // Create turns each cache into a request, and its Execute method becomes the exposed
            // function.
            Search = new OfflineCache<SearchStudiesParams, Study[]>(
                apiRequestFactory.GetJson<Study[], SearchStudiesParams>(
                    UriParams.FromBundledParams<SearchStudiesParams>("/study/search")
                ),
                new BasicJsonSerializer<Study[]>()
            ).Create().Execute;

            Get = new OfflineCache<FindStudyParams, Study>(
                apiRequestFactory.GetJson<Study, FindStudyParams>(new GenerateUriFromParamsFn<FindStudyParams>((args) => {
                    // For Id 7 with LoadGroupsAndSites set the path is
                    // "/study/id/7?with=groups-and-sites", otherwise "/study/id/7".
                    var path = $"/study/id/{args.Id}";
                    if (args.LoadGroupsAndSites)
                        path += "?with=groups-and-sites";

                    return path;
                })),
                new BasicJsonSerializer<Study>()
            ).Create().Execute;
        }
    }
}
