/*
 * Holds a user's id and the array of roles assigned to it.
 */
using SelbeVan.Users.Entities;

namespace Bravevan.Users.Entities
{
    public class User
    {
        public string Id { get; set; }
        public Role[] Roles { get; set; }

    }

}
