/*
 * Holds the observable state of one V4 wearable identified by a connection code: connection and
 * readiness, the device object, cached session ids, download progress, the ongoing session,
 * battery and charging. Setters store a new value and notify only on a real change, with
 * ConnectionState and OngoingSession also announcing IsConnected and HasAnOngoingSession. The
 * constructor traces every ongoing-session change. Each time a non-null Device is assigned, it
 * also hooks that device's Bluetooth disconnection so the model falls back to not ready,
 * disconnected and without a device.
 */
using System.Collections.Generic;
using Bravevan.GardeVex.Entities.ProtoClasses.Session;
using Bravevan.GardeVex.Entities.V4;
using Bravevan.Logging;
using Bravevan.Reactive;
using Bravevan.Studies.Entities;
using Bravevan.Xamarin.ControlEvents.PairingStateEvents;
using Bravevan.Xamarin.Managers;
using Plugin.SimpleAudioPlayer;
using Polly;
using System.Diagnostics;

namespace DraviRa.Models
{
    public class BriveLiaV4Model : BasePropertyChangedNotifier, ISensorDeviceModel
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        #region Brivelia properties
        public DeviceTypes DeviceType => DeviceTypes.BravevanV4;

        /// <summary>
        /// The connection code is this model's only identity; a code of 1234 gives the id "1234".
        /// </summary>
        public string DeviceId => $"{ConnectionCode}";

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ReadyStates readyState = ReadyStates.NotReady;
        public ReadyStates ReadyState
        {
            get => readyState;
            set
            {
                // Assigning the current state again raises nothing; the same guard is in every
                // setter here.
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
                // Announces the computed IsConnected before ConnectionState itself, after the
                // field is updated.
                OnPropertyChanged(nameof(IsConnected));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Set once in the constructor; DeviceId is built from it.
        /// </summary>
        public int ConnectionCode { get; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private BriveLiaV4 briveLia = null;
        public BriveLiaV4 Device
        {
            get => briveLia;
            set
            {
                // Static object.Equals handles null on either side, so assigning null after a
                // device, as the disconnection handler does, notifies.
                if (Equals(briveLia, value))
                    return;
                briveLia = value;
                OnPropertyChanged();
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private List<uint> sessionIdsCache = null;
        public List<uint> SessionIdsCache
        {
            get => sessionIdsCache;
            set
            {
                // List<uint> compares by reference: editing the cached list in place raises
                // nothing, and only assigning another instance does.
                if (Equals(sessionIdsCache, value))
                    return;
                sessionIdsCache = value;
                OnPropertyChanged();
            }
        }
        #endregion

        #region Auxiliary properties
        public bool IsConnected => ConnectionState == ConnectionStates.Connected;
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool isDownloading = false;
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
        private double downloadProgress = 0;
        public double DownloadProgress
        {
            get => downloadProgress;
            set
            {
                // Exact comparison of doubles; every distinct progress value notifies.
                if (downloadProgress == value)
                    return;
                downloadProgress = value;
                OnPropertyChanged();
            }
        }

        public bool HasAnOngoingSession => OngoingSession != null;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private SessionInfo ongoingSession = null;
        public SessionInfo OngoingSession
        {
            get => ongoingSession;
            set
            {
                if (Equals(ongoingSession, value))
                    return;
                ongoingSession = value;
                // HasAnOngoingSession has no backing field, so its change is raised here.
                OnPropertyChanged(nameof(HasAnOngoingSession));
                OnPropertyChanged();
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? batteryLevelPercentage = null;
        public int? BatteryLevelPercentage
        {
            get => batteryLevelPercentage;
            set
            {
                // Null and a level compare as different, so losing or regaining a battery reading
                // notifies.
                if (batteryLevelPercentage == value)
                    return;
                batteryLevelPercentage = value;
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

        public BriveLiaV4Model(int connectionCode)
        {
            ConnectionCode = connectionCode;
            // Logs the device id with the new session; once the session is cleared, interpolation
            // of null leaves that part empty.
            this.PropertyChangedObservable(nameof(OngoingSession)).SubscribeSafely(() =>
                 Logger.Trace($"{DeviceId} => {OngoingSession}"));

            this.PropertyChangedObservable(nameof(Device)).SubscribeSafely(() =>
            {
                // Skips null, including the null set by the handler below when it clears Device.
                if (Device == null)
                    return;
                Device.BluetoothDevice.OnDisconnected.Add(() =>
                {
                    // Readiness drops first, then the connection change notifies IsConnected and
                    // disconnection observers, and Device is cleared last.
                    ReadyState = ReadyStates.NotReady;
                    ConnectionState = ConnectionStates.Disconnected;
                    Device = null;
                });
            });
        }
    }
}
