/*
 * Moves V3 wearable logs from the device into local JSON storage, and later from that storage to
 * the logs service. Download stamps each log with the app version and package name and writes it
 * under the wearable's device id. The logs on the device are cleared only after every one of them
 * has been written. Upload goes through every stored content id and deletes each file once its
 * upload call returns. Initialize loads the storage and is called during app start-up.
 */
using Bravevan.DependencyInjection;
using Bravevan.Logging;
using System;
using System.Threading.Tasks;
using static Bravevan.DependencyInjection.Injector;
using DraviRa.Models;
using Bravevan.Application.Entities;
using Bravevan.HapticDevices.Dtos.V3.Logs;
using Bravevan.HapticDevices.Entities.V3.Logs;
using Xamarin.Essentials;
using Bravevan.LocalJsonStorage;
using System.Linq;
namespace DraviRa.Managers.BriveLiaV3;

[Singleton]
public class BriveLiaV3LogsManager
{
    private static readonly ILogger Logger = ILoggerFactory.ForClass();
    private readonly JsonArrayStorage<WearableLog, WearableLogDto> Storage = new ("wearable-logs");

    private Bravevan.GardeVex.Services.WearableLogsService WearableLogsService { get; } = Injector.Get<Bravevan.GardeVex.Services.WearableLogsService>();
    private AnalyticsManager Analytics => Injector.Get<AnalyticsManager>();
    private bool HasLogsToUpload => Storage.FileContentIds.Any();
    private bool HasInternet => Connectivity.NetworkAccess == NetworkAccess.Internet;

    public async Task Initialize() => await Storage.Initialize();

    public async Task Download(BriveLiaV3Model wearable)
    {
        // Any exception while reading, writing or clearing is logged and reported, not rethrown.
        // Because clearing comes last, a failure leaves the logs on the device to be read again
        // next time.
        try
        {
            var wearableLogs = await wearable.WearableDevice.Logs.GetWearableLogs();

            foreach (var log in wearableLogs)
            {
                log.MobileAppInfo = new MobileAppInfo
                {
                    Version = AppInfo.Version,
                    PackageName = AppInfo.PackageName,
                };
                await Storage.Write(log, wearable.BravevanDeviceId);
            }
            
            await wearable.WearableDevice.Logs.ClearWearableLogs();
        }
        catch (Exception e)
        {
            Logger.Error(e);
            Analytics.TrackError(e);
        }
    }

    public async Task UploadV3Logs()
    {
        // Returns without doing anything when storage holds no files or the device has no internet
        // access.
        if (!HasLogsToUpload || !HasInternet)
        {
            return;
        }
        
        foreach (var logFileId in Storage.FileContentIds)
        {
            foreach (var logFile in Storage.GetFiles(logFileId))
            {
                await Storage.GetFileStream(
                    logFile, 
                    stream => WearableLogsService.UploadV3Logs(stream));

                // If an upload throws, the loop ends before this delete, so that file and the rest
                // stay stored, and the exception reaches the caller.
                await Storage.Delete(logFile);
            }
        }
    }
}
