/*
 * Holds the observable state of one V3 haptic wearable: connection and readiness, the paired
 * device object, version, battery, charging, download progress and session data. Each settable
 * property stores a new value and raises a change notification only when it differs from the
 * current one. ConnectionState and OngoingSession also announce the computed IsConnected and
 * HasAnOngoingSession. The constructor subscribes to the model's own notifications. It traces
 * every ongoing-session change, and whenever a non-null WearableDevice is assigned it hooks that
 * device's Bluetooth disconnection so the model resets itself to not ready, disconnected and
 * without a device.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Bravevan.HapticDevices.Entities.V3;
using Bravevan.HapticDevices.Entities.V3.SessionManagement;
using Bravevan.HapticDevices.Entities.V3.Version;
using Bravevan.GardeVex.Entities;
using Bravevan.Logging;
using Bravevan.Reactive;
using Bravevan.Studies.Entities;
using Bravevan.Xamarin.ControlEvents.PairingStateEvents;
using Bravevan.Xamarin.Managers;

namespace DraviRa.Models
{
      public class BriveLiaV3Model : BasePropertyChangedNotifier, ISensorDeviceModel
      {
          /// <summary>
          /// Used only by the constructor's trace of ongoing-session changes.
          /// </summary>
          private static readonly ILogger Logger = ILoggerFactory.ForClass();

          #region Brivelia properties
          public DeviceTypes DeviceType => DeviceTypes.BravevanV3;

          /// <summary>
          /// Renders the numeric id from WearableInfo as text, so an id of 42 gives "42"; it is
          /// recomputed on every read.
          /// </summary>
          public string DeviceId => $"{BravevanDeviceId}";

          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          private ReadyStates readyState = ReadyStates.NotReady;
          public ReadyStates ReadyState
          {
              get => readyState;
              set
              {
                  // The equality guard means that assigning the current value again raises
                  // nothing, so subscribers see one notification per real change; every setter
                  // below follows the same rule.
                  if (readyState == value)
                      return;
                  readyState = value;
                  OnPropertyChanged();
              }
          }

          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          private ConnectionStates connectionState = ConnectionStates.Disconnected;
          public ConnectionStates ConnectionState
          {
              get => connectionState;
              set
              {
                  if (connectionState == value)
                      return;
                  connectionState = value;
                  // IsConnected has no setter of its own, so its change is announced here, before
                  // the notification for ConnectionState itself; both fire after the field already
                  // holds the new value.
                  OnPropertyChanged(nameof(IsConnected));
                  OnPropertyChanged();
              }
          }


          /// <summary>
          /// Set once in the constructor and never replaced; BravevanDeviceId and DeviceId read
          /// their id from it.
          /// </summary>
          public WearableInfo WearableInfo { get; }

          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          private bool isDownloading;
          public bool IsDownloading
          {
              get => isDownloading;
              set
              {
                  if (isDownloading == value)
                      return;
                  isDownloading = value;
                  OnPropertyChanged();
              }
          }

          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          private double downloadProgress;
          public double DownloadProgress
          {
              get => downloadProgress;
              set
              {
                  // Exact double comparison: any change in progress, however small, raises a
                  // notification.
                  if (downloadProgress == value)
                      return;
                  downloadProgress = value;
                  OnPropertyChanged();
              }
          }

          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          private bool charging = false;
          public bool IsCharging
          {
              get => charging;
              set
              {
                  if (charging == value)
                      return;
                  charging = value;
                  OnPropertyChanged();
              }
          }

          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          private SessionInfo ongoingSession = null;
          public SessionInfo OngoingSession
          {
              get => ongoingSession;
              set
              {
                  // Static object.Equals treats two nulls as equal and a null against a session as
                  // different, so both clearing and setting a session notify.
                  if (Equals(ongoingSession, value))
                      return;
                  ongoingSession = value;
                  OnPropertyChanged(nameof(HasAnOngoingSession));
                  OnPropertyChanged();
              }
          }

          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          private int? batteryLevelPercentage;
          public int? BatteryLevelPercentage
          {
              get => batteryLevelPercentage;
              set
              {
                  // Nullable comparison: null equals null, while null against 80 differs, so
                  // moving between an unknown and a known level notifies.
                  if (batteryLevelPercentage == value)
                      return;
                  batteryLevelPercentage = value;
                  OnPropertyChanged();
              }
          }

          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          private HapticDevice wearableDevice;
          public HapticDevice WearableDevice
          {
              get => wearableDevice;
              set
              {
                  if (Equals(wearableDevice, value))
                      return;
                  wearableDevice = value;
                  OnPropertyChanged();
              }
          }

          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          private WearableVersion versionInfo;
          public WearableVersion VersionInfo
          {
              get => versionInfo;
              set
              {
                  if (Equals(versionInfo, value))
                      return;
                  versionInfo = value;
                  OnPropertyChanged();
              }
          }

          [DebuggerBrowsable(DebuggerBrowsableState.Never)]
          private List<SessionInfo> sessionsCache;
          public List<SessionInfo> SessionsCache
          {
              get => sessionsCache;
              set
              {
                  // List<T> compares by reference, so adding or removing items in the same list
                  // raises nothing; only assigning a different list instance notifies.
                  if (Equals(sessionsCache, value))
                      return;
                  sessionsCache = value;
                  OnPropertyChanged();
              }
          }
          #endregion

          #region Auxiliary properties
          public int BravevanDeviceId => WearableInfo.DeviceId;

          /// <summary>
          /// Computed from OngoingSession; its notification comes from the OngoingSession setter.
          /// </summary>
          public bool HasAnOngoingSession => OngoingSession != null;

          public bool IsConnected => ConnectionState == ConnectionStates.Connected;
          #endregion

          public BriveLiaV3Model(WearableInfo wearableInfo)
          {
              WearableInfo = wearableInfo;
              this.PropertyChangedObservable(nameof(OngoingSession)).SubscribeSafely(() =>
                 Logger.Trace($"{DeviceId} => {OngoingSession}"));

              this.PropertyChangedObservable(nameof(WearableDevice)).SubscribeSafely(() =>
              {
                  // Null assignments, including the one made by the disconnection handler below,
                  // register nothing.
                  if (WearableDevice == null) 
                      return;
                  // The handler acts on this model rather than on the device, and runs whenever
                  // that Bluetooth device reports a disconnection.
                  WearableDevice.BluetoothDevice.OnDisconnected.Add(() =>
                  {
                      // ReadyState is reset first. ConnectionState follows, which notifies
                      // IsConnected and any disconnection listeners. WearableDevice is cleared
                      // last, which re-enters the subscription above and stops at its null check.
                      ReadyState = ReadyStates.NotReady;
                      ConnectionState = ConnectionStates.Disconnected;
                      WearableDevice = null;
                  });
              });
        }
      }
  }
