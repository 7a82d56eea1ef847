/*
 * Parameter object for committing an activity instance, with one loader flag named "actors" that
 * defaults to false.
 */
using Bravevan.Network.Http.Services;

using Bravevan.RestApiClients.Query;
using Bravevan.RestApiClients.Routes.Query;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.Activities.Services.Parameters
{
    public class CommitActivityInstanceParams : BaseParams
    {
        [Loader, Alias("actors")]
        public bool WithActors = false;
    }
}
