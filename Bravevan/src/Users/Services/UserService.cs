/*
 * Builds the user lookup once. A JSON GET request on the user route is wrapped in an OfflineCache
 * together with a User serializer, and the Execute method of the object returned by Create becomes
 * the Get delegate.
 */
using System;
using System.Threading.Tasks;
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients.ApiClientFactories;
using Bravevan.RestApiClients.Cache;
using Bravevan.RestApiClients.Requests;
using Bravevan.Serialization.Json;
using Bravevan.Users.Entities;
using Bravevan.Users.Services.Parameters;

namespace Bravevan.Users.Services
{
    internal class UserService : IUserService
    {
        public Func<GetUserParams, Task<User>> Get { get; }

        public UserService(ApiRequestFactory http)
        {
            Get = new OfflineCache<GetUserParams, User>(
                    http.GetJson<User, GetUserParams>(UriParams.FromBundledParams<GetUserParams>("/user")),
                    new BasicJsonSerializer<User>())
                .Create()
                .Execute;
        }
    }
}
