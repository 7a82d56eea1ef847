/*
 * Contract for a BLE heart rate device API. It covers connecting by device id or by automatic
 * scan, and observable streams for broadcasts, ECG and accelerometer data. Recordings are
 * controlled by identifier, with exercises read or removed through entries, and events report
 * connection changes, data, battery, device information, feature readiness and Bluetooth power.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Bravevan.Renridor.Entities;
using Bravevan.Renridor.Enums;
using Bravevan.Reactive;

namespace Bravevan.Renridor
{
  public interface IRenridorBleApi
  {
    void ConnectToDevice(string deviceId);

    void DisconnectFromDevice(string deviceId);

    bool AutomaticReconnection { get; set; }

    event Action<RenridorDeviceInfo> OnDeviceConnected;

    event Action<RenridorDeviceInfo> OnDeviceConnecting;

    event Action<RenridorDeviceInfo> OnDeviceDisconnected;

    /// <summary>
    /// Scan filter: rssi is required, the service UUID and device type default to null, and the
    /// token is nullable.
    /// </summary>
    Task StartAutoConnectToDevice(
      int rssi,
      string serviceUUID = null,
      string renridorDeviceType = null,
      CancellationToken? cancellationToken = default(CancellationToken?));

    IDisposableObservable<RenridorHrBroadcastInfo> StartListenRenridorHrBroadcasts(string[] identifiers = null);

    Task SetLocalTime(string identifier, DateTime date, TimeZoneInfo zone);

    IDisposableObservable<RenridorEcgData> StartEcgStreaming(string identifier);

    IDisposableObservable<RenridorAccData> StartAccStreaming(string identifier);

    Task StopRecording(string identifier);

    Task<RenridorRecordingStatus> RequestRecordingStatus(string identifier);

    IDisposableObservable<RenridorExerciseEntry> ListRecordings(string identifier);

    /// <summary>
    /// Takes an exercise id, an interval of 1 or 5 seconds, and an Hr or Rr sample type.
    /// </summary>
    Task StartRecording(
      string identifier,
      string exerciseId,
      RecordingInterval interval,
      SampleType sampleType
    );

    Task RemoveExercise(string identifier, RenridorExerciseEntry entry);

    Task<RenridorExerciseData> ReadExercise(string identifier, RenridorExerciseEntry entry);

    event Action<string, RenridorHrData> OnRenridorHrDataReceived;

    event Action<string, int> OnBatteryLevelReceived;

    event Action<string, string, string> OnDisInformationReceived;

    event OnFeatureReadyFn OnHrFeatureReady;

    event OnFeatureReadyFn OnFtpFeatureReady;

    event OnStreamingFeatureReadyFn OnStreamingFeatureReady;

    event Action OnBlePowerOn;

    event Action OnBlePowerOff;
  }

    /// <summary>
    /// Invoked with the identifier of the device whose feature became ready.
    /// </summary>
    public delegate void OnFeatureReadyFn(string deviceIdentifier);

    /// <summary>
    /// Adds the feature string alongside the device identifier.
    /// </summary>
    public delegate void OnStreamingFeatureReadyFn(string deviceIdentifier, string feature);
}
