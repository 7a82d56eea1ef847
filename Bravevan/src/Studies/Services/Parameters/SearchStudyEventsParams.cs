/*
 * Study event search parameters, filtering by study, session and a set of event names.
 */
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.Studies.Services.Parameters
{
    public class SearchStudyEventsParams : BaseParams
    {
        [Filter] public int? StudyId;
        [Filter] public int? SessionId;
        [Filter] public string[] EventNames;
    }
}
