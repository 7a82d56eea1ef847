/*
 * Exposes participant requests as delegates built once in the constructor. Search and save come
 * from the REST function factory, with search using the offline cache option, while lookup by user
 * id and login code creation are JSON requests whose Execute method is captured.
 */
using Bravevan.Authentication.Services.Requests;
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients;
using Bravevan.RestApiClients.ApiClientFactories;
using Bravevan.RestApiClients.Factories;
using Bravevan.RestApiClients.Requests;
using Bravevan.Studies.Dtos;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Services.Parameters;
using System.Threading.Tasks;

namespace Bravevan.Studies.Services
{
    public class StudyParticipantService
    {
        public SendFn<StudyParticipant> Save { get; }
        public System.Func<GetParticipantParams, Task<StudyParticipant>> Get { get; }
        public FetchFn<StudyParticipant[], SearchParticipantsParams> Search { get; }
        public System.Func<ParticipantLoginCodeCreationParams, Task<TemporaryLoginCodeCreationPayload>> CreateLoginCode { get; }

        public StudyParticipantService(RestFunctionFactory http, ApiRequestFactory apiRequestFactory)
        {
            Search = http.GetMany<StudyParticipant, StudyParticipantDto, SearchParticipantsParams>(
                "/study-participant/search",
                ApiOptions.OfflineCache
            );

            Save = http.PostOne<StudyParticipant, StudyParticipantDto>(
                "/study-participant/commit"
            );

            // The path embeds the user id as given, e.g. user id "u1" gives
            // "/study-participant/user/u1".
            Get = apiRequestFactory.GetJson<StudyParticipant, GetParticipantParams>(
                new GenerateUriFromParamsFn<GetParticipantParams>(
                    (args) => $"/study-participant/user/{args.UserId}"
                )
            ).Execute;

            // Posts the creation parameters as JSON and returns the login code payload.
            CreateLoginCode = apiRequestFactory.PostJson<ParticipantLoginCodeCreationParams, TemporaryLoginCodeCreationPayload>(
                "/study/participant-login-code/create"
            ).Execute;
        }
    }
}
