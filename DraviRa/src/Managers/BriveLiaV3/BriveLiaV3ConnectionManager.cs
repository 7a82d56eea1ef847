/*
 * Connects a V3 wearable model to its Bluetooth device and brings it to the Ready state. Connect
 * runs each attempt through a retry policy that scans for the device by id and connects with the
 * shared cancellation token. It then fetches the version, loads session info, downloads logs and
 * starts battery listening. It may turn the buttons on, and it synchronises study sessions before
 * marking the model Ready. FindBluetoothDevice creates the WearableConnectionCts that both the
 * connect step and CancelConnectionProcess use. If the attempts end in failure, the model is reset
 * to NotReady and Disconnected and the exception is rethrown.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Polly;
using Polly.Retry;
using System.Reactive.Threading.Tasks;
using System.Reactive.Linq;
using Bravevan.Bluetooth.Errors;
using Bravevan.Bluetooth;
using static Bravevan.DependencyInjection.Injector;
using Bravevan.HapticDevices.Entities.V3;
using Bravevan.Logging;
using DraviRa.Errors;
using DraviRa.Managers.Wearables;
using DraviRa.Managers.Studies;
using DraviRa.Models;
using DraviRa.States;
using Bravevan.Studies.Entities;
using Bravevan.Util.Threading;
using Bravevan.Util;
using Bravevan.HapticDevices.Entities.V3.Buttons;
using Bravevan.DependencyInjection;

namespace DraviRa.Managers.BriveLiaV3 {
  [Singleton] public class BriveLiaV3ConnectionManager {
    private static readonly ILogger Logger = ILoggerFactory.ForClass();

    /// <summary>
    /// Only timeouts and ErrorWhileConnectingError are retried, and RetryAsync(2) allows up to
    /// three attempts in total. Any other exception, such as BluetoothDisabledUiError, propagates
    /// on the first failure.
    /// </summary>
    private static readonly AsyncRetryPolicy WearableConnectionRetryPolicy =
      Policy.Handle<TimeoutException>()
            .Or<ErrorWhileConnectingError>()
            .RetryAsync(2);

    /// <summary>
    /// Replaced with a new source by each scan in FindBluetoothDevice, and null until the first
    /// scan.
    /// </summary>
    private CancellationTokenSource WearableConnectionCts;

    /// <summary>
    /// Resolved from the Injector on every access rather than cached in a field; the same holds for
    /// the properties below.
    /// </summary>
    private UiState UiState => Injector.Get<UiState>();

    private AppState AppState => Injector.Get<AppState>();

    private StudyState StudyState => Injector.Get<StudyState>();

    private IBluetoothManager BluetoothManager =>
      Injector.Get<IBluetoothManager>();

    private StudySessionManager StudySessionManager =>
      Injector.Get<StudySessionManager>();

    private BriveLiaV3LogsManager BriveLiaV3LogsManager =>
      Injector.Get<BriveLiaV3LogsManager>();

    private BriveLiaBatteryManager WearableBatteryManager =>
      Injector.Get<BriveLiaBatteryManager>();

    public BriveLiaV3ConnectionManager() {
      // Only the re-enabled case is handled here. When Bluetooth turns on, every
      // BluetoothDisabledUiError is removed from the UI errors, and turning it off adds nothing
      // here.
      BluetoothManager.OnBluetoothServiceStateChanged +=
        (bluetoothIsEnabled) => {
          if (bluetoothIsEnabled)
            UiState.UiErrors.RemoveAllOfType<BluetoothDisabledUiError>();
        };
    }

    public async Task Connect(BriveLiaV3Model bravevanDeviceModel) {
      bravevanDeviceModel.ReadyState = ReadyStates.NotReady;
      bravevanDeviceModel.ConnectionState = ConnectionStates.Searching;

      try {
        // Declared outside the retried lambda so the next attempt can see the previous attempt's
        // device and disconnect it before scanning again.
        HapticDevice attemptDevice = null;
        await WearableConnectionRetryPolicy.ExecuteAsync(async () => {
          if (attemptDevice?.BluetoothDevice.IsConnected == true)
            await BluetoothManager.Disconnect(attemptDevice.BluetoothDevice);
          var bluetoothDevice =
            await FindBluetoothDevice(
              bravevanDeviceModel.WearableInfo.DeviceId);
          var wearableDevice = new HapticDevice(bluetoothDevice);
          attemptDevice = wearableDevice;
          // The token comes from the source created by FindBluetoothDevice during this same
          // attempt, so cancelling it affects the attempt in progress.
          await wearableDevice.Connect(WearableConnectionCts.Token);
          // ConnectionState becomes Connected here, but ReadyState stays NotReady until every
          // later step has succeeded. A failure in any of those steps goes through the retry
          // policy and then the catch below.
          bravevanDeviceModel.ConnectionState = ConnectionStates.Connected;
          bravevanDeviceModel.VersionInfo =
            await wearableDevice.Version.Fetch();
          bravevanDeviceModel.WearableDevice = wearableDevice;

          // Only at this point we consider that the wearable is Connected:
          await BriveLiaV3SessionManager.UpdateSessionInfoOnModel(
            bravevanDeviceModel);
          await BriveLiaV3LogsManager.Download(bravevanDeviceModel);
          await WearableBatteryManager.StartListeningToBatteryEvents(
            bravevanDeviceModel);

          // Buttons are turned on only when the session info loaded just above shows no running
          // session.
          if (!bravevanDeviceModel.HasAnOngoingSession)
            await bravevanDeviceModel.WearableDevice.Buttons.TurnOn(
                                  HapticFeedbackLevel.Medium);

          await SynchronizeStudySessionsWithDeviceSessions(bravevanDeviceModel);

          bravevanDeviceModel.ReadyState = ReadyStates.Ready;
        });
      }
      catch (Exception) {
        bravevanDeviceModel.ReadyState = ReadyStates.NotReady;
        bravevanDeviceModel.ConnectionState = ConnectionStates.Disconnected;
        throw;
      }
    }

    public void CancelConnectionProcess(BriveLiaV3Model wearableModel) {
      WearableConnectionCts?.Cancel();
      wearableModel.ReadyState = ReadyStates.NotReady;
      wearableModel.ConnectionState = ConnectionStates.Disconnected;
    }

    /// <exception cref="BluetoothDisabledUiError"></exception>
    private async Task<IBluetoothDevice>
      FindBluetoothDevice(ushort deviceId) {
      // We create a CancellationTokenSource to handle both:
      // Cancelling the scan, and also cancelling the whole connection process.
      var scanCts = new CancellationTokenSource();
      // A fresh source is stored for every scan, so CancelConnectionProcess targets the latest
      // attempt. The merged token fires when either the connection source or the local scan source
      // is cancelled.
      WearableConnectionCts = new CancellationTokenSource();
      var cancellationToken =
        WearableConnectionCts.Token.MergeWith(scanCts.Token);

      try {
        // Take(1) with ToTask completes on the first device that matches the generated identifier.
        // The service identifier passed to the scan depends on the debug-build setting.
        var device = await BluetoothManager
                           .Scan(
                             AppState.Settings.IsUsingWearableDebugBuild
                               ? "00004242-4212-42DE-1142-7842EA42D142"
                               : "8ec94242-f315-4f60-9fb8-838830daea50",
                             HapticDevice.GenerateDeviceIdentifier(
                               deviceId),
                             cancellationToken)
                           .Take(1)
                           .ToTask();
        return device;
      }
      catch (BluetoothDisabledError) {
        throw new BluetoothDisabledUiError();
      }
      finally {
        // Runs after success or failure. It signals the merged token so the scan is told to stop,
        // without cancelling WearableConnectionCts.
        scanCts.Cancel();
      }
    }

    private async Task SynchronizeStudySessionsWithDeviceSessions(
      BriveLiaV3Model bravevanDevice) {
      // We iterate over a ToArray to avoid the "collection was modified while enumerating" exception.
      var studySessions = StudyState.StudySessions.ToArray();
      foreach (var studySession in studySessions) {
        // We iterate over a ToArray to avoid the "collection was modified while enumerating" exception.
        var deviceSessions =
          studySession.SensorDeviceSessions.ToArray();
        // Synchronize reports whether any device session changed. The study session is committed
        // only in that case, so unchanged sessions are not written again.
        var atLeastOneDeviceSessionWasUpdated =
          SensorDeviceSessionManager.Synchronize(
            bravevanDevice,
            deviceSessions);
        if (atLeastOneDeviceSessionWasUpdated)
          await StudySessionManager.CommitSession(studySession);
      }
    }
  }
}
