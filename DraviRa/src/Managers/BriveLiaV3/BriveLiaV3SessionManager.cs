/*
 * Starts and stops recording sessions on connected wearables. StartSession checks that the device
 * can record, stops any running session, refreshes the cached session list, configures the
 * sensors, starts a session under the next generated id and stores the result on the model.
 * StartMemorySession does this for each device in turn and adds a record for each one to the study
 * session. Buttons are turned off after a start and turned back on by StopSession.
 */
using Bravevan.DependencyInjection;
using Bravevan.HapticDevices.Entities.V3;
using Bravevan.Logging;
using Bravevan.Studies.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;
using static Bravevan.DependencyInjection.Injector;
using DraviRa.Models;
using Bravevan.HapticDevices.Entities.V3.HeartRate;
using Bravevan.HapticDevices.Entities.V3.SensorsConfiguration;
using Bravevan.HapticDevices.Entities.V3.SessionManagement;
using Bravevan.Util.DatesAndTime;
using DraviRa.Errors;
using DraviRa.Managers.Wearables;
using DraviRa.States;
using System.Linq;
namespace DraviRa.Managers.BriveLiaV3
{
    /// <summary>
    /// Class responsible for managing BRAVEVAN device sessions.
    /// </summary>
    [Singleton]
    public class BriveLiaV3SessionManager
    {
        /// <summary>
        /// http://stackoverflow.com/questions/2501855/can-getcurrentclass-be-placed-in-a-base-class
        /// </summary>
        private static readonly ILogger Logger = ILoggerFactory.ForClass();
        
        #region States

        /// <summary>
        /// Get <see cref="AppState"/> instance.
        /// </summary>
        private AppState AppState => Injector.Get<AppState>();
        #endregion
        
        /// <summary>
        /// The precondition check throws before any command is sent to the device. The ongoing
        /// session must be stopped before sensors are reconfigured.
        /// </summary>
        public async Task<SessionInfo> StartSession(BriveLiaV3Model wearableModel, StudyActivity activity)
        {
            ThrowIfWearableCannotStartSession(wearableModel);

            var bravevanDeviceConfigs = activity.SensorDeviceConfigs.Bravevan;

            // Stop any ongoing session to prevent sensor configuration errors. 
            if (wearableModel.HasAnOngoingSession)
            {
                // StopSession already reloads the session list, so the device is queried again
                // just below.
                await StopSession(wearableModel);
            }
            
            // Update wearable session info. 
            await UpdateSessionInfoOnModel(wearableModel);

            var wearableDevice = wearableModel.WearableDevice;

            // Turn wearable sensors on/off before starting session.
            var sensorsState = await ConfigureWearableBeforeSessionStart(wearableDevice, bravevanDeviceConfigs);

            // Get next session id for this device
            var nextSessionId = BravevanDeviceSessionIdGenerator.GetNextSessionIdFor(wearableModel, activity);
            
            // Finally, call sessions manager to start session.
            SessionInfo wearableSession = await wearableDevice.Sessions.Start(nextSessionId, sensorsState);

            // Configure wearable for session
            await ConfigureWearableAfterSessionStart(wearableDevice);

            // Add session to local list in session manager
            wearableModel.SessionsCache.Add(wearableSession);
            
            // Save wearable session on model for easy session management later on.
            wearableModel.OngoingSession = wearableSession;

            // The returned object is the same one added to SessionsCache and set as
            // OngoingSession.
            return wearableSession;
        }

        /// <summary>
        /// Devices are handled one after another. If one of them throws, the sessions already
        /// started stay running, their records stay in newStudySession, and the remaining devices
        /// are not started.
        /// </summary>
        public async Task StartMemorySession(
            IEnumerable<BriveLiaV3Model> connectedBravevanDevices,
            StudyActivity activity,
            StudySession newStudySession)
        {

            foreach (BriveLiaV3Model device in connectedBravevanDevices)
            {
                // Starts session
                var wearableSession = await StartSession(device, activity);

                // Record the new session to the local database
                var sensorDeviceSessionRecord = CreateSensorDeviceSessionObject(device, activity, wearableSession);
                // A record is added only after its device session has started without error.
                newStudySession.SensorDeviceSessions.Add(sensorDeviceSessionRecord);
            }
        }

        /// <summary>
        /// Replaces the cache with the device's current list, then matches it against the device's
        /// current session id. If no id is reported, or no listed session has that id,
        /// FirstOrDefault leaves OngoingSession at its default.
        /// </summary>
        public static async Task UpdateSessionInfoOnModel(BriveLiaV3Model wearableModel)
        {
            HapticDevice wearableDevice = wearableModel.WearableDevice;
            wearableModel.SessionsCache = new List<SessionInfo>(await wearableDevice.Sessions.LoadSessionsList());

            uint? ongoingSessionId = await wearableDevice.Sessions.GetCurrentSessionId();
            wearableModel.OngoingSession = wearableModel.SessionsCache.FirstOrDefault(session => session.SessionId == ongoingSessionId);
        }

        /// <summary>
        /// The device is stopped first, then the local state is cleared and reloaded. The buttons
        /// come back on last, undoing the TurnOff done after a session starts.
        /// </summary>
        public async Task StopSession(BriveLiaV3Model wearableModel)
        {
            // A null DeviceId is logged as an empty string.
            Logger.TraceFn("wearableModel", wearableModel.DeviceId ?? "");

            var device = wearableModel.WearableDevice;
            await device.Sessions.StopSession();
            wearableModel.OngoingSession = null;
            await UpdateSessionInfoOnModel(wearableModel);
            await device.Buttons.TurnOn();
        }

        /// <summary>
        /// Checks run in order and the first failure throws. Charging blocks a start only when
        /// AllowSessionWhileCharging is false. A battery level one point above the threshold
        /// passes.
        /// </summary>
        private void ThrowIfWearableCannotStartSession(BriveLiaV3Model wearableModel)
        {
            if (!wearableModel.IsConnected)
                throw new CannotStartSessionIfWearableIsNotConnectedUiError();

            if (wearableModel.IsDownloading)
                throw new CannotStartSessionIfWearableIsDownloadingUiError();

            if (wearableModel.IsCharging && !AppState.Settings.AllowSessionWhileCharging)
                throw new CannotStartSessionIfWearableIsChargingUiError();

            // A level equal to the threshold is rejected too.
            if (wearableModel.BatteryLevelPercentage <= Constants.WearableBatteryLimitThreshold)
                throw new CannotStartSessionIfWearableBatteryIsTooLowUiError(Constants.WearableBatteryLimitThreshold);
        }

        /// <summary>
        /// Always switches every sensor on. Duty cycling is enabled only when the activity config
        /// has a DutyCycle, using the periods from the app settings. Otherwise it is disabled
        /// explicitly, so a setting left over from an earlier session does not remain.
        /// </summary>
        private async Task<SensorsState> ConfigureWearableBeforeSessionStart(HapticDevice device, BravevanDeviceConfigs deviceConfigs)
        {
            var sensorsToTurnOn = SensorsState.AllSensors;
            SensorsState sensorsState = new SensorsState(null, sensorsToTurnOn);
            await device.SensorsConfiguration.Set(sensorsState);

            if (deviceConfigs.DutyCycle != null)
            {
                await device.SensorsConfiguration.EnableDutyCycle(
                    AppState.Settings.BravevanDeviceDutyCycleOnPeriod,
                    AppState.Settings.BravevanDeviceDutyCycleOffPeriod);
            }
            else
            {
                await device.SensorsConfiguration.DisableDutyCycle();
            }

            // Hardcoded to use sport activity mode with no moving average.
            await device.HeartRate.SetActivityMode(ActivityModes.WeightsAndSports);
            await device.HeartRate.SetMovingAverageWindow(1);

            // This is the inverse of the app setting. For example, AllowSessionWhileCharging false
            // tells the device to stop the session on its own when charging begins.
            await device.Sessions.SetSessionStopsAutomaticallyWhenCharging(!AppState.Settings.AllowSessionWhileCharging);
            return sensorsState;
        }

        /// <summary>
        /// Runs after the session has started. It waits 500 ms before issuing the next command,
        /// then sets the heart rate accuracy and disables the buttons for the duration of the
        /// session.
        /// </summary>
        private static async Task ConfigureWearableAfterSessionStart(HapticDevice device)
        {
            // Wait before sending another command
            await Task.Delay(500);
            
            // Hardcoded to use ECG as highest accuracy.
            await device.HeartRate.SetAccuracy(HeartRateSensorAccuracies.Best);
            await device.Buttons.TurnOff();
        }

        /// <summary>
        /// Builds the local record as Incomplete, with the device's numeric session id as a string
        /// and the start time rounded to seconds. DeviceMode is "memory" when the activity has no
        /// DutyCycle and "duty-cycle" otherwise, matching the branch in
        /// ConfigureWearableBeforeSessionStart.
        /// </summary>
        private SensorDeviceSession CreateSensorDeviceSessionObject(
            BriveLiaV3Model wearable, 
            StudyActivity activity, 
            SessionInfo wearableSession)
        {
            SensorDeviceSession sensorDeviceSessionRecord = new()
            {
                DeviceType = DeviceTypes.BravevanV3,
                DeviceId = wearable.DeviceId ?? "",
                State = SensorDeviceSession.States.Incomplete,
                DeviceSessionId = $"{wearableSession.SessionId}",
                StartTime = wearableSession.LocalStartTime.RoundTo(TimeUnits.Seconds),
                DeviceMode = activity.SensorDeviceConfigs.Bravevan.DutyCycle == null ? "memory" : "duty-cycle",
            };

            return sensorDeviceSessionRecord;
        } 
    }
}
