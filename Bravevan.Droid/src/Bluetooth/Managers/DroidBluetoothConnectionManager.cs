/*
 * Connects and disconnects Android GATT peripherals wrapped as DroidBluetoothDevice, and keeps the
 * list of devices it has started connecting. Connect wires the device's callback adapter to
 * completion sources and opens the GATT connection. It then waits for characteristic discovery and
 * a successful MTU change. Any failure during those waits removes the device and closes the GATT
 * before rethrowing. Disconnect undoes the same state and fires the device's disconnect trigger.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Bluetooth;
using Bravevan.Bluetooth;
using Bravevan.Bluetooth.Characteristics;
using Bravevan.Bluetooth.Errors;
using Bravevan.Droid.Bluetooth.Callbacks;
using Bravevan.Droid.Bluetooth.Errors;
using Bravevan.Droid.Bluetooth.Models;
using Bravevan.Logging;
using Bravevan.Types;
using Bravevan.Util.Threading;
using Polly;

namespace Bravevan.Droid.Bluetooth.Managers
{
    internal class DroidBluetoothConnectionManager
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        public List<DroidBluetoothDevice> ConnectedDevices { get; } = new List<DroidBluetoothDevice>();
        /// <summary>
        /// Order: device limit, callback wiring, GATT connect, characteristic discovery with
        /// timeout, MTU request with the same timeout, then connection flags.
        /// </summary>
        public async Task Connect(IBluetoothDevice device, string[] requiredCharacteristics, CancellationToken ct)
        {
            // The device must be a DroidBluetoothDevice; any other implementation gives null here
            // and the next line throws.
            DroidBluetoothDevice Device = device as DroidBluetoothDevice;
            BravevanGattCallback gattCallback = Device.GattCallbacksAdapter;

            // The count includes devices still mid-connection, because a device is added to
            // ConnectedDevices before its waits finish.
            if (ConnectedDevices.Count >= 7)
            {
                throw new ToManyPairedDevicesError();
            }

            TaskCompletionSource<object> characteristicDiscoveryTcs = new TaskCompletionSource<object>();
            gattCallback.RequiredCharacteristics = new CharacteristicsCollection(requiredCharacteristics);
            // TrySetResult and TrySetException make any callback after the first completion a
            // no-op instead of throwing.
            gattCallback.OnConnection += () =>
            {
                characteristicDiscoveryTcs.TrySetResult(null);
            };
            gattCallback.OnError += (error) =>
            {
                characteristicDiscoveryTcs.TrySetException(error);
            };
            // autoConnect false asks Android for a direct connection attempt rather than waiting
            // for the device to appear.
            BluetoothGatt gatt = Device.DroidDevice.ConnectGatt(Android.App.Application.Context, false, gattCallback);

            Device.DroidGatt = gatt;
            // The device is added before awaiting, which is why the catch block must remove it
            // again.
            ConnectedDevices.Add(Device);

            try
            {
                // Any exception from this wait, including an error raised through OnError, goes to
                // the catch block's cleanup.
                await characteristicDiscoveryTcs.Task.TimeoutAfter(IBluetoothManager.CharacteristicsDiscoveryTimeout);

                var mtuTcs = new TaskCompletionSource<object>();
                Action<BluetoothGatt, int, GattStatus> onMtuUpdated = null;
                // The handler is declared as null first so that the lambda can refer to itself and
                // unsubscribe after the first successful MTU change.
                onMtuUpdated = (BluetoothGatt g, int mtu, GattStatus _status) =>
                {
                    // Failed MTU updates are ignored and the wait continues until the timeout.
                    if (_status == GattStatus.Success)
                    {
                        mtuTcs.TrySetResult(null);
                        gattCallback.OnMtuUpdated -= onMtuUpdated;
                    }
                };
                gattCallback.OnMtuUpdated += onMtuUpdated;
                // RequestMtu returns false when the request could not be started; the thrown error
                // reaches the same cleanup.
                if (!gatt.RequestMtu(190))
                {
                    throw new BaseError("Failed to request mtu");
                }
                await mtuTcs.Task.TimeoutAfter(IBluetoothManager.CharacteristicsDiscoveryTimeout);
            }
            catch
            {
                // Cleanup undoes everything done before the waits, then `throw;` rethrows the
                // original exception with its stack.
                ConnectedDevices.Remove(Device);
                gatt.Disconnect();
                gatt.Close();
                Device.DroidGatt = null;
                throw;
            }

            // The flags are set only after both waits succeed, so a failed connect never leaves
            // the device marked connected.
            device.IsConnected = true;
            device.ShouldBeConnected = true;
            device.Characteristics = gattCallback.DiscoveredCharacteristics;
        }

        public void Disconnect(IBluetoothDevice device)
        {
            DroidBluetoothDevice Device = device as DroidBluetoothDevice;

            // A null DroidGatt means the device was never connected or was already torn down, so
            // the call does nothing.
            if (Device.DroidGatt != null)
            {
                ConnectedDevices.Remove(Device);
                try
                {
                    // Clearing IsConnected first also makes the device's own OnDisconnection
                    // handler skip its teardown when Android reports this disconnect.
                    Device.IsConnected = false;
                    Device.ShouldBeConnected = false;

                    Device.OnDisconnected.Trigger();

                    Device.DroidGatt.Disconnect();
                    Device.DroidGatt.Close();
                    Device.DroidGatt = null;
                }
                catch (Exception ex)
                {
                    // Teardown errors are logged, not rethrown; the device has already left
                    // ConnectedDevices regardless.
                    Logger.Error(ex);
                }
            }
        }
    }
}
