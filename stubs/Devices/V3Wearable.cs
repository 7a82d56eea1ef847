// Device stand-in for the BriveLia V3 wristband: a fake Bluetooth LE peripheral that answers what 002's HapticDevices code sends.
using System;
using System.Buffers.Binary;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using Android.Bluetooth;

namespace DeviceStandIns
{
    /// <summary>
    /// Advertises its device id, hardware and firmware versions; answers version, battery, charger state and session
    /// info on its config characteristic; records memory sessions of the sensors it is configured with, at its sampling
    /// rates on its own clock, hands each session's files over and deletes them when told; keeps its logs. Its
    /// multi-byte values are little-endian, but for its device id, RR intervals and the 3-byte fields of downloads.
    /// </summary>
    public sealed class V3Wearable : Device
    {
        private const string AdvertisedService = "8ec94242-f315-4f60-9fb8-838830daea50";
        private const string ConfigUuid = "00001126-1212-efde-1123-785feabcd123";
        private const string EventsUuid = "0000ee13-2222-11de-1123-785feabc6417";
        private const string ErrorsUuid = "0000ee12-2222-11de-1123-785feabc6417";
        private const string LogsUuid = "00007044-87c4-4f15-bf27-70ddce91348e";
        private const string BatteryUuid = "00002a19-0000-1000-8000-00805f9b34fb";
        private const int Hardware = 6;
        private const int Firmware = 16;
        // The central asks for an MTU of 190: 187 bytes a notification.
        private const int TransactionData = 184;

        private readonly object Lock = new object();
        private readonly FakePeripheral Peripheral;
        private readonly Stopwatch Uptime = Stopwatch.StartNew();
        private readonly List<Session> Sessions = new List<Session>();
        private readonly List<string> Logs = new List<string>();
        private byte ActiveSensors;
        private byte SavedSensors;
        private (byte On, byte Off) DutyCycleMinutes;
        private bool StopsWhenCharging;
        private bool charging;
        private int batteryLevel = 87;

        public V3Wearable(string id) : base(id)
        {
            var deviceId = ushort.Parse(id);
            Peripheral = new FakePeripheral($"BriveLia {id}", $"C3:00:00:00:{deviceId >> 8:X2}:{deviceId & 0xFF:X2}");
            Peripheral.AdvertisedServiceUuids.Add(AdvertisedService);
            Peripheral.ManufacturerData[0xFFFF] = new byte[] { (byte)(deviceId >> 8), (byte)deviceId, Hardware, Firmware };
            Peripheral.Services.Add(new FakeService(AdvertisedService,
                new FakeCharacteristic(ConfigUuid, GattProperty.Write | GattProperty.Notify) { OnWrite = OnCommand },
                new FakeCharacteristic(EventsUuid, GattProperty.Notify),
                new FakeCharacteristic(ErrorsUuid, GattProperty.Notify),
                new FakeCharacteristic(LogsUuid, GattProperty.Read | GattProperty.Write | GattProperty.Notify) { OnWrite = OnLogsCommand, OnRead = LogsMask },
                // Its sensors, buttons, lights and motors: the settings written to them are taken; it streams nothing.
                new FakeCharacteristic("00004204-4212-42de-1142-7842ea42d142", GattProperty.Write | GattProperty.Notify),
                new FakeCharacteristic("00004201-4212-42de-1142-7842ea42d142", GattProperty.Read | GattProperty.Notify),
                new FakeCharacteristic("00001624-5272-efde-1523-785feaa2d443", GattProperty.Write | GattProperty.Notify),
                new FakeCharacteristic("00004203-4212-42de-1142-7842ea42d142", GattProperty.Write | GattProperty.Notify),
                new FakeCharacteristic("00004202-4212-42de-1142-7842ea42d142", GattProperty.Read | GattProperty.Notify),
                new FakeCharacteristic("00001714-1212-efde-1123-785feabcd123", GattProperty.Write),
                new FakeCharacteristic("00001124-1212-efde-1123-785feabcd123", GattProperty.Write | GattProperty.Notify),
                new FakeCharacteristic("00001125-1212-efde-1123-785feabcd123", GattProperty.Read | GattProperty.Write)));
            Peripheral.Services.Add(new FakeService("0000180f-0000-1000-8000-00805f9b34fb",
                new FakeCharacteristic(BatteryUuid, GattProperty.Read | GattProperty.Notify) { OnRead = () => new[] { (byte)BatteryLevel } }));
            Log("V", "main.c", $"Boot, firmware {Firmware}, hardware {Hardware}");
        }

        public DeviceClock Clock { get; } = new DeviceClock();

        public int BatteryLevel
        {
            get => batteryLevel;
            set
            {
                // The standard Bluetooth Battery Level characteristic holds one byte giving a
                // percentage from 0 to 100. This setter takes any int and notifies only its low
                // byte, with no check of that range, so 300 is sent as 44.
                batteryLevel = value;
                Peripheral.Notify(BatteryUuid, new[] { (byte)value });
            }
        }

        /// <summary>
        /// The charger: the device tells of it, and stops its session if it was told to.
        /// </summary>
        public bool Charging
        {
            get => charging;
            set
            {
                lock (Lock)
                {
                    charging = value;
                    Log("V", "power.c", value ? "Charger connected" : "Charger disconnected");
                    Peripheral.Notify(EventsUuid, Le32(value ? 0x0Au : 0x0Bu));
                    if (value && StopsWhenCharging)
                        StopSession();
                }
            }
        }

        /// <summary>
        /// The ids of the sessions in its memory.
        /// </summary>
        public uint[] SessionIds
        {
            get { lock (Lock) return Sessions.Select(s => s.Id).ToArray(); }
        }

        internal override void Start() => FakePeripherals.Register(Peripheral);

        internal override void Stop() => FakePeripherals.Unregister(Peripheral);

        private Session Ongoing => Sessions.FirstOrDefault(s => s.Stop == null);

        private void OnCommand(byte[] command)
        {
            lock (Lock)
            {
                var payload = command.Skip(1).ToArray();
                switch (command[0])
                {
                    case 170:
                        // Hardware, firmware, the hardware state (every component working; the top bit: charging) and
                        // the ongoing session's id.
                        Reply(new byte[] { 170, Hardware, Firmware }.Concat(Le16((ushort)(0x3FF | (Charging ? 0x8000 : 0)))).Concat(Le32(Ongoing?.Id ?? 0)));
                        break;
                    case 10:
                        SendSessionsTable();
                        break;
                    case 4:
                        (ActiveSensors, SavedSensors) = (payload[0], payload[1]);
                        break;
                    case 224:
                        DutyCycleMinutes = (payload[0], payload[1]);
                        break;
                    case 192:
                        StopsWhenCharging = payload[0] != 0;
                        break;
                    case 2:
                        StartSession(Le32(payload, 0), Le32(payload, 4));
                        break;
                    case 3:
                        StopSession();
                        break;
                    case 12:
                        SendFile(payload[0], Le32(payload, 1));
                        break;
                    case 160:
                        DeleteSession(Le32(payload, 0));
                        break;
                    case 9:
                        Reply(new byte[] { 9, (byte)Math.Min(100, Sessions.Sum(s => s.Files?.Values.Sum(f => f.Length) ?? 0) / 40_000) });
                        break;
                    case 5:
                        Sessions.RemoveAll(s => s.Stop != null);
                        Reply(new byte[] { 5 });
                        break;
                }
            }
        }

        /// <summary>
        /// One notification a session: the count of entries left, the id, the active and saved sensor masks, the start.
        /// </summary>
        private void SendSessionsTable()
        {
            if (Sessions.Count == 0)
                Reply(new byte[] { 10, 0 });
            for (int i = 0; i < Sessions.Count; i++)
            {
                var session = Sessions[i];
                Reply(new byte[] { 10, (byte)(Sessions.Count - i) }.Concat(Le32(session.Id)).Append(session.Active).Append(session.Saved).Concat(Le32(Seconds(session.Start))));
            }
        }

        private void StartSession(uint id, uint startSeconds)
        {
            if (Ongoing != null || Charging && StopsWhenCharging)
            {
                Peripheral.Notify(ErrorsUuid, Le32(Ongoing != null ? 0x2102u : 0x2101u));
                return;
            }
            Clock.Set(DateTime.UnixEpoch.AddSeconds(startSeconds));
            Sessions.Add(new Session { Id = id, Start = DateTime.UnixEpoch.AddSeconds(startSeconds), Active = ActiveSensors, Saved = SavedSensors, DutyCycle = DutyCycleMinutes });
            Log("V", "session.c", $"Session {id} started");
            Peripheral.Notify(EventsUuid, Le32(0x20u).Concat(Le32(id)).ToArray());
        }

        private void StopSession()
        {
            var session = Ongoing;
            if (session == null)
                return;
            session.Stop = Clock.UtcNow;
            session.Files = Record(session);
            Log("V", "session.c", $"Session {session.Id} stopped");
        }

        private void DeleteSession(uint id)
        {
            var session = Sessions.FirstOrDefault(s => s.Id == id);
            if (session == null || session.Stop == null)
            {
                Peripheral.Notify(ErrorsUuid, Le32(session == null ? 0x2201u : 0x2202u));
                return;
            }
            Sessions.Remove(session);
            Log("V", "memory.c", $"Session {id} deleted");
            Peripheral.Notify(EventsUuid, Le32(0x2Au));
        }

        /// <summary>
        /// A response header (the command, a first transaction, the data type, the size), then transactions of data, the
        /// last one empty. Transaction headers carry a first and a last flag and a 22-bit index.
        /// </summary>
        private void SendFile(byte dataType, uint sessionId)
        {
            var session = Sessions.FirstOrDefault(s => s.Id == sessionId);
            var file = session?.Files?.GetValueOrDefault(dataType) ?? new byte[0];
            Reply(new byte[] { 12, 0x80, 0, 0, dataType }.Concat(Be24(file.Length)));
            var transactions = file.Chunk(TransactionData).ToList();
            for (int i = 0; i <= transactions.Count; i++)
            {
                var header = Be24(i);
                header[0] |= i == transactions.Count ? (byte)0x40 : (byte)0;
                Reply(i == transactions.Count ? header : header.Concat(transactions[i]));
            }
        }

        private void OnLogsCommand(byte[] command)
        {
            lock (Lock)
            {
                if (command[0] == 1)
                {
                    foreach (var piece in Encoding.ASCII.GetBytes(string.Concat(Logs)).Chunk(TransactionData))
                        Peripheral.Notify(LogsUuid, piece);
                    Peripheral.Notify(LogsUuid, new byte[] { 0 });
                }
                else if (command[0] == 2)
                    Logs.Clear();
            }
        }

        private byte[] LogsMask()
        {
            lock (Lock)
                return new[] { (byte)((Logs.Any(l => l[1] == 'V') ? 1 : 0) | (Logs.Any(l => l[1] == 'W') ? 2 : 0) | (Logs.Any(l => l[1] == 'E') ? 4 : 0)) };
        }

        private void Log(string type, string file, string message)
            => Logs.Add($"[{type}:1:{(int)Uptime.Elapsed.TotalSeconds}][{file}] {message}\n");

        /// <summary>
        /// The memory files of a session by data type: the readings of its saved sensors at the device's rates, from its
        /// start to its stop (under a duty cycle, one period after each on period's start until its end, the battery
        /// all along), and the session's events.
        /// </summary>
        private static Dictionary<byte, byte[]> Record(Session session)
        {
            var (start, stop) = (session.Start, session.Stop.Value);
            var on = TimeSpan.FromMinutes(session.DutyCycle.On);
            var cycle = on + TimeSpan.FromMinutes(session.DutyCycle.Off);
            var cycled = session.DutyCycle.On > 0 && session.DutyCycle.Off > 0;
            var periods = new List<(DateTime From, DateTime To)>();
            for (var from = start; from < stop; from = cycled ? from + cycle : stop)
                periods.Add((from, cycled && from + on < stop ? from + on : stop));

            IEnumerable<double> Seconds(double rate, bool continuous)
            {
                if (continuous || !cycled)
                    for (int k = 0; start.AddSeconds(k / rate) < stop; k++)
                        yield return k / rate;
                else
                    foreach (var (from, to) in periods)
                        for (int k = 1; from.AddSeconds(k / rate) <= to; k++)
                            yield return (from - start).TotalSeconds + k / rate;
            }

            byte[] Readings(int sensorBit, double rate, Func<double, IEnumerable<byte>> reading, bool continuous = false)
                => (session.Saved & 1 << sensorBit) == 0 ? new byte[0] : Seconds(rate, continuous).SelectMany(reading).ToArray();

            int HeartRate(double t) => 64 + (int)(6 * Math.Sin(t / 20));
            var events = new List<byte>(Event(1, start));
            for (int i = 0; cycled && i < periods.Count; i++)
            {
                if (periods[i].To < stop)
                    events.AddRange(Event(3, periods[i].To));
                if (i + 1 < periods.Count)
                    events.AddRange(Event(4, periods[i + 1].From));
            }
            events.AddRange(Event(2, stop));
            return new Dictionary<byte, byte[]>
            {
                [1] = Readings(0, Firmware >= 13 ? 8 : 5, t => new byte[] { 2, 1, 32, 1, 0, 0xFF }),
                [2] = Readings(1, 1, t => new byte[] { (byte)HeartRate(t), 40 << 1, 38 }),
                [8] = Readings(1, 1, t => new byte[] { 1, (byte)(60_000 / HeartRate(t) >> 8), (byte)(60_000 / HeartRate(t)) }),
                [4] = Readings(2, 4, t => Hardware == 6 ? Le16(33 * 128 + 51).Concat(Le16(33 * 128 + 38)) : Le16(33 * 128 + 51)),
                [3] = Readings(3, 0.1, t => Le16(2250).Concat(Le16(4100)).Concat(Le16(10132))),
                [5] = Readings(4, 4, t => Le32(250_000 + (uint)(t * 40) % 5_000).Append((byte)0)),
                [6] = Readings(5, 0.5, t => Le16((ushort)(3_900 - t / 60)), continuous: true),
                [7] = events.ToArray()
            };
        }

        private static IEnumerable<byte> Event(byte type, DateTime time) => Le32(Seconds(time)).Prepend(type);

        private void Reply(IEnumerable<byte> bytes) => Peripheral.Notify(ConfigUuid, bytes.ToArray());

        private static uint Seconds(DateTime utc) => (uint)(utc - DateTime.UnixEpoch).TotalSeconds;

        private static byte[] Le16(ushort value)
        {
            var bytes = new byte[2];
            BinaryPrimitives.WriteUInt16LittleEndian(bytes, value);
            return bytes;
        }

        private static byte[] Le16(int value) => Le16((ushort)value);

        private static byte[] Le32(uint value)
        {
            var bytes = new byte[4];
            BinaryPrimitives.WriteUInt32LittleEndian(bytes, value);
            return bytes;
        }

        private static uint Le32(byte[] bytes, int index) => BinaryPrimitives.ReadUInt32LittleEndian(bytes.AsSpan(index));

        private static byte[] Be24(int value) => new[] { (byte)(value >> 16), (byte)(value >> 8), (byte)value };

        private sealed class Session
        {
            public uint Id;
            public DateTime Start;
            public DateTime? Stop;
            public byte Active;
            public byte Saved;
            public (byte On, byte Off) DutyCycle;
            public Dictionary<byte, byte[]> Files;
        }
    }
}
