/*
 * Query parameters for searching activity instances: Filter fields narrow the search, Loader flags
 * request related data, and Alias gives a field an alternate name.
 */
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.Activities.Services.Parameters {
    public class SearchActivityInstancesParams : BaseParams {
        [Filter]
        [Alias("activity")]
        public int? ActivityId;
        [Filter]
        [Alias("actors")]
        public int[] ActorUserRoleIds;
        [Filter]
        [Alias("actors-2")]
        public string[] ActorUserIds;
        [Filter]
        public string OrderBy;
        [Filter]
        public int? Limit;
        /// <summary>
        /// By default results sort "ASC", actors are loaded and the activity is not.
        /// </summary>
        [Filter]
        public string Sort = "ASC";
        /// <summary>
        /// Alias "actors" also appears on ActorUserRoleIds, and "activity" on ActivityId; each pair
        /// differs in being a Loader rather than a Filter.
        /// </summary>
        [Loader]
        [Alias("actors")]
        public bool ShouldLoadActors = true;
        [Loader]
        [Alias("activity")]
        public bool ShouldLoadActivity = false;
    }
}
