/*
 * Handles V4 wearable logs. DownloadAndDelete reads the device info and the raw log bytes, writes
 * them as one JSON record into a new local log file, and then erases the logs on the device.
 * UploadV4Logs later sends each stored file to the logs service with its firmware metadata. A file
 * is deleted after a successful upload or a 400 response. Errors on both paths are logged and sent
 * to analytics instead of being rethrown. GenerateVersionString builds the version string passed
 * to CreateFile along with the device name.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Bravevan.Application.Entities;
using static Bravevan.DependencyInjection.Injector;
using Bravevan.GardeVex.Entities.V4;
using Bravevan.GardeVex.Managers;
using Bravevan.GardeVex.Services;
using Bravevan.Logging;
using Bravevan.Network.Http;
using DraviRa.Extensions;
using DraviRa.Managers.BriveLiaV3;
using DraviRa.Models;
using Bravevan.Util.Streams;
using Xamarin.Essentials;
using Bravevan.DependencyInjection;

namespace DraviRa.Managers.BriveLiaV4 {
  [Singleton] public class BriveLiaV4LogsManager {
    private AnalyticsManager Analytics => Injector.Get<AnalyticsManager>();
    private bool HasLogsToUpload => Storage.LogFiles.Any();
    private bool HasInternet =>
      Connectivity.NetworkAccess == NetworkAccess.Internet;
    private readonly WearableLogFilesManager Storage = new WearableLogFilesManager();
    private WearableLogsService
      WearableLogsService = Injector.Get<WearableLogsService>();
    private static readonly ILogger Logger = ILoggerFactory.ForClass();

    public async Task Initialize() { await Storage.Initialize(); }

    /// <summary>
    /// Device logs are deleted only after the record has been written. If any earlier step throws,
    /// the device keeps its logs and the catch logs and reports the error.
    /// </summary>
    public async Task DownloadAndDelete(BriveLiaV4Model wearable) {
      try {
        var mobileAppInfo = new MobileAppInfo {
          Version = AppInfo.Version,
          PackageName = AppInfo.PackageName
        };
        var deviceInfo = await wearable.Device.DeviceInfo.Read();
        var versionString = GenerateVersionString(deviceInfo);
        var downloadedLogs = await wearable.Device.Logs.DownloadLogs();
        var file = await Storage.CreateFile(
          deviceInfo.Name,
          versionString,
          Bravevan.GardeVex.Entities.LogType.Logs);

        // The record holds the local time of writing, the app info, the chip id, the firmware and
        // hardware versions, and the raw logs as Base64 text. The callback writes synchronously,
        // so it returns an already completed task.
        await Storage.GetFileStream(file, stream => {
          stream.WriteUTF8(JsonConvert.SerializeObject(new {
            timestamp = DateTime.Now,
            mobileAppInfo,
            wearableInfo = new {
              chipId = deviceInfo.ChipId,
              firmwareVersion = deviceInfo.FirmwareVersion,
              hardwareVersion = deviceInfo.HardwareVersion,
            },
            logsBase64 = Convert.ToBase64String(downloadedLogs),
          }));
          return Task.CompletedTask;
        });
        await wearable.Device.Logs.DeleteLogs();
      } catch (Exception e) {
        Logger.Error(e);
        Analytics.TrackError(e);
      }
    }

    /// <summary>
    /// Formats Major.Minor.Patch and appends "-Pre" only when a pre-release tag is present. For
    /// example, 1.4.2 with Pre "beta" gives "1.4.2-beta", and 1.4.2 with an empty Pre gives
    /// "1.4.2".
    /// </summary>
    public static string GenerateVersionString(
      Bravevan.GardeVex.Entities.ProtoClasses.Response.WearableInfo deviceInfo) {
      var version = deviceInfo.FirmwareVersion;
      var versionString = $"{version.Major}.{version.Minor}.{version.Patch}";
      if (!string.IsNullOrEmpty(version.Pre)) {
        versionString += $"-{version.Pre}";
      }
      return versionString;
    }

    public async Task UploadV4Logs() {
      if (HasLogsToUpload && HasInternet) {
        // Loops over a ToList snapshot because files are deleted from Storage inside the loop.
        foreach (var logFile in Storage.LogFiles.ToList()) {
          try {
            // FileContentVersion is fixed at 1. The app name and firmware version come from the
            // metadata stored with each file.
            await Storage.GetFileStream(
              logFile,
              async stream => await WearableLogsService.UploadV4Logs(
                stream,
                new UploadV4LogsParams {
                  FileContentVersion = 1,
                  WearableAppName = logFile.Metadata.FirmwareAppName,
                  WearableFirmwareVersion = logFile.Metadata.FirmwareVersion
                }));
            await Storage.DeleteFile(logFile);
          }
          catch (Exception ex) {
            Logger.Error(ex);
            Analytics.TrackError(ex);
            // Of the errors, only a 400 response deletes the file. Other errors keep it so the
            // upload can be retried on a later call.
            if (ex is HttpRequestError httpError &&
                httpError.statusCode ==
                System.Net.HttpStatusCode.BadRequest) {
              // The file is a wrong formatted file
              // we can't do anything with it
              await Storage.DeleteFile(logFile);
            }
          }
        }
      }
    }
  }
}
