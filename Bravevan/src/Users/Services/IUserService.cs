/*
 * User service contract exposing Get as a Func from GetUserParams to an asynchronous User.
 */
using Bravevan.Users.Services.Parameters;
using Bravevan.Users.Entities;
using System.Threading.Tasks;
using System;

#region Aliasing Entities
using User = Bravevan.Users.Entities.User;
#endregion

namespace Bravevan.Users.Services
{
    public interface IUserService
    {
        Func<GetUserParams, Task<User>> Get { get; }
    }
}
