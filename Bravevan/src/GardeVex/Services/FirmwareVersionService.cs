/*
 * Builds two REST functions from one base path. Download fetches a file from basePath +
 * "/download" selected by a string id. GetLatest reads basePath + "/latest" and maps the
 * FirmwareVersionDto to a FirmwareVersion entity.
 */
using Bravevan.GardeVex.Dtos;
using Bravevan.GardeVex.Entities;
using Bravevan.Network.Http.Services;
using Bravevan.Network.Http.Utils;
using Bravevan.RestApiClients;
using Bravevan.RestApiClients.Factories;

namespace Bravevan.GardeVex.Services
{
    internal class FirmwareVersionService : IFirmwareVersionService
    {
        public DownloadFn<ByStringIdParams> Download { get; }
        public FetchFn<Entities.FirmwareVersion, EmptyParams> GetLatest { get; }

        public FirmwareVersionService(string basePath, RestFunctionFactory http)
        {
            Download = http.DownloadFile<ByStringIdParams>(basePath + "/download");
            GetLatest = http.GetOne<Entities.FirmwareVersion, FirmwareVersionDto, EmptyParams>(basePath + "/latest");
        }
    }
}
