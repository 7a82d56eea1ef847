/*
 * Starts BLE scans on the Android adapter and exposes the results as an observable. Scan returns
 * at once, while a background task checks permissions, Bluetooth state and location state. That
 * task then builds a BravevanScanCallback that feeds the returned subject, optionally filters by
 * one service UUID, and starts a balanced-mode scan. Cancelling the token stops the scan, errors
 * the subject with TaskCanceledException and disposes the callback. Lost-device events from the
 * callback are re-raised from this manager.
 */
using System;
using System.Collections.Generic;
using Android;
using Android.Bluetooth.LE;
using Android.OS;
using Android.Runtime;
using Bravevan.Bluetooth;
using Bravevan.Bluetooth.DeviceIdentifiers;
using Bravevan.Bluetooth.Errors;
using Bravevan.DependencyInjection;
using System.Threading;
using System.Threading.Tasks;
using System.Reactive.Subjects;
using Bravevan.Droid.Bluetooth.Callbacks;
using Bravevan.MobileDeviceSensors.Entities.Geolocation;
using Bravevan.MobileDeviceSensors.Errors;

namespace Bravevan.Droid.Bluetooth.Managers
{
    internal class DroidBluetoothScanManager
    {
        public event Action<IBluetoothDevice> OnDeviceLostDuringScan;
        private BravevanBaseActivity MainActivity { get; }

        private Android.Bluetooth.BluetoothAdapter BleService { get; }

        /// <summary>
        /// Resolved from the injector on every access rather than held.
        /// </summary>
        private GeolocationSensor GeolocationSensor => Injector.Get<GeolocationSensor>();

        public DroidBluetoothScanManager(BravevanBaseActivity mainActivity, Android.Bluetooth.BluetoothAdapter bluetoothAdapter)
        {
            MainActivity = mainActivity;
            BleService = bluetoothAdapter;
        }

        /// <summary>
        /// Returns a ReplaySubject at once; permission checks and scanning run in the background,
        /// so a device found before subscribing is replayed to it, and every failure arrives
        /// through OnError.
        /// </summary>
        public IObservable<IBluetoothDevice> Scan(string gattServiceUuid, IDeviceIdentifier targetDeviceIdentifier, bool bluetoothIsEnabled, CancellationToken scanCancellationToken)
        {
            var observable = new ReplaySubject<IBluetoothDevice>();
            // If the token is already cancelled when Task.Run is called, the delegate does not
            // run, so no scan starts and no cancel registration is made.
            _ = Task.Run(
                async () =>
                {
                    try
                    {
                        Exception permissionsException = await CheckForPermissionsToScan(bluetoothIsEnabled);
                        if (permissionsException == null)
                        {
                            // The callback is given the same subject, so its OnNext and OnError
                            // calls go straight to this method's subscribers.
                            var scanCallbackMultipleDevices = new BravevanScanCallback(targetDeviceIdentifier, observable);
                            scanCallbackMultipleDevices.OnDeviceLostDuringScan += (IBluetoothDevice d) =>
                            {
                                OnDeviceLostDuringScan?.Invoke(d);
                            };

                            // An empty filter list applies no filtering, so every advertising
                            // device is reported to the callback.
                            var filters = new List<ScanFilter>();
                            if (gattServiceUuid != null)
                            {
                                // A 4-character short UUID is expanded into the Bluetooth base
                                // UUID, for example "180d" becomes
                                // 0000180D-0000-1000-8000-00805F9B34FB.
                                if (gattServiceUuid.Length == 4)
                                {
                                    var uuid = Java.Util.UUID.FromString($"0000{gattServiceUuid.ToUpper()}-0000-1000-8000-00805F9B34FB");
                                    filters.Add(new ScanFilter.Builder().SetServiceUuid(new ParcelUuid(uuid)).Build());
                                }
                                else
                                {
                                    // Any other length is parsed as a full UUID string; a
                                    // malformed value throws here and reaches the subject through
                                    // the catch below.
                                    filters.Add(new ScanFilter.Builder().SetServiceUuid(ParcelUuid.FromString(gattServiceUuid)).Build());
                                }
                            }
                            BleService.BluetoothLeScanner.StartScan(filters, new ScanSettings.Builder().SetScanMode(Android.Bluetooth.LE.ScanMode.Balanced).Build(), scanCallbackMultipleDevices);

                            // The registration comes after StartScan, so a stop always follows a
                            // started scan; if the token is already cancelled, Register runs the
                            // callback immediately.
                            scanCancellationToken.Register(() =>
                            {
                                // BluetoothLeScanner may be null by the time of cancellation,
                                // hence the null-conditional.
                                BleService.BluetoothLeScanner?.StopScan(scanCallbackMultipleDevices);
                                observable.OnError(new TaskCanceledException());
                                scanCallbackMultipleDevices.Dispose();
                            });
                        }
                        else
                        {
                            observable.OnError(permissionsException);
                        }
                    }
                    catch (Exception ex)
                    {
                        // This catches exceptions from the permission checks, filter building and
                        // StartScan, and turns them into a subject error instead of an unobserved
                        // task fault.
                        observable.OnError(ex);
                    }
                },
                scanCancellationToken
            );

            return observable;
        }

        /*
            IN ORDER TO SCAN YOU NEED:
             * Fine Location permission
             * bluetoothscan permission (ANDROID 12+)
             * bluetoothconnect permission (ANDROID 12+)
             * bluetooth enabled
             * device location enabled
         */
        private async Task<Exception?> CheckForPermissionsToScan(bool bluetoothIsEnabled)
        {
            if (!await MainActivity.CheckPermission(Manifest.Permission.AccessFineLocation))
            {
                return new BluetoothPermissionError(Manifest.Permission.AccessFineLocation);
            }
            // CheckForBluetoothPermission returns true when the permission is missing, so there is
            // no negation here, unlike the fine-location check above.
            if (await CheckForBluetoothPermission(Manifest.Permission.BluetoothScan))
            {
                return new BluetoothPermissionError(Manifest.Permission.BluetoothScan);
            }
            if (await CheckForBluetoothPermission(Manifest.Permission.BluetoothConnect))
            {
                return new BluetoothPermissionError(Manifest.Permission.BluetoothConnect);
            }
            if (!bluetoothIsEnabled)
            {
                return new BluetoothDisabledError();
            }
            if (!GeolocationSensor.IsDeviceLocationEnabled())
            {
                return new GeolocationDisabledError();
            }
            return null;
        }

        private async Task<bool> CheckForBluetoothPermission(string permission)
        {
            // Below API level S, the scan and connect permissions count as already granted.
            var automaticallyGranted = Build.VERSION.SdkInt < BuildVersionCodes.S;
            // For example, on API 30 automaticallyGranted is true and the result is false without
            // any check; on API 31 or later it is true only when the permission is not held.
            return !automaticallyGranted && !await MainActivity.CheckPermission(permission);
        }
    }
}
