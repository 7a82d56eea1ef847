// Stand-in for the Bluetooth LE devices around the phone: a registry of fake peripherals that a run or a test
// registers (none by default). A scan finds the registered ones; a connection reaches their services.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Bluetooth
{
    public static class FakePeripherals
    {
        private static readonly List<FakePeripheral> Registered = new List<FakePeripheral>();

        /// <summary>
        /// The peripheral comes in range and advertises.
        /// </summary>
        public static void Register(FakePeripheral peripheral)
        {
            lock (Registered)
                Registered.Add(peripheral);
        }

        /// <summary>
        /// The peripheral goes out of range: its connections drop.
        /// </summary>
        public static void Unregister(FakePeripheral peripheral)
        {
            lock (Registered)
                Registered.Remove(peripheral);
            peripheral.Disconnect(GattStatus.ConnectionTimeout);
        }

        internal static FakePeripheral[] InRange
        {
            get
            {
                lock (Registered)
                    return Registered.ToArray();
            }
        }

        internal static bool IsInRange(FakePeripheral peripheral)
        {
            lock (Registered)
                return Registered.Contains(peripheral);
        }
    }

    public class FakePeripheral
    {
        private readonly List<BluetoothGatt> Links = new List<BluetoothGatt>();

        public FakePeripheral(string name, string address)
        {
            Name = name;
            Address = address;
            Device = new BluetoothDevice(this);
        }

        public string Name { get; }

        public string Address { get; }

        public int Rssi { get; set; } = -60;

        /// <summary>
        /// The service UUIDs in its advertisement.
        /// </summary>
        public List<string> AdvertisedServiceUuids { get; } = new List<string>();

        /// <summary>
        /// The manufacturer specific data of its advertisement, by company id.
        /// </summary>
        public SortedDictionary<int, byte[]> ManufacturerData { get; } = new SortedDictionary<int, byte[]>();

        public List<FakeService> Services { get; } = new List<FakeService>();

        public bool IsConnected
        {
            get
            {
                lock (Links)
                    return Links.Count > 0;
            }
        }

        internal BluetoothDevice Device { get; }

        /// <summary>
        /// Sends a value of the characteristic to each central that enabled its notifications.
        /// </summary>
        public void Notify(string characteristicUuid, byte[] value)
        {
            var characteristic = Services.SelectMany(service => service.Characteristics)
                .First(c => new Guid(c.Uuid) == new Guid(characteristicUuid));
            BluetoothGatt[] links;
            lock (Links)
                links = Links.ToArray();
            foreach (var gatt in links)
                gatt.Notify(characteristic, value);
        }

        /// <summary>
        /// The peripheral ends its connections.
        /// </summary>
        public void Disconnect() => Disconnect((GattStatus)19);

        internal void Disconnect(GattStatus status)
        {
            BluetoothGatt[] links;
            lock (Links)
            {
                links = Links.ToArray();
                Links.Clear();
            }
            foreach (var gatt in links)
                gatt.Drop(status);
        }

        internal bool Link(BluetoothGatt gatt)
        {
            if (!FakePeripherals.IsInRange(this))
                return false;
            lock (Links)
                Links.Add(gatt);
            return true;
        }

        internal bool Unlink(BluetoothGatt gatt)
        {
            lock (Links)
                return Links.Remove(gatt);
        }
    }

    public class FakeService
    {
        public FakeService(string uuid, params FakeCharacteristic[] characteristics)
        {
            Uuid = uuid;
            Characteristics = characteristics.ToList();
        }

        public string Uuid { get; }

        public List<FakeCharacteristic> Characteristics { get; }
    }

    public class FakeCharacteristic
    {
        public FakeCharacteristic(string uuid, GattProperty properties)
        {
            Uuid = uuid;
            Properties = properties;
        }

        public string Uuid { get; }

        public GattProperty Properties { get; }

        /// <summary>
        /// What a read answers, unless OnRead answers.
        /// </summary>
        public byte[] Value { get; set; } = new byte[0];

        public Func<byte[]> OnRead { get; set; }

        /// <summary>
        /// Hears each value a central writes; without it, a write sets Value.
        /// </summary>
        public Action<byte[]> OnWrite { get; set; }

        internal byte[] Read() => OnRead != null ? OnRead() : Value;

        internal void Write(byte[] value)
        {
            if (OnWrite != null)
                OnWrite(value);
            else
                Value = value;
        }
    }
}
