/*
 * Exposes three upload functions built from one base path: V3 logs at "/upload", and V4 logs and
 * metrics under "/v4/upload/". The two V4 uploads share UploadV4LogsParams, in which the app name
 * and firmware version are locators aliased "wearable-app" and "firmware", and the content version
 * is a filter aliased "v".
 */
using Bravevan.GardeVex.Services.Parameters;
using Bravevan.Network.Http.Services;
using Bravevan.RestApiClients;
using Bravevan.RestApiClients.Attributes;
using Bravevan.RestApiClients.Factories;
using Bravevan.RestApiClients.Routes.Parameters.Attributes;

namespace Bravevan.GardeVex.Services
{
    public class WearableLogsService
    {
        public UploadFn<EmptyParams> UploadV3Logs { get; }
        public UploadFn<UploadV4LogsParams> UploadV4Logs { get; }
        /// <summary>
        /// Metrics use the same parameter type as V4 logs and differ only in path.
        /// </summary>
        public UploadFn<UploadV4LogsParams> UploadV4Metrics { get; }

        public WearableLogsService(string basePath, RestFunctionFactory http)
        {
            UploadV3Logs = http.UploadFile<EmptyParams>(basePath + "/upload");
            UploadV4Logs = http.UploadFile<UploadV4LogsParams>(basePath + "/v4/upload/logs");
            UploadV4Metrics = http.UploadFile<UploadV4LogsParams>(basePath + "/v4/upload/metrics");
        }
    }

    public class UploadV4LogsParams : BaseParams
    {
        [Locator, Alias("wearable-app")]
        public string WearableAppName;
        
        [Locator, Alias("firmware")]
        public string WearableFirmwareVersion;

        /// <summary>
        /// The field is nullable so a caller can leave the content version unset.
        /// </summary>
        [Filter, Alias("v")]
        public int? FileContentVersion;
    }
}
