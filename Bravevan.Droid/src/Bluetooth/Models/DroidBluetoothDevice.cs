/*
 * Android-backed device model holding the BluetoothDevice, its callback adapter and the current
 * GATT handle. It turns adapter callbacks into RSSI read results and into disconnect handling. An
 * unexpected drop tears down the GATT, and if the device was meant to stay connected, it raises
 * OnConnectionInterrupted.
 */
using System;
using System.Threading.Tasks;
using Android.Bluetooth;
using Bravevan.Bluetooth;
using Bravevan.Bluetooth.Errors;
using Bravevan.Droid.Bluetooth.Callbacks;
using Bravevan.Logging;

namespace Bravevan.Droid.Bluetooth.Models
{
    public class DroidBluetoothDevice : IBluetoothDevice
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass("bluetooth");

        /// <summary>
        /// Set by the connection manager during Connect and reset to null on disconnect or failed
        /// connect.
        /// </summary>
        internal BluetoothGatt DroidGatt { get; set; }

        public BravevanGattCallback GattCallbacksAdapter { get; }

        internal BluetoothDevice DroidDevice { get; }

        private TaskCompletionSource<int> _readRssiTcs;

        public DroidBluetoothDevice(BluetoothDevice droidBleDevice, AdvertisementData advData, BravevanGattCallback gattCallbacksAdapter) : base(droidBleDevice.Name, advData, droidBleDevice.Address)
        {
            DroidDevice = droidBleDevice;
            GattCallbacksAdapter = gattCallbacksAdapter;

            GattCallbacksAdapter.OnRssiRead += (int rssi) =>
            {
                _readRssiTcs?.TrySetResult(rssi);
            };
            GattCallbacksAdapter.OnDisconnection += disconnectedGatt =>
            {
                // This acts only for the current GATT while IsConnected is true; a manual
                // Disconnect clears IsConnected first, so it is skipped then.
                if (DroidGatt == disconnectedGatt && IsConnected)
                {
                    IsConnected = false;

                    OnDisconnected.Trigger();

                    DroidGatt.Disconnect();
                    DroidGatt.Close();
                    DroidGatt = null;

                    if (ShouldBeConnected)
                    {
                        OnConnectionInterrupted?.Invoke(new ConnectionInterruptedError(this));
                    }
                }
            };
        }

        public override async Task<int> ReadSignalStrength()
        {
            // A caller arriving while a read is pending shares that read instead of starting a
            // second one.
            if (_readRssiTcs != null && !_readRssiTcs.Task.IsCompleted)
            {
                return await _readRssiTcs.Task;
            }

            _readRssiTcs = new TaskCompletionSource<int>();
            // False means the request never started; faulting the source makes the await below
            // throw.
            if (!DroidGatt.ReadRemoteRssi())
            {
                _readRssiTcs.TrySetException(new Exception("Status is false for ReadRssi"));
            }

            var rssi = await _readRssiTcs.Task;
            // Only the caller that started the read stores the result in Rssi; callers that join a
            // pending read return the raw value.
            Rssi = rssi;
            return Rssi;
        }


        public override event Action<ConnectionInterruptedError> OnConnectionInterrupted;
    }
}
