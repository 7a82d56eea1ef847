// Stand-in for Mono.Android's Android.Bluetooth: the adapter (on), devices and GATT connections to the registered
// fake peripherals. GATT callbacks come in order on a thread of their own, as Android's binder threads bring them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using Android.Bluetooth.LE;
using Android.Content;
using Java.Util;

namespace Android.Bluetooth
{
    public sealed class BluetoothManager : Java.Lang.Object
    {
        private BluetoothManager() { }

        internal static BluetoothManager Instance { get; } = new BluetoothManager();

        public BluetoothAdapter Adapter => BluetoothAdapter.DefaultAdapter;
    }

    public sealed class BluetoothAdapter : Java.Lang.Object
    {
        public const string ActionStateChanged = "android.bluetooth.adapter.action.STATE_CHANGED";
        public const string ExtraState = "android.bluetooth.adapter.extra.STATE";

        private BluetoothAdapter() { }

        public static BluetoothAdapter DefaultAdapter { get; } = new BluetoothAdapter();

        /// <summary>
        /// Bluetooth is on.
        /// </summary>
        public bool IsEnabled => State == State.On;

        /// <summary>
        /// Always On here, whereas Android's adapter reports Off, TurningOn and TurningOff as the
        /// radio changes.
        /// </summary>
        public State State => State.On;

        public BluetoothLeScanner BluetoothLeScanner { get; } = new BluetoothLeScanner();
    }

    public enum State
    {
        Off = 10,
        TurningOn = 11,
        On = 12,
        TurningOff = 13
    }

    public enum GattStatus
    {
        Success = 0,
        ReadNotPermitted = 2,
        WriteNotPermitted = 3,
        ConnectionTimeout = 8,
        Failure = 257
    }

    [Flags]
    public enum GattProperty
    {
        Broadcast = 1,
        Read = 2,
        WriteNoResponse = 4,
        Write = 8,
        Notify = 16,
        Indicate = 32
    }

    public enum ProfileState
    {
        Disconnected = 0,
        Connecting = 1,
        Connected = 2,
        Disconnecting = 3
    }

    public sealed class BluetoothDevice : Java.Lang.Object
    {
        private readonly FakePeripheral Peripheral;

        internal BluetoothDevice(FakePeripheral peripheral) => Peripheral = peripheral;

        public string Address => Peripheral.Address;

        public string Name => Peripheral.Name;

        /// <summary>
        /// Connects to the peripheral while it is in range; else the attempt fails with status 133, as Android's
        /// does when no device answers.
        /// </summary>
        public BluetoothGatt ConnectGatt(Context context, bool autoConnect, BluetoothGattCallback callback)
        {
            // The context and autoConnect are ignored. With autoConnect true, Android waits for
            // the device to come into range instead of failing at once with 133.
            var gatt = new BluetoothGatt(this, Peripheral, callback);
            if (Peripheral.Link(gatt))
                gatt.Deliver(() => callback.OnConnectionStateChange(gatt, GattStatus.Success, ProfileState.Connected));
            else
                gatt.Drop((GattStatus)133);
            return gatt;
        }
    }

    public abstract class BluetoothGattCallback : Java.Lang.Object
    {
        public virtual void OnConnectionStateChange(BluetoothGatt gatt, GattStatus status, ProfileState newState) { }

        public virtual void OnServicesDiscovered(BluetoothGatt gatt, GattStatus status) { }

        public virtual void OnMtuChanged(BluetoothGatt gatt, int mtu, GattStatus status) { }

        public virtual void OnCharacteristicRead(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, GattStatus status) { }

        public virtual void OnCharacteristicWrite(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic, GattStatus status) { }

        public virtual void OnCharacteristicChanged(BluetoothGatt gatt, BluetoothGattCharacteristic characteristic) { }

        public virtual void OnDescriptorWrite(BluetoothGatt gatt, BluetoothGattDescriptor descriptor, GattStatus status) { }

        public virtual void OnReadRemoteRssi(BluetoothGatt gatt, int rssi, GattStatus status) { }
    }

    /// <summary>
    /// One connection to a peripheral. Its services and characteristics are objects of this connection, found by
    /// DiscoverServices.
    /// </summary>
    public sealed class BluetoothGatt : Java.Lang.Object
    {
        private const int MaxMtu = 517;

        private readonly FakePeripheral Peripheral;
        private readonly BluetoothGattCallback Callback;
        private readonly object Lock = new object();
        private Task Last = Task.CompletedTask;
        private List<BluetoothGattService> DiscoveredServices = new List<BluetoothGattService>();
        private bool Connected;
        private bool Closed;

        internal BluetoothGatt(BluetoothDevice device, FakePeripheral peripheral, BluetoothGattCallback callback)
        {
            Device = device;
            Peripheral = peripheral;
            Callback = callback;
            Connected = true;
        }

        public BluetoothDevice Device { get; }

        public IList<BluetoothGattService> Services => DiscoveredServices.ToList();

        public bool DiscoverServices()
        {
            if (!Connected)
                return false;
            Deliver(() =>
            {
                DiscoveredServices = Peripheral.Services.Select(service => new BluetoothGattService(service)).ToList();
                Callback.OnServicesDiscovered(this, GattStatus.Success);
            });
            return true;
        }

        public bool RequestMtu(int mtu)
        {
            if (!Connected)
                return false;
            Deliver(() => Callback.OnMtuChanged(this, Math.Min(mtu, MaxMtu), GattStatus.Success));
            return true;
        }

        public bool ReadCharacteristic(BluetoothGattCharacteristic characteristic)
        {
            if (!Connected || !characteristic.Properties.HasFlag(GattProperty.Read))
                return false;
            // A new operation is accepted while earlier ones are still queued. Android instead
            // returns false from read, write and similar calls until the callback of the previous
            // operation has arrived.
            Deliver(() =>
            {
                characteristic.SetValue(characteristic.Definition.Read());
                Callback.OnCharacteristicRead(this, characteristic, GattStatus.Success);
            });
            return true;
        }

        public bool WriteCharacteristic(BluetoothGattCharacteristic characteristic)
        {
            if (!Connected || (characteristic.Properties & (GattProperty.Write | GattProperty.WriteNoResponse)) == 0)
                return false;
            var value = characteristic.GetValue();
            Deliver(() =>
            {
                characteristic.Definition.Write(value);
                Callback.OnCharacteristicWrite(this, characteristic, GattStatus.Success);
            });
            return true;
        }

        /// <summary>
        /// Only enables delivery on this side; the peripheral sends once the descriptor 0x2902 is written.
        /// </summary>
        public bool SetCharacteristicNotification(BluetoothGattCharacteristic characteristic, bool enable)
        {
            characteristic.LocallyEnabled = enable;
            return true;
        }

        public bool WriteDescriptor(BluetoothGattDescriptor descriptor)
        {
            if (!Connected)
                return false;
            var value = descriptor.GetValue();
            Deliver(() =>
            {
                if (descriptor.Uuid.Equals(BluetoothGattDescriptor.ClientConfiguration))
                    descriptor.Characteristic.RemotelyEnabled = value != null && value.Length > 0 && value[0] != 0;
                Callback.OnDescriptorWrite(this, descriptor, GattStatus.Success);
            });
            return true;
        }

        public bool ReadRemoteRssi()
        {
            if (!Connected)
                return false;
            Deliver(() => Callback.OnReadRemoteRssi(this, Peripheral.Rssi, GattStatus.Success));
            return true;
        }

        public void Disconnect()
        {
            if (Peripheral.Unlink(this))
                Drop(GattStatus.Success);
        }

        /// <summary>
        /// Ends the connection's callbacks.
        /// </summary>
        public void Close()
        {
            Peripheral.Unlink(this);
            lock (Lock)
                Closed = true;
        }

        internal void Drop(GattStatus status)
        {
            Connected = false;
            Deliver(() => Callback.OnConnectionStateChange(this, status, ProfileState.Disconnected));
        }

        internal void Notify(FakeCharacteristic definition, byte[] value)
        {
            Deliver(() =>
            {
                var characteristic = DiscoveredServices.SelectMany(service => service.Characteristics)
                    .FirstOrDefault(c => c.Definition == definition && c.LocallyEnabled && c.RemotelyEnabled);
                if (characteristic == null)
                    return;
                characteristic.SetValue(value);
                Callback.OnCharacteristicChanged(this, characteristic);
            });
        }

        /// <summary>
        /// Callbacks of one connection come one after the other; one that throws ends the app, as on Android.
        /// </summary>
        internal void Deliver(Action callback)
        {
            lock (Lock)
                Last = Last.ContinueWith(_ =>
                {
                    lock (Lock)
                        if (Closed)
                            return;
                    try
                    {
                        callback();
                    }
                    catch (Exception e)
                    {
                        var error = ExceptionDispatchInfo.Capture(e);
                        new Thread(error.Throw).Start();
                    }
                }, TaskScheduler.Default);
        }
    }

    public sealed class BluetoothGattService : Java.Lang.Object
    {
        internal BluetoothGattService(FakeService definition)
        {
            Uuid = UUID.FromString(definition.Uuid);
            Characteristics = definition.Characteristics.Select(c => new BluetoothGattCharacteristic(this, c)).ToList();
        }

        public UUID Uuid { get; }

        public IList<BluetoothGattCharacteristic> Characteristics { get; }
    }

    public sealed class BluetoothGattCharacteristic : Java.Lang.Object
    {
        private byte[] Value;

        internal BluetoothGattCharacteristic(BluetoothGattService service, FakeCharacteristic definition)
        {
            Service = service;
            Definition = definition;
            Uuid = UUID.FromString(definition.Uuid);
            Properties = definition.Properties;
            if ((Properties & (GattProperty.Notify | GattProperty.Indicate)) != 0)
                Descriptors.Add(new BluetoothGattDescriptor(this, BluetoothGattDescriptor.ClientConfiguration));
        }

        internal FakeCharacteristic Definition { get; }

        internal bool LocallyEnabled { get; set; }

        internal bool RemotelyEnabled { get; set; }

        public BluetoothGattService Service { get; }

        public UUID Uuid { get; }

        public GattProperty Properties { get; }

        public IList<BluetoothGattDescriptor> Descriptors { get; } = new List<BluetoothGattDescriptor>();

        public BluetoothGattDescriptor GetDescriptor(UUID uuid) => Descriptors.FirstOrDefault(d => d.Uuid.Equals(uuid));

        public byte[] GetValue() => Value;

        public bool SetValue(byte[] value)
        {
            Value = value;
            return true;
        }
    }

    public sealed class BluetoothGattDescriptor : Java.Lang.Object
    {
        internal static readonly UUID ClientConfiguration = UUID.FromString("00002902-0000-1000-8000-00805f9b34fb");

        private byte[] Value;

        internal BluetoothGattDescriptor(BluetoothGattCharacteristic characteristic, UUID uuid)
        {
            Characteristic = characteristic;
            Uuid = uuid;
        }

        public static IList<byte> EnableNotificationValue => new List<byte> { 1, 0 };

        public static IList<byte> EnableIndicationValue => new List<byte> { 2, 0 };

        public static IList<byte> DisableNotificationValue => new List<byte> { 0, 0 };

        public BluetoothGattCharacteristic Characteristic { get; }

        public UUID Uuid { get; }

        public byte[] GetValue() => Value;

        public bool SetValue(byte[] value)
        {
            Value = value;
            return true;
        }
    }
}
