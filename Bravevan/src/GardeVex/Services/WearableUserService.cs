/*
 * Builds one REST function at basePath + "/for" that fetches wearable users by user id. It maps
 * each WearableUserDto to a WearableUser, returns them as an array, and is created with the
 * ApiOptions.OfflineCache option.
 */
using Bravevan.GardeVex.Dtos;
using Bravevan.GardeVex.Entities;
using Bravevan.GardeVex.Services.Parameters;
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients;
using Bravevan.RestApiClients.Factories;

namespace Bravevan.GardeVex.Services
{
    internal class WearableUserService : IWearableUserService
    {
        public FetchFn<Entities.WearableUser[], ByUserIdParams> FindForUser { get; }

        public WearableUserService(string basePath, RestFunctionFactory http)
        {
            FindForUser = http.GetMany<Entities.WearableUser, WearableUserDto, ByUserIdParams>(basePath + "/for", ApiOptions.OfflineCache);
        }
    }
}
