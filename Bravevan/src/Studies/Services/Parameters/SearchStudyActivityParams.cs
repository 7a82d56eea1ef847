/*
 * Study activity search parameters: filter by study id, with annotations loaded unless a caller
 * turns them off.
 */
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.Studies.Services.Parameters
{
    public class SearchStudyActivityParams : BaseParams
    {
        [Filter] public int? StudyId;
        [Loader, Alias("annotations")] public bool WithAnnotations = true;
    }
}
