/*
 * Study search parameters: filter by researcher id, and optionally load groups and sites under the
 * "groups-and-sites" alias.
 */
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.Studies.Services.Parameters
{
    public class SearchStudiesParams : BaseParams
    {
        [Filter] public int? ResearcherId;
        [Loader, Alias("groups-and-sites")] public bool WithGroupsAndSites;
    }
}
