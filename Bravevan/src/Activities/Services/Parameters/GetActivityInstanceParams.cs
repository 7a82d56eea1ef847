/*
 * Extends LocateActivityInstanceParams, whose constructor sets the required Id, with two loader
 * flags: "actors" on by default and "activity" off by default. The constructor only forwards id to
 * the base.
 */
using Bravevan.Network.Http.Services;

using Bravevan.RestApiClients.Query;
using Bravevan.RestApiClients.Routes.Query;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.Activities.Services.Parameters
{
    public class GetActivityInstanceParams : LocateActivityInstanceParams
    {
        [Loader, Alias("actors")]
        public bool ShouldLoadActors = true;

        [Loader, Alias("activity")]
        public bool ShouldLoadActivity = false;

        public GetActivityInstanceParams(int id) : base(id)
        {
        }
    }
}
