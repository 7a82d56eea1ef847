/*
 * Researcher lookup parameters; the user id is marked as the locator.
 */
using Bravevan.Network.Http.Services;

namespace Bravevan.Studies.Services.Parameters
{
    public class GetResearcherParams : BaseParams
    {
        [RestApiClients.Routes.Parameters.Attributes.Locator] public string UserId;
    }
}
