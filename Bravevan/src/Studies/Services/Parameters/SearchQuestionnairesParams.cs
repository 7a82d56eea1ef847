/*
 * Search parameters for questionnaires, with the study id marked as a filter.
 */
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.Studies.Services.Parameters
{
    public class SearchQuestionnairesParams : BaseParams
    {
        [Filter] public int? StudyId;
    }
}
