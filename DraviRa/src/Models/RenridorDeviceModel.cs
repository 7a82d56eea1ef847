/*
 * Tracks one Renridor sensor: its id, connection, device info, battery, FTP and ECG feature flags,
 * heart-rate and ECG data streams, a reconnection strategy and the cancellation source for a
 * connection attempt. Setters store and notify only on a real change, and ConnectionState also
 * announces IsConnected and the derived ReadyState. For each non-null RenridorDevice assigned, the
 * constructor subscribes to that device's disconnection event to clear both feature flags and mark
 * the model disconnected. OnFtpFeatureReady and OnEcgFeatureReady give one-shot signals for when
 * those flags become true.
 */
using System;
using System.Diagnostics;
using System.Reactive;
using System.Reactive.Linq;
using Bravevan.Logging;
using Bravevan.Renridor.Entities;
using Bravevan.Reactive;
using DraviRa.Managers.RenridorWearable;
using Bravevan.Studies.Entities;
using Bravevan.Xamarin.ControlEvents.PairingStateEvents;
using Plugin.SimpleAudioPlayer;

namespace DraviRa.Models
{
    /// <summary>
    /// Observable model of a Renridor heart-rate monitor; its readiness follows the connection state
    /// and has no field of its own.
    /// </summary>
    public class RenridorDeviceModel : BasePropertyChangedNotifier, ISensorDeviceModel
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string id;
        public string DeviceId
        {
            get => id;
            set
            {
                // Ordinal comparison is case-sensitive and culture-free, so "abc" and "ABC" count
                // as different ids; two nulls count as equal.
                if (string.Equals(id, value, StringComparison.Ordinal))
                    return;
                id = value;
                OnPropertyChanged();
            }
        }

        public DeviceTypes DeviceType => DeviceTypes.Renridor;

        public bool IsConnected => ConnectionState == ConnectionStates.Connected;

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
                OnPropertyChanged(nameof(IsConnected));
                // ReadyState has no field and is derived from the connection, so its change is
                // announced here; this is how OnReadinessObservable learns of readiness for this
                // model.
                OnPropertyChanged(nameof(ReadyState));
                OnPropertyChanged();
            }
        }
        public ReadyStates ReadyState
        {
            // Connected maps to Ready; every other connection state maps to NotReady.
            get => ConnectionState == ConnectionStates.Connected ? ReadyStates.Ready : ReadyStates.NotReady;
            set
            {
                // Nothing is stored: after this check the getter still derives the value from
                // ConnectionState.
                if (ReadyState == value)
                    return;
                OnPropertyChanged();
            }
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RenridorDeviceInfo renridorDevice;
        public RenridorDeviceInfo RenridorDevice
        {
            get => renridorDevice;
            set
            {
                if (Equals(renridorDevice, value))
                    return;
                renridorDevice = value;
                OnPropertyChanged();
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? batteryLevel;
        public int? BatteryLevel
        {
            get => batteryLevel;
            set
            {
                // Null against a reading compares as different, so losing or gaining a battery
                // level notifies.
                if (batteryLevel == value)
                    return;
                batteryLevel = value;
                OnPropertyChanged();
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool shouldBeConnected = false;
        /// <summary>
        /// A plain notifying flag; nothing in this class reads it.
        /// </summary>
        public bool ShouldBeConnected
        {
            get => shouldBeConnected;
            set
            {
                if (shouldBeConnected == value)
                    return;
                shouldBeConnected = value;
                OnPropertyChanged();
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool ftpFeatureReady = false;
        public bool FtpFeatureReady
        {
            get => ftpFeatureReady;
            set
            {
                if (ftpFeatureReady == value)
                    return;
                ftpFeatureReady = value;
                // Also announces OnFtpFeatureReady, whose getter builds a new stream on each read.
                OnPropertyChanged(nameof(OnFtpFeatureReady));
                OnPropertyChanged();
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool ecgFeatureReady = false;
        public bool EcgFeatureReady
        {
            get => ecgFeatureReady;
            set
            {
                if (ecgFeatureReady == value)
                    return;
                ecgFeatureReady = value;
                OnPropertyChanged(nameof(OnEcgFeatureReady));
                OnPropertyChanged();
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IReconnectionStrategy reconnectionStrategy;

        public IReconnectionStrategy ReconnectionStrategy
        {
            get => reconnectionStrategy;
            set
            {
                // Static object.Equals: two nulls are equal, and otherwise the strategy type's own
                // Equals decides.
                if (Equals(reconnectionStrategy, value))
                    return;
                reconnectionStrategy = value;
                OnPropertyChanged();
            }
        }

        public RenridorDeviceModel()
        {
            // The handler is attached to each non-null device assigned, and null assignments
            // attach nothing.
            this.PropertyChangedObservable(nameof(RenridorDevice)).Subscribe(() =>
            {
                if (RenridorDevice == null)
                    return;
                RenridorDevice.OnDisconnected += () =>
                {
                    // Both feature flags are cleared before the connection state, so listeners
                    // reacting to Disconnected already see the features as not ready.
                    FtpFeatureReady = false;
                    EcgFeatureReady = false;
                    ConnectionState = ConnectionStates.Disconnected;
                };
            });
        }

        /// <summary>
        /// The filter passes only notifications where the flag is currently true. Take(1) completes
        /// the stream after the first such one, and Unit drops the value, so each subscriber gets
        /// at most one signal.
        /// </summary>
        public IObservable<Unit> OnFtpFeatureReady => this.PropertyChangedBehaviorSubject(nameof(FtpFeatureReady))
            .Where(_ => FtpFeatureReady)
            .Take(1)
            .Unit();

        /// <summary>
        /// Same one-shot shape for ECG readiness.
        /// </summary>
        public IObservable<Unit> OnEcgFeatureReady => this.PropertyChangedBehaviorSubject(nameof(EcgFeatureReady))
            .Where(_ => EcgFeatureReady)
            .Take(1)
            .Unit();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IDisposableObservable<RenridorHrData> renridorHrDataStream = null;
        public IDisposableObservable<RenridorHrData> RenridorHrDataStream
        {
            get => renridorHrDataStream;
            set
            {
                // Compares by reference for these stream objects unless their type overrides
                // Equals, so assigning another instance notifies.
                if (Equals(renridorHrDataStream, value))
                    return;
                renridorHrDataStream = value;
                OnPropertyChanged();
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IDisposableObservable<RenridorEcgData> renridorEcgDataStream = null;
        public IDisposableObservable<RenridorEcgData> RenridorEcgDataStream
        {
            get => renridorEcgDataStream;
            set
            {
                if (Equals(renridorEcgDataStream, value))
                    return;
                renridorEcgDataStream = value;
                OnPropertyChanged();
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Threading.CancellationTokenSource ctx = null;
        /// <summary>
        /// Only assigning a different source instance notifies; cancelling the current one raises
        /// nothing here.
        /// </summary>
        public System.Threading.CancellationTokenSource ConnectionCancellationTokenSource
        {
            get => ctx;
            set
            {
                if (Equals(ctx, value))
                    return;
                ctx = value;
                OnPropertyChanged();
            }
        }
    }
}
