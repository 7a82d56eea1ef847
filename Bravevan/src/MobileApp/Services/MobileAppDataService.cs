/*
 * Builds the fetch function once, in the constructor: a GET on /mobile-app/data that turns the
 * MobileAppDataDto response into MobileAppData, with empty parameters and the offline-cache
 * option.
 */
using Bravevan.MobileApp.Dtos;
using Bravevan.MobileApp.Entities;
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients;
using Bravevan.RestApiClients.Factories;

namespace Bravevan.MobileApp.Services
{
    internal class MobileAppDataService : IMobileAppDataService
    {
        public FetchFn<MobileAppData, EmptyParams> Get { get; }

        public MobileAppDataService(RestFunctionFactory http)
        {
            Get = http
                .GetOne<MobileAppData, MobileAppDataDto, EmptyParams>("/mobile-app/data", new EmptyParams(), ApiOptions.OfflineCache);
        }
    }
}
