/*
 * Connects a V4 wearable by scanning for it by connection code, opening the device link, and
 * checking its firmware version and sensor health. After those checks it subscribes to battery and
 * session events, syncs the clock and timezone, refreshes session info, downloads logs and
 * reconciles study sessions. Connect runs this whole sequence inside a retry policy and cleans up
 * any leftover link from a failed attempt. FindBluetoothDevice replaces the shared
 * WearableConnectionCts, whose token Connect and CancelConnectionProcess then use. If the
 * connection fails, the model is reset to disconnected and the exception is rethrown.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Reactive.Threading.Tasks;
using System.Threading;
using System.Threading.Tasks;
using Bravevan.Bluetooth;
using Bravevan.Bluetooth.DeviceIdentifiers;
using Bravevan.Bluetooth.Errors;
using Bravevan.DependencyInjection;
using static Bravevan.DependencyInjection.Injector;
using Bravevan.GardeVex.Entities.ProtoClasses.Response;
using Bravevan.GardeVex.Entities.V4;
using Bravevan.GardeVex.Managers;
using Bravevan.Logging;
using DraviRa.Errors;
using DraviRa.Managers.Studies;
using DraviRa.Managers.Wearables;
using DraviRa.Models;
using DraviRa.States;
using Bravevan.Studies.Entities;
using Bravevan.Util;
using Bravevan.Util.Threading;
using Bravevan.Xamarin.Entities.UiMessages;
using Polly;
using Polly.Retry;
using WearableInfo = Bravevan.GardeVex.Entities.ProtoClasses.Response.WearableInfo;

namespace DraviRa.Managers.BriveLiaV4
{
    [Singleton]
    public class BriveLiaV4ConnectionManager
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        /// <summary>
        /// Allows up to three attempts: the first plus two immediate retries. Only timeouts and
        /// ErrorWhileConnectingError are retried; validation failures such as AppUiError end
        /// Connect at once.
        /// </summary>
        private static readonly AsyncRetryPolicy WearableConnectionRetryPolicy = Policy
            .Handle<TimeoutException>()
            .Or<ErrorWhileConnectingError>()
            .RetryAsync(2);

        /// <summary>
        /// Each of these properties asks the injector on every access instead of holding a
        /// reference in a field.
        /// </summary>
        private UiState UiState => Injector.Get<UiState>();
        private AppState AppState => Injector.Get<AppState>();
        private StudyState StudyState => Injector.Get<StudyState>();
        private IBluetoothManager BluetoothManager => Injector.Get<IBluetoothManager>();
        private StudySessionManager StudySessionManager => Injector.Get<StudySessionManager>();
        
        private BriveLiaV4LogsManager BriveLiaV4LogsManager => Injector.Get<BriveLiaV4LogsManager>();
        private IBriveLiaV4ConnectionManager V4ConnectionManager => Injector.Get<IBriveLiaV4ConnectionManager>();
        private BriveLiaV4BatteryManager BriveLiaV4BatteryManager => Injector.Get<BriveLiaV4BatteryManager>();
        
        /// <summary>
        /// Replaced by FindBluetoothDevice on each attempt and null until the first scan, so its
        /// token is only valid after a scan has started.
        /// </summary>
        private CancellationTokenSource WearableConnectionCts;

        public BriveLiaV4ConnectionManager()
        {
            // Only clears the Bluetooth-disabled errors when the adapter comes back on; turning it
            // off adds nothing here.
            BluetoothManager.OnBluetoothServiceStateChanged += bluetoothIsEnabled =>
            {
                if (bluetoothIsEnabled)
                    UiState.UiErrors.RemoveAllOfType<BluetoothDisabledUiError>();
            };
        }

        public async Task Connect(BriveLiaV4Model deviceModel)
        {
            Logger.TraceFn("device", deviceModel.DeviceId);
                
            // Resetting both states before the first attempt lets the UI show a search in
            // progress.
            deviceModel.ReadyState = ReadyStates.NotReady;
            deviceModel.ConnectionState = ConnectionStates.Searching;
            
            try
            {
                // Declared outside the retried lambda so that a later attempt can see the device
                // left by the previous one.
                Bravevan.GardeVex.Entities.V4.BriveLiaV4 attemptDevice = null;
                await WearableConnectionRetryPolicy.ExecuteAsync(async () =>
                {
                    // Drops a link that a failed attempt left open, so the retry begins with no
                    // connection held.
                    if (attemptDevice?.BluetoothDevice.IsConnected == true)
                        await BluetoothManager.Disconnect(attemptDevice.BluetoothDevice);
                    // Must run before the V4 connect below, because it creates the
                    // WearableConnectionCts whose token that call uses.
                    var bluetoothDevice = await FindBluetoothDevice(deviceModel.ConnectionCode);
                    var wearableDevice = new Bravevan.GardeVex.Entities.V4.BriveLiaV4(bluetoothDevice);
                    attemptDevice = wearableDevice;
                    
                    await V4ConnectionManager.Connect(wearableDevice, AppState.Settings.IsUsingWearableDebugBuild, WearableConnectionCts.Token);
                    
                    // The device is stored on the model before validation, so the catch block can
                    // still disconnect it if a check below throws.
                    deviceModel.Device = wearableDevice;
                    deviceModel.ConnectionState = ConnectionStates.Connected;
                    
                    Logger.Trace($"Connect() | {deviceModel.Device.BluetoothDevice.Name} - Connected");
                
                    var deviceInfo = await wearableDevice.DeviceInfo.Read();
                    Logger.Debug($"Connect() | DeviceInfo: {deviceInfo}");
                    // The version check runs before the sensor check, and either one aborts the
                    // connection without a retry.
                    ValidateDeviceVersion(deviceInfo);
                    ValidateDeviceState(deviceInfo);
    
                    await BriveLiaV4BatteryManager.StartListeningToBatteryEvents(deviceModel);
                    await StartListeningForSessionEvents(deviceModel);
                    await deviceModel.Device.Time.SynchronizeInternalTime(DateTime.Now);
                    
                    var localZone = TimeZoneInfo.Local;
                    // The offset is given in seconds for the current instant, so it follows
                    // daylight saving time. For example, UTC+02:00 gives 7200 and UTC-05:30 gives
                    // -19800.
                    var offset = (int)localZone.GetUtcOffset(DateTime.UtcNow).TotalSeconds;
                    await deviceModel.Device.Time.SetTimezone(offset);
                
                    await BriveLiaV4SessionManager.UpdateSessionInfoOnModel(deviceModel);
                
                    await BriveLiaV4LogsManager.DownloadAndDelete(deviceModel);
                    await SynchronizeStudySessionsWithDeviceSessions(deviceModel);
                
                    // Ready is set only after every step above has succeeded; any exception leaves
                    // the model NotReady.
                    deviceModel.ReadyState = ReadyStates.Ready;
                    Logger.Trace($"Connect() | {deviceModel.Device.BluetoothDevice.Name} - Ready");
                });
            }
            catch (Exception)
            {
                deviceModel.ReadyState = ReadyStates.NotReady;
                deviceModel.ConnectionState = ConnectionStates.Disconnected;

                // Device is still null if the failure happened before the device was stored on the
                // model, for example during the scan.
                if (deviceModel.Device?.BluetoothDevice.IsConnected == true)
                    await BluetoothManager.Disconnect(deviceModel.Device.BluetoothDevice);

                // A bare throw keeps the original exception and its stack trace for the caller.
                throw;
            }
        }

        public void CancelConnectionProcess(BriveLiaV4Model wearableModel)
        {
            // Cancelling stops the scan or connect that is using this token. The null check covers
            // a cancel before any scan has started.
            WearableConnectionCts?.Cancel();
            
            wearableModel.ReadyState = ReadyStates.NotReady;
            wearableModel.ConnectionState = ConnectionStates.Disconnected;
        }

        private async Task<IBluetoothDevice> FindBluetoothDevice(int connectionCode)
        {
            // Cancelled in the finally block, so the scan stops once the first match arrives or
            // the search fails.
            var scanCts = new CancellationTokenSource();

            WearableConnectionCts = new CancellationTokenSource();
            // The merged token fires when either the local scan source or the shared connection
            // source is cancelled.
            var cancellationToken = WearableConnectionCts.Token.MergeWith(scanCts.Token);
            
            try
            {
                // Take(1) ends the scan stream after the first advertiser that matches both the
                // manufacturer identifier and the last digits of the chip id.
                var device = await BluetoothManager
                    .Scan(
                        V4Constants.AdvertizedServiceUuid,
                        new CombinedIdentifiers(
                            new ManufacturerIdentifier(65535),
                            new LastDigitsOfChipId(connectionCode)
                        ),
                        cancellationToken
                    )
                    .Take(1)
                    .ToTask();
                
                return device;
            }
            catch (BluetoothDisabledError)
            {
                // Turns the Bluetooth error into a UI error that the constructor's handler removes
                // once Bluetooth is enabled again.
                throw new BluetoothDisabledUiError();
            }
            finally
            {
                scanCts.Cancel();
            }
        }

        private async Task SynchronizeStudySessionsWithDeviceSessions(BriveLiaV4Model bravevanDevice)
        {
            // The arrays are snapshots, so the awaited commits below work over a fixed set of
            // sessions.
            var studySessions = StudyState.StudySessions.ToArray();
            foreach (var studySession in studySessions)
            {
                var deviceSessions = studySession.SensorDeviceSessions.ToArray();

                var atLeastOneDeviceSessionWasUpdated = 
                    SensorDeviceSessionManager.Synchronize(bravevanDevice, deviceSessions);

                // A study session is committed only when Synchronize reports that at least one of
                // its device sessions changed.
                if (atLeastOneDeviceSessionWasUpdated)
                    await StudySessionManager.CommitSession(studySession);
            }
        }
        
        private async Task StartListeningForSessionEvents(BriveLiaV4Model wearableModel)
        {
            // Notifications are enabled before the handler is attached.
            await wearableModel.Device.Session.EnableSessionNotifications();
            
            wearableModel.Device.Session.OnSessionStopped += stopReason =>
            {
                Logger.Debug($"wearableModel.Device.Session.OnSessionStopped - {stopReason}");
                // Clearing the ongoing session tells the model that no recording is running on the
                // device.
                wearableModel.OngoingSession = null;
            };
        }
        
        private static void ValidateDeviceVersion(WearableInfo wearableInfo)
        {
            var firmwareVersion = wearableInfo.FirmwareVersion;
            // Building a System.Version makes the comparison numeric, component by component. For
            // example, 1.10.0 counts as newer than 1.9.5.
            var version = new System.Version((int)firmwareVersion.Major, (int)firmwareVersion.Minor, (int)firmwareVersion.Patch);

            if (version < Constants.MinimumSupportedV4FirmwareVersion)
            {
                throw new AppUiError(
                    string.Format(
                        i18n.Content.ConnectionAbortedDeviceVersionOutdated,
                        $"{version}",
                        $"{Constants.MinimumSupportedV4FirmwareVersion}"
                    ),
                    MessageIcons.Error
                );
            }
        }
        
        private static void ValidateDeviceState(WearableInfo wearableInfo)
        {
            // The sensors are checked in a fixed order, and the first one with an error throws, so
            // only one problem is reported per attempt.
            var hardware = wearableInfo.HardwareState;
            
            if (hardware.HeartRate.Error != null)
            {
                throw new DeviceStateError(
                    i18n.Content.TheHeartRateSensor,
                    hardware.HeartRate.Error.Details
                );
            }
            if (hardware.Accel.Error != null)
            {
                throw new DeviceStateError(
                    i18n.Content.TheAccelSensor,
                    hardware.Accel.Error.Details
                );
            }
            if (hardware.Actigraphy.Error != null)
            {
                throw new DeviceStateError(
                    i18n.Content.TheActigraphySensor,
                    hardware.Actigraphy.Error.Details
                );
            }
            if (hardware.Eda.Error != null)
            {
                throw new DeviceStateError(
                    i18n.Content.TheEdaSensor,
                    hardware.Eda.Error.Details
                );
            }
            if (hardware.EdaProbes.Error != null)
            {
                throw new DeviceStateError(
                    i18n.Content.TheEdaProbes,
                    hardware.EdaProbes.Error.Details
                );
            }
            if (hardware.SkinTemp.Error != null)
            {
                throw new DeviceStateError(
                    i18n.Content.TheSkinTempSensor,
                    hardware.SkinTemp.Error.Details
                );
            }
        }
    }

    /// <summary>
    /// Formats the localized connection-aborted message with the sensor name and its error details,
    /// using an empty string when the details are null.
    /// </summary>
    public class DeviceStateError : AppUiError
    {
        public DeviceStateError(string sensor, string details) : base(
            string.Format(
                i18n.Content.ConnectionAbortedTheresAnIssueWith,
                sensor,
                details ?? ""
            ),
            MessageIcons.Error
        )
        {
        }
    }
}
