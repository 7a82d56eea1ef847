/*
 * Turns Android's GATT callbacks for one device connection into events and tasks. A Connected
 * state change starts service discovery. OnServicesDiscovered then wraps every characteristic in a
 * DroidBluetoothCharacteristic and enables notifications on those that support them. It fires
 * OnConnection once that setup succeeds and any RequiredCharacteristics are present; otherwise it
 * fires OnError and disconnects and closes the link. Later callbacks for reads, writes, value
 * changes, RSSI, MTU and disconnection are passed on through the C# events declared at the end.
 * Some of them carry a success flag where the platform reports a status. Gatt and GattName are
 * refreshed on each connection state change and used in the log lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Bluetooth;
using Bravevan.Bluetooth;
using Bravevan.Bluetooth.Characteristics;
using Bravevan.Bluetooth.Errors;
using Bravevan.Droid.Bluetooth.Managers;
using Bravevan.Droid.Bluetooth.Models;
using Bravevan.Logging;
using Bravevan.Types;
using Bravevan.Util.Threading;
using Java.Util;
using static Android.Bluetooth.GattProperty;

namespace Bravevan.Droid.Bluetooth.Callbacks
{
    public class BravevanGattCallback : BluetoothGattCallback
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        /// <summary>
        /// Fired from OnServicesDiscovered when discovery, the required-characteristic check and
        /// every notification setup have all succeeded.
        /// </summary>
        public OnceEvent OnConnection = new OnceEvent();
        /// <summary>
        /// Fired with the reason when service discovery fails, a required characteristic is absent,
        /// or enabling notifications faults. Each of those paths then disconnects and closes the
        /// gatt.
        /// </summary>
        public OnceEvent<Exception> OnError = new OnceEvent<Exception>();

        /// <summary>
        /// Holds one task for each discovered characteristic with the Notify property. They are
        /// awaited together before OnConnection or OnError is chosen.
        /// </summary>
        private readonly List<Task> _turnOnNotificationTasks = new List<Task>();

        private List<IBluetoothCharacteristic> _discoveredCharacteristics
            = new List<IBluetoothCharacteristic>();

        public BluetoothGatt Gatt { get; private set; }

        public string GattName { get; private set; }

        public CharacteristicsCollection RequiredCharacteristics { get; set; }

        public IReadOnlyList<IBluetoothCharacteristic> DiscoveredCharacteristics => _discoveredCharacteristics.AsReadOnly();

        public override void OnConnectionStateChange(BluetoothGatt gatt, GattStatus status, ProfileState newState)
        {
            base.OnConnectionStateChange(gatt, status, newState);
            // Stored on every state change, including Disconnected, so the public Gatt property
            // and the log lines refer to the latest handle and name.
            Gatt = gatt;
            GattName = gatt.Device.Name;

            Logger.TraceFn(
                "gatt", $"{GattName} ({gatt.Device.Address})",
                "status", status,
                "newState", newState
            );

            // Only the Disconnected and Connected states are acted on. Other states and the status
            // argument are logged but otherwise ignored.
            switch (newState)
            {
                // newState is Disconnected (after being connected)
                case ProfileState.Disconnected:
                {
                    BluetoothLogger.LogDeviceDisconnected(GattName, gatt.Device.Address);
                    OnDisconnection?.Invoke(gatt);
                    break;
                }

                // newState is Connected (from connecting)
                case ProfileState.Connected:
                {
                    BluetoothLogger.LogDeviceConnected(GattName, gatt.Device.Address);
                    // Discovery is asynchronous. Its result arrives in OnServicesDiscovered, which
                    // carries the connection the rest of the way.
                    gatt.DiscoverServices();
                    break;
                }
            }
        }

        public override void OnServicesDiscovered(BluetoothGatt gatt, GattStatus status)
        {
            base.OnServicesDiscovered(gatt, status);

            // A failed discovery ends the attempt here: no characteristic is wrapped and
            // OnConnection is not fired.
            if (status != GattStatus.Success)
            {
                OnError.Trigger(new Exception($"Service discovery on {GattName} failed with status {status}"));
                gatt.Disconnect();
                gatt.Close();
                return;
            }

            foreach (var service in gatt.Services)
            {
                BluetoothLogger.LogServiceDiscovered(GattName, $"{service.Uuid}");

                foreach (var newCharacteristic in service.Characteristics)
                {
                    BluetoothLogger.LogCharacteristicDiscovered(GattName, $"{newCharacteristic.Uuid}");
                    // Every characteristic is wrapped, whether or not it is required or
                    // notifiable. The required check below runs against this full list.
                    _discoveredCharacteristics.Add(new DroidBluetoothCharacteristic(gatt, service, newCharacteristic, this));
                    
                    if (ShouldTurnOnNotificationsOn(newCharacteristic))
                    {
                        _turnOnNotificationTasks.Add(TurnOnNotificationsOn(newCharacteristic, gatt));
                    }
                }
            }

            // Without RequiredCharacteristics any device counts as ready. If a required one is
            // missing, OnError fires and the link is dropped and closed.
            if (RequiredCharacteristics == null || RequiredCharacteristics.AreAllContainedIn(_discoveredCharacteristics))
            {
                // With no notifiable characteristic the list is empty, so WhenAll completes at
                // once and OnConnection fires right away. If any notification task throws, the
                // continuation sees a faulted task and reports its AggregateException wrapped in
                // ErrorWhileConnectingError.
                Task.WhenAll(_turnOnNotificationTasks).ContinueWith(task =>
                {
                    if (task.IsFaulted)
                    {
                        OnError.Trigger(new ErrorWhileConnectingError(task.Exception));
                        gatt.Disconnect();
                        gatt.Close();
                    }
                    else
                    {
                        OnConnection.Trigger();
                    }
                });
            }
            else
            {
                OnError.Trigger(new Exception($"{GattName} lacks a required characteristic"));
                gatt.Disconnect();
                gatt.Close();
            }
        }

        /// <summary>
        /// Only the Notify property is checked, so a characteristic that offers Indicate alone is
        /// not subscribed.
        /// </summary>
        private bool ShouldTurnOnNotificationsOn(BluetoothGattCharacteristic newCharacteristic)
        {
            return newCharacteristic.Properties.HasFlag(Notify);
        }

        /// <summary>
        /// This single-slot semaphore is shared by every TurnOnNotificationsOn call of this
        /// instance. Each call's descriptor work passes through it via WaitAndExecute.
        /// </summary>
        private readonly SemaphoreSlim _notificationsDescriptorMutex = new SemaphoreSlim(1, 1);

        private Task TurnOnNotificationsOn(BluetoothGattCharacteristic characteristic, BluetoothGatt gatt)
        {
            // The returned task covers the whole gated body, and OnServicesDiscovered awaits it.
            // Local notification is switched on first. The device is written to only if the
            // characteristic has the descriptor looked up below. Without that descriptor, the task
            // completes after the local step alone.
            return _notificationsDescriptorMutex.WaitAndExecute(async () =>
            {
                gatt.SetCharacteristicNotification(characteristic, true);
                // This descriptor receives the enable-notification value, which asks the device to
                // send value changes.
                var uuidForValueChanges = UUID.FromString("00002902-0000-1000-8000-00805f9b34fb");
                var descriptor = characteristic.GetDescriptor(uuidForValueChanges);

                if (descriptor != null)
                {
                    descriptor.SetValue(BluetoothGattDescriptor.EnableNotificationValue.ToArray());
                    await DroidBluetoothIOManager.WriteDescriptor(gatt, this, descriptor);
                }
            });
        }

        public override void OnDescriptorWrite(BluetoothGatt gatt, BluetoothGattDescriptor descriptor, GattStatus status)
        {
            base.OnDescriptorWrite(gatt, descriptor, status);
            // The status is reduced to a success flag, so subscribers do not see the exact
            // GattStatus.
            OnDescriptorWritten?.Invoke(descriptor, status == GattStatus.Success);
        }

        public override void OnCharacteristicWrite(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic,
            GattStatus status)
        {
            base.OnCharacteristicWrite(gatt, characteristic, status);

            BluetoothLogger.LogCharacteristicWrite(GattName, $"{characteristic.Uuid}", characteristic.GetValue());
            OnCharacteristicValueWritten?.Invoke(characteristic, status == GattStatus.Success);
        }

        public override void OnReadRemoteRssi(BluetoothGatt gatt, int rssi, GattStatus status)
        {
            base.OnReadRemoteRssi(gatt, rssi, status);
            // The rssi is forwarded without looking at the status.
            OnRssiRead?.Invoke(rssi);
        }

        public override void OnCharacteristicChanged(
            BluetoothGatt gatt, BluetoothGattCharacteristic characteristic)
        {
            base.OnCharacteristicChanged(gatt, characteristic);

            BluetoothLogger.LogCharacteristicUpdated(GattName, $"{characteristic.Uuid}", characteristic.GetValue());
            OnCharacteristicValueChanged?.Invoke(characteristic);
        }

        public override void OnCharacteristicRead(
            BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, GattStatus status)
        {
            base.OnCharacteristicRead(gatt, characteristic, status);

            // Reads go through the same updated-value logger as notifications but are raised
            // through their own event.
            BluetoothLogger.LogCharacteristicUpdated(GattName, $"{characteristic.Uuid}", characteristic.GetValue());
            OnCharacteristicValueRead?.Invoke(characteristic);
        }

        public override void OnMtuChanged(BluetoothGatt gatt, int mtu, GattStatus status)
        {
            base.OnMtuChanged(gatt, mtu, status);

            Logger.TraceFn(
                "gatt", GattName,
                "mtu", $"{mtu}",
                "status", $"{status}"
            );

            // Unlike the read and write events, this one passes the raw status through, so
            // subscribers decide whether the new mtu took effect.
            OnMtuUpdated?.Invoke(gatt, mtu, status);
        }

        /// <summary>
        /// These events are raised from the callbacks above. With no subscriber, a callback only
        /// does its logging and returns.
        /// </summary>
        public event Action<int> OnRssiRead;
        public event Action<BluetoothGatt> OnDisconnection;
        public event Action<BluetoothGatt, int, GattStatus> OnMtuUpdated;
        public event Action<BluetoothGattDescriptor, bool> OnDescriptorWritten;
        public event Action<BluetoothGattCharacteristic> OnCharacteristicValueRead;
        public event Action<BluetoothGattCharacteristic> OnCharacteristicValueChanged;
        public event Action<BluetoothGattCharacteristic, bool> OnCharacteristicValueWritten;
    }
}
