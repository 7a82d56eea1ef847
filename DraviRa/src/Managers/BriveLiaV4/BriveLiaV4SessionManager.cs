/*
 * Starts and stops recording sessions on V4 wearables and mirrors their session state on the
 * model. StartSession first checks that the wearable can record, stops any running session and
 * refreshes session info. It then builds a SessionConfig from the activity's Bravevan settings,
 * starts it on the device and reads the running session back to store on the model.
 * StartMemorySession does this for each connected device in turn and appends one
 * SensorDeviceSession record per device. UpdateSessionInfoOnModel reloads the session id list and
 * the running session from the device, and StopSession reuses it after stopping.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Collections.Generic;
using static Bravevan.DependencyInjection.Injector;
using Bravevan.Logging;
using Bravevan.Studies.Entities;
using Bravevan.Studies.Entities.Consts;
using DraviRa.Errors;
using DraviRa.Models;
using Bravevan.GardeVex.Entities.ProtoClasses.Session;
using Bravevan.GardeVex.Entities.V4;
using DraviRa.Managers.Wearables;
using DraviRa.States;
using Bravevan.Util.DatesAndTime;
using static DraviRa.Managers.BriveLiaV3.BriveLiaV3SessionManager;
using Bravevan.DependencyInjection;

namespace DraviRa.Managers.BriveLiaV4 {
  [Singleton] public class BriveLiaV4SessionManager {
    private static readonly ILogger Logger = ILoggerFactory.ForClass();
    private AppState AppState => Injector.Get<AppState>();

    public async Task<SessionInfo> StartSession(
      BriveLiaV4Model wearableModel,
      StudyActivity activity) {
      // Throws before any device call, so a rejected wearable's session state is left untouched.
      ThrowIfWearableCannotStartSession(wearableModel);
      var SensorDeviceConfigs = activity.SensorDeviceConfigs;
      var bravevanDeviceConfigs = SensorDeviceConfigs.Bravevan;

      // Stopping first means the device receives a start request only when no session is running.
      // The refresh that follows updates the id cache and running session before the next id is
      // chosen.
      if (wearableModel.HasAnOngoingSession) await StopSession(wearableModel);
      await UpdateSessionInfoOnModel(wearableModel);

      var wearableDevice = wearableModel.Device;
      var nextSessionId =
        BravevanDeviceSessionIdGenerator.GetNextSessionIdFor(wearableModel, activity);
      var dutyCycleConfigs = bravevanDeviceConfigs.DutyCycle;
      var sensors = bravevanDeviceConfigs.Sensors;
      // SessionLifeTime becomes an auto-stop timer in whole seconds, truncated by the ulong cast:
      // a lifetime of 90.7 s gives TimerS = 90. When there is no lifetime, AutoStop stays null.
      var autoStop =
        bravevanDeviceConfigs.SessionLifeTime.HasValue
          ? new AutoStopConfig { TimerS = (ulong)
                     bravevanDeviceConfigs.SessionLifeTime.Value.TotalSeconds }
          : null;

      // Each sensor config is set only when its name is in the activity's sensor list and is null
      // otherwise. Every present sensor shares the same duty-cycle config, and the Ppg name maps
      // to HeartRate.
      var sessionConfigs = new SessionConfig {
        Id = nextSessionId,
        Persistent = new PersistentSessionConfig {
          Sensors = new SensorsConfig {
            Accel = sensors.Contains(BravevanDeviceConfigs.SensorNames.Accelerometer)
                      ? new AccelConfig { DutyCycle = dutyCycleConfigs }
                      : null,
            Actigraphy =
              sensors.Contains(BravevanDeviceConfigs.SensorNames.Actigraphy)
                ? new ActigraphyConfig {
                           DutyCycle = dutyCycleConfigs
                         }
                : null,
                   Eda = sensors.Contains(BravevanDeviceConfigs.SensorNames.Eda)
                      ? new EdaConfig { DutyCycle = dutyCycleConfigs }
                      : null,
                   HeartRate = sensors.Contains(
                     BravevanDeviceConfigs.SensorNames.Ppg)
                      ? new HeartRateConfig {
                           DutyCycle = dutyCycleConfigs
                         }
                      : null,
                   SkinTemp =
              sensors.Contains(BravevanDeviceConfigs.SensorNames.SkinTemperature)
                ? new SkinTempConfig {
                           DutyCycle = dutyCycleConfigs
                         }
                : null,
          },
        },
        AutoStop = autoStop,
      };

      await wearableDevice.Session.Start(sessionConfigs);

      // Update model:
      var sessionInfo = await wearableDevice.Session.GetRunningSession();
      // The cached id comes from the session the device reports as running, not from
      // nextSessionId.
      wearableModel.SessionIdsCache.Add(sessionInfo.Config.Id);
      wearableModel.OngoingSession = sessionInfo;

      return sessionInfo;
    }

    public async Task StartMemorySession(
      IEnumerable<BriveLiaV4Model> connectedBravevanDevices,
      StudyActivity activity,
      StudySession newStudySession) {
      // Devices are started one after another. If one throws, earlier devices keep their running
      // sessions and their records are already added, while later devices are not started.
      foreach (var device in connectedBravevanDevices) {
        var wearableSession = await StartSession(device, activity);
        var sensorDeviceSessionRecord =
          CreateSensorDeviceSessionObject(device, activity, wearableSession);
        newStudySession.SensorDeviceSessions.Add(sensorDeviceSessionRecord);
      }
    }

    public static async Task UpdateSessionInfoOnModel(
      BriveLiaV4Model wearableModel) {
      var wearableDevice = wearableModel.Device;
      // Replaces the cache with a new list built from the ids the device reports.
      wearableModel.SessionIdsCache = new List<uint>(await
                             wearableDevice.Session
                                           .LoadSessionIds());
      wearableModel.OngoingSession =
        await wearableDevice.Session.GetRunningSession();
    }

    /// <summary>
    /// OngoingSession is cleared as soon as the stop call returns and is then reloaded from the
    /// device.
    /// </summary>
    public async Task StopSession(BriveLiaV4Model wearableModel) {
      Logger.TraceFn($"wearableModel", wearableModel.DeviceId ?? "");
      var device = wearableModel.Device;
      await device.Session.Stop();
      wearableModel.OngoingSession = null;
      await UpdateSessionInfoOnModel(wearableModel);
    }

    /// <summary>
    /// Checks run in this order: connection, downloading, charging (unless the settings allow it)
    /// and battery level. The first check that fails decides which error is thrown.
    /// </summary>
    private void ThrowIfWearableCannotStartSession(
      BriveLiaV4Model wearableModel) {
      if (!wearableModel.IsConnected)
        throw new
          CannotStartSessionIfWearableIsNotConnectedUiError();
      if (wearableModel.IsDownloading)
        throw new
          CannotStartSessionIfWearableIsDownloadingUiError();
      if (wearableModel.IsCharging &&
          !AppState.Settings.AllowSessionWhileCharging)
        throw new CannotStartSessionIfWearableIsChargingUiError();
      // A battery level equal to the threshold is rejected too.
      if (wearableModel.BatteryLevelPercentage <= Constants.WearableBatteryLimitThreshold)
        throw new
          CannotStartSessionIfWearableBatteryIsTooLowUiError(Constants.WearableBatteryLimitThreshold);
    }

    private SensorDeviceSession
      CreateSensorDeviceSessionObject(BriveLiaV4Model wearable,
                StudyActivity activity,
                SessionInfo wearableSession) {
      // The record is created already in the Completed state, and a null DeviceId becomes an empty
      // string. DeviceSessionId is the numeric config id as text, and StartTime converts the
      // device's unix seconds. DeviceMode is "memory" when the activity has no duty-cycle config
      // and "duty-cycle" otherwise.
      return new SensorDeviceSession {
        DeviceType = DeviceTypes.BravevanV4,
        DeviceId = wearable.DeviceId ?? "",
        State = SensorDeviceSession.States.Completed,
        DeviceSessionId = $"{wearableSession.Config.Id}",
        StartTime =
          DatesUtil.FromUnixTimeSeconds((long)wearableSession.StartTime),
        DeviceMode = activity.SensorDeviceConfigs.Bravevan.DutyCycle == null
                       ? "memory"
                       : "duty-cycle",
      };
    }
  }
}
