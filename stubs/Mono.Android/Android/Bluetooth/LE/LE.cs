// Stand-in for Mono.Android's Android.Bluetooth.LE: scanning finds the registered fake peripherals that pass the
// filters; each advertises about once a second while the scan runs, and results come on the main thread.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Android.OS;
using Android.Util;

namespace Android.Bluetooth.LE
{
    public sealed class BluetoothLeScanner : Java.Lang.Object
    {
        private const int AdvertisingIntervalMilliseconds = 1000;

        private readonly Dictionary<ScanCallback, Timer> Scans = new Dictionary<ScanCallback, Timer>();

        internal BluetoothLeScanner() { }

        /// <summary>
        /// Android requires the scan permission and tunes the radio by scan mode. This stub checks
        /// no permission and ignores settings, so matches come about once a second whatever the
        /// mode.
        /// </summary>
        public void StartScan(IList<ScanFilter> filters, ScanSettings settings, ScanCallback callback)
        {
            var main = new Handler(Looper.MainLooper);
            lock (Scans)
            {
                if (Scans.ContainsKey(callback))
                {
                    main.Post(() => callback.OnScanFailed(ScanFailure.AlreadyStarted));
                    return;
                }
                var wanted = filters?.ToList() ?? new List<ScanFilter>();
                Scans[callback] = new Timer(_ => main.Post(() =>
                {
                    foreach (var peripheral in FakePeripherals.InRange.Where(p => wanted.Count == 0 || wanted.Any(f => f.Matches(p))))
                    {
                        lock (Scans)
                            if (!Scans.ContainsKey(callback))
                                return;
                        callback.OnScanResult(ScanCallbackType.AllMatches, new ScanResult(peripheral));
                    }
                }), null, 0, AdvertisingIntervalMilliseconds);
            }
        }

        public void StopScan(ScanCallback callback)
        {
            lock (Scans)
                if (Scans.Remove(callback, out var timer))
                    timer.Dispose();
        }
    }

    public abstract class ScanCallback : Java.Lang.Object
    {
        public virtual void OnScanResult(ScanCallbackType callbackType, ScanResult result) { }

        public virtual void OnScanFailed(ScanFailure errorCode) { }
    }

    public enum ScanCallbackType
    {
        AllMatches = 1,
        FirstMatch = 2,
        MatchLost = 4
    }

    public enum ScanFailure
    {
        AlreadyStarted = 1,
        ApplicationRegistrationFailed = 2,
        InternalError = 3,
        FeatureUnsupported = 4
    }

    public enum ScanMode
    {
        Opportunistic = -1,
        LowPower = 0,
        Balanced = 1,
        LowLatency = 2
    }

    public sealed class ScanFilter : Java.Lang.Object
    {
        private ScanFilter(ParcelUuid serviceUuid) => ServiceUuid = serviceUuid;

        public ParcelUuid ServiceUuid { get; }

        internal bool Matches(FakePeripheral peripheral)
            => ServiceUuid == null || peripheral.AdvertisedServiceUuids.Any(uuid => ParcelUuid.FromString(uuid).Equals(ServiceUuid));

        public sealed class Builder : Java.Lang.Object
        {
            private ParcelUuid ServiceUuid;

            public Builder SetServiceUuid(ParcelUuid serviceUuid)
            {
                ServiceUuid = serviceUuid;
                return this;
            }

            public ScanFilter Build() => new ScanFilter(ServiceUuid);
        }
    }

    public sealed class ScanSettings : Java.Lang.Object
    {
        private ScanSettings(ScanMode scanMode) => ScanMode = scanMode;

        public ScanMode ScanMode { get; }

        public sealed class Builder : Java.Lang.Object
        {
            private ScanMode ScanMode = ScanMode.LowPower;

            public Builder SetScanMode(ScanMode scanMode)
            {
                ScanMode = scanMode;
                return this;
            }

            public ScanSettings Build() => new ScanSettings(ScanMode);
        }
    }

    public sealed class ScanResult : Java.Lang.Object
    {
        internal ScanResult(FakePeripheral peripheral)
        {
            Device = peripheral.Device;
            Rssi = peripheral.Rssi;
            ScanRecord = new ScanRecord(peripheral);
        }

        public BluetoothDevice Device { get; }

        public int Rssi { get; }

        public ScanRecord ScanRecord { get; }
    }

    public sealed class ScanRecord : Java.Lang.Object
    {
        internal ScanRecord(FakePeripheral peripheral)
        {
            DeviceName = peripheral.Name;
            ServiceUuids = peripheral.AdvertisedServiceUuids.Select(ParcelUuid.FromString).ToList();
            foreach (var data in peripheral.ManufacturerData)
                ManufacturerSpecificData.Put(data.Key, data.Value.ToArray());
        }

        public string DeviceName { get; }

        public IList<ParcelUuid> ServiceUuids { get; }

        public SparseArray ManufacturerSpecificData { get; } = new SparseArray();

        public byte[] GetManufacturerSpecificData(int manufacturerId) => ManufacturerSpecificData.Get(manufacturerId) as byte[];
    }
}
