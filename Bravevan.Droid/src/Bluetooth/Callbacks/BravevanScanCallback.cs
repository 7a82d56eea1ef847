/*
 * Turns Android BLE scan callbacks into a stream of devices. The first sighting of an address
 * builds a device model with its own GATT callback adapter, records it, and starts a one-shot lost
 * timer. The device is pushed to the shared subject only when the target identifier matches. Later
 * sightings of the same address update the RSSI and restart the timer. When a timer fires,
 * OnDeviceLostDuringScan reports the device and both dictionaries drop it, so a later sighting
 * counts as new again. A scan failure ends the subject with an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Bluetooth.LE;
using Android.Runtime;
using Bravevan.Bluetooth;
using Bravevan.Bluetooth.DeviceIdentifiers;
using Bravevan.Droid.Bluetooth.Errors;
using Bravevan.Droid.Bluetooth.Models;
using Bravevan.Logging;
using System.Threading;
using System.Reactive.Subjects;

namespace Bravevan.Droid.Bluetooth.Callbacks
{
    public class BravevanScanCallback : ScanCallback
    {
        /// <summary>
        /// Keyed by device address; holds every device seen during this scan, whether or not it
        /// matches the target.
        /// </summary>
        private readonly Dictionary<string, IBluetoothDevice> DiscoveredDevices;
        /// <summary>
        /// One timer per entry in DiscoveredDevices, under the same address key; the two
        /// dictionaries are added to and removed from together.
        /// </summary>
        private readonly Dictionary<string, Timer> DeviceLostTimers;
        private IDeviceIdentifier _targetDeviceIdentifier;
        private ISubject<IBluetoothDevice> _foundDevicesObservable;
        private static readonly ILogger Logger = ILoggerFactory.ForClass("bluetooth");
        public event Action<IBluetoothDevice> OnDeviceLostDuringScan;

        public BravevanScanCallback(IDeviceIdentifier targetDeviceIdentifier, ISubject<IBluetoothDevice> foundDevicesObservable)
        {
            _foundDevicesObservable = foundDevicesObservable;
            DiscoveredDevices = new Dictionary<string, IBluetoothDevice>();
            DeviceLostTimers = new Dictionary<string, Timer>();
            _targetDeviceIdentifier = targetDeviceIdentifier;
        }

        public override void OnScanFailed([GeneratedEnum] ScanFailure errorCode)
        {
            Logger.TraceFn("errorCode", $"{errorCode}");
            // OnError terminates the subject, so subscribers receive no further devices after a
            // scan failure.
            _foundDevicesObservable.OnError(new BleScanFailedError(errorCode));
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                // Disposing each timer cancels the lost callbacks still pending for devices seen
                // in this scan.
                foreach (var timer in DeviceLostTimers.Values)
                {
                    timer.Dispose();
                }
            }

        }

        public override void OnScanResult(ScanCallbackType callbackType, ScanResult result)
        {
            if (DiscoveredDevices.Keys.Contains(result.Device.Address))
            {
                DiscoveredDevices[result.Device.Address].Rssi = result.Rssi;
                // Restarts the countdown at 5000 ms from this sighting; Timeout.Infinite keeps it
                // one-shot, so the device is lost only after 5 s with no advertisement.
                DeviceLostTimers[result.Device.Address].Change(5000, Timeout.Infinite);
                return;
            }

            BluetoothLogger.LogDeviceDiscovered(result.Device.Name, result.Device.Address);

            // 0xFFFF and an empty array stand when the advertisement carries no manufacturer data;
            // when several entries exist, only the first (KeyAt(0)) is used.
            var manufacturerId = 0xFFFF;
            var manufacturerData = new byte[0];
            if (result.ScanRecord.ManufacturerSpecificData.Size() > 0)
            {
                manufacturerId = result.ScanRecord.ManufacturerSpecificData.KeyAt(0);
                manufacturerData = result.ScanRecord.GetManufacturerSpecificData(manufacturerId) ?? new byte[0];
            }

            var advertisementData = new AdvertisementData(manufacturerId)
            {
                ManufacturerSpecificData = manufacturerData
            };

            // Each discovered device gets its own GATT callback adapter, which connection, RSSI
            // and characteristic code later subscribe to.
            var gattCallbacksAdapter = new BravevanGattCallback();

            var device = new DroidBluetoothDevice(result.Device, advertisementData, gattCallbacksAdapter)
            {
                Rssi = result.Rssi
            };

            DiscoveredDevices.Add(result.Device.Address, device);
            // The callback runs once, on a thread-pool thread, after ScanLostTimeout unless a
            // later sighting pushes it back; it removes the entries so the address can be
            // discovered afresh.
            DeviceLostTimers.Add(result.Device.Address, new Timer((_) =>
            {
                BluetoothLogger.LogDeviceLost(result.Device.Name, result.Device.Address ?? "");
                OnDeviceLostDuringScan?.Invoke(device);
                DiscoveredDevices.Remove(result.Device.Address);
                DeviceLostTimers.Remove(result.Device.Address);
            }, null, (int)IBluetoothManager.ScanLostTimeout.TotalMilliseconds, Timeout.Infinite));

            // Non-matching devices are still tracked and can still raise lost events, but they are
            // never emitted to the subject.
            if (_targetDeviceIdentifier.Matches(result.Device.Address, advertisementData))
            {
                _foundDevicesObservable.OnNext(device);
            }
        }
    }
}
