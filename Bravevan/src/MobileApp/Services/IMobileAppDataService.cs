/*
 * Contract for fetching the MobileAppData entity with no request parameters.
 */
using Bravevan.MobileApp.Entities;
using Bravevan.Network.Http.Services;

namespace Bravevan.MobileApp.Services
{
    public interface IMobileAppDataService : IGetEntity< MobileAppData, EmptyParams >
    {
    }
}
