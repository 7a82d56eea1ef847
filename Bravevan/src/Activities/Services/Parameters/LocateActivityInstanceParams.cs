/*
 * Holds the one required locator, a non-nullable Id set only by the constructor;
 * GetActivityInstanceParams inherits it.
 */
using Bravevan.Network.Http.Services;

using Bravevan.RestApiClients.Routes.Query;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.Activities.Services.Parameters
{
    public class LocateActivityInstanceParams : BaseParams
    {
        [Locator] public readonly int Id;

        public LocateActivityInstanceParams(int id)
        {
            Id = id;
        }
    }
}
