/*
 * Service contract whose FindForUser fetches an array of wearable-user records for a user-id
 * parameter.
 */
using WearableUser = Bravevan.GardeVex.Entities.WearableUser;
using Bravevan.GardeVex.Services.Parameters;
using Bravevan.Network.Http.Services;

namespace Bravevan.GardeVex.Services
{
    public interface IWearableUserService
    {
        FetchFn<WearableUser[], ByUserIdParams> FindForUser { get; }
    }
}
