/*
 * Parameter object for committing events, with two nullable locator fields named "activity" and
 * "source" by their Alias attributes; both start null until a caller sets them.
 */
using Bravevan.Network.Http.Services;

using Bravevan.RestApiClients.Query;
using Bravevan.RestApiClients.Routes.Query;
using Bravevan.RestApiClients.Routes.Parameters;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.Activities.Services.Parameters
{
    public class CommitActivityEventsParams : BaseParams
    {
        [Locator, Alias("activity")]
        public int? ActivityInstanceId;

        [Locator, Alias("source")]
        public int? SourceActorId;
    }
}
