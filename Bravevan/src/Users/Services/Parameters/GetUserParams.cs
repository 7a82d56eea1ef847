/*
 * Request parameters for fetching one user, identified either by numeric id or by username. Each
 * constructor sets one identifier and leaves the other null.
 */
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.Users.Services.Parameters
{
    public class GetUserParams : BaseParams
    {
        [Locator]
        public readonly int? Id;

        [Locator]
        public readonly string Username;

        /// <summary>
        /// Both loader flags default to true and carry the alias names "roles" and
        /// "management-records".
        /// </summary>
        [Loader, Alias("roles")]
        public bool ShouldLoadRoles = true;

        [Loader, Alias("management-records")]
        public bool PreloadManagementRecords = true;

        public GetUserParams(int id)
        {
            Id = id;
        }

        public GetUserParams(string username)
        {
            Username = username;
        }
    }
}
