/*
 * Exposes a single questionnaire search call. It is built once in the constructor from the
 * injected REST function factory, so every caller shares the same delegate.
 */
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients;
using Bravevan.RestApiClients.Factories;
using Bravevan.Studies.Dtos.Questionnaires;
using Bravevan.Studies.Entities.Questionnaires;
using Bravevan.Studies.Services.Parameters;

namespace Bravevan.Studies.Services
{
    public class QuestionnaireService
    {
        public FetchFn<Questionnaire[], SearchQuestionnairesParams> Search { get; }

        public QuestionnaireService(RestFunctionFactory http)
        {
            // GetMany receives the entity type, its DTO type, the search parameter type and the
            // route, and the offline-cache option is passed for this search.
            Search = http.GetMany<Questionnaire, QuestionnaireDto, SearchQuestionnairesParams>("/study-questionnaire/search", ApiOptions.OfflineCache);
        }
    }
}
