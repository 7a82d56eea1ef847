/*
 * GetLatest fetches a FirmwareVersion with empty parameters, and Download returns a byte array for
 * a string-id parameter.
 */
using FirmwareVersion = Bravevan.GardeVex.Entities.FirmwareVersion;
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients;

namespace Bravevan.GardeVex.Services
{
    public interface IFirmwareVersionService
    {
        FetchFn<FirmwareVersion, EmptyParams> GetLatest { get; }
        DownloadFn<ByStringIdParams> Download { get; }
    }
}
