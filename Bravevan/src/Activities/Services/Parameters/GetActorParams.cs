/*
 * Locates an actor either by its own Id or by the trio of activity instance, user role and
 * activity role ids. Each constructor fills only its own locators and leaves the rest null.
 */
using Bravevan.Network.Http.Services;

using Bravevan.RestApiClients.Query;
using Bravevan.RestApiClients.Routes.Query;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.Activities.Services.Parameters
{
    public class GetActorParams : BaseParams
    {
        [Locator] public readonly int? Id;

        [Locator] public readonly int? ActivityInstanceId;
        [Locator] public readonly int? UserRoleId;
        [Locator] public readonly int? ActivityRoleId;

        public GetActorParams(int id)
        {
            Id = id;
        }

        /// <summary>
        /// The fields are nullable, so an id of 0 passed here is still a set value, distinct from
        /// null.
        /// </summary>
        public GetActorParams(int activityInstanceId, int userRoleId, int activityRoleId)
        {
            ActivityInstanceId = activityInstanceId;
            UserRoleId = userRoleId;
            ActivityRoleId = activityRoleId;
        }
    }
}
