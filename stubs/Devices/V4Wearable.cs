// Device stand-in for the BriveLia V4 wristband: a fake Bluetooth LE peripheral that answers 002's GardeVex requests on its protobuf pipe.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Android.Bluetooth;
using Bravevan.GardeVex.Entities.ProtoClasses.Measurement;
using Bravevan.GardeVex.Entities.ProtoClasses.Notification;
using Bravevan.GardeVex.Entities.ProtoClasses.Request;
using Bravevan.GardeVex.Entities.ProtoClasses.Response;
using Bravevan.GardeVex.Entities.ProtoClasses.Session;
using Bravevan.GardeVex.Entities.ProtoClasses.Wearable;
using Bravevan.Protobuf;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Version = System.Version;

namespace DeviceStandIns
{
    /// <summary>
    /// Advertises the device information service with its chip id and versions; on its pipe it takes one
    /// length-delimited Request a write and answers with WearableMessages: the Response of that kind (streams of them for
    /// downloads) and, once enabled, battery and session-stopped notifications. It records persistent sessions of the
    /// sensors configured, each second a batch of samples at its rates, on its own clock.
    /// </summary>
    public sealed class V4Wearable : Device
    {
        private const string PipeUuid = "18a4efe9-20d3-4438-8b4d-ad9c66065823";
        // The central asks for an MTU of 190: 187 bytes a notification.
        private const int NotificationSize = 187;
        private const int BatchesPerChunk = 10;

        /// <summary>
        /// Samples a second by measurement. The kinds share their field numbers 1 to 5 (accel, eda, heart rate, skin
        /// temperature, actigraphy) in SensorsConfig, SessionDataInfo, MeasurementChunk and CompressedChunk.
        /// </summary>
        private static readonly int[] SamplesPerSecond = { 0, 25, 4, 1, 1, 1 };

        private readonly object Lock = new object();
        private readonly object Requests = new object();
        private readonly FakePeripheral Peripheral;
        private readonly ulong ChipId;
        private readonly Stopwatch Uptime = Stopwatch.StartNew();
        private readonly Dictionary<uint, Session> Sessions = new Dictionary<uint, Session>();
        private readonly StringBuilder Logs = new StringBuilder();
        private readonly List<Metric> Metrics = new List<Metric>();
        private readonly NotificationsSettings Notifications = new NotificationsSettings();
        private Task Work = Task.CompletedTask;
        private Version firmware = new Version(2, 2, 0);
        private int UtcOffsetSeconds;
        private uint batteryLevel = 82;
        private bool charging;

        public V4Wearable(string id) : base(id)
        {
            ChipId = ulong.Parse($"5300{int.Parse(id)}");
            Peripheral = new FakePeripheral($"BriveLia V4 {id}", $"C4:00:00:00:{ChipId % 256:X2}:{ChipId / 256 % 256:X2}");
            Peripheral.AdvertisedServiceUuids.Add("0000180a-0000-1000-8000-00805f9b34fb");
            Peripheral.Services.Add(new FakeService("18a4efe8-20d3-4438-8b4d-ad9c66065823",
                new FakeCharacteristic(PipeUuid, GattProperty.Read | GattProperty.Write | GattProperty.Notify) { OnWrite = OnRequest }));
            // The standard Battery Level characteristic read here holds one byte giving a
            // percentage from 0 to 100. The stub returns the low byte of BatteryLevel as it
            // stands, with no check of that range.
            Peripheral.Services.Add(new FakeService("0000180f-0000-1000-8000-00805f9b34fb",
                new FakeCharacteristic("00002a19-0000-1000-8000-00805f9b34fb", GattProperty.Read | GattProperty.Notify) { OnRead = () => new[] { (byte)BatteryLevel } }));
            // Its firmware update control point: the app only requires it.
            Peripheral.Services.Add(new FakeService("0000fe59-0000-1000-8000-00805f9b34fb",
                new FakeCharacteristic("8ec90003-f315-4f60-9fb8-838830daea50", GattProperty.Write | GattProperty.Indicate)));
            Advertise();
            Log("inf", $"boot: firmware {Firmware}");
        }

        public DeviceClock Clock { get; } = new DeviceClock();

        public Version Hardware { get; } = new Version(4, 1, 0);

        /// <summary>
        /// Its firmware version, as it advertises and reports it.
        /// </summary>
        public Version Firmware
        {
            get => firmware;
            set
            {
                firmware = value;
                Advertise();
            }
        }

        /// <summary>
        /// The state of its sensors, each Ok unless a run or test sets an error.
        /// </summary>
        public HardwareState HardwareState { get; } = new HardwareState
        {
            Accel = Ok(), Actigraphy = Ok(), Eda = Ok(), HeartRate = Ok(), SkinTemp = Ok(), EdaProbes = Ok()
        };

        public uint BatteryLevel
        {
            get => batteryLevel;
            set
            {
                batteryLevel = value;
                NotifyBattery();
            }
        }

        public bool Charging
        {
            get => charging;
            set
            {
                charging = value;
                NotifyBattery();
            }
        }

        /// <summary>
        /// The ids of the sessions in its memory.
        /// </summary>
        public uint[] SessionIds
        {
            get { lock (Lock) return Sessions.Keys.ToArray(); }
        }

        internal override void Start() => FakePeripherals.Register(Peripheral);

        internal override void Stop() => FakePeripherals.Unregister(Peripheral);

        private ulong Now => (ulong)new DateTimeOffset(Clock.UtcNow).ToUnixTimeSeconds();

        private Session Running => Sessions.Values.FirstOrDefault(s => !s.Info.HasStopTime);

        /// <summary>
        /// Byte 0, then the chip id and the hardware and firmware versions in big-endian 16-bit fields.
        /// </summary>
        private void Advertise()
        {
            var data = new List<byte> { 0 };
            data.AddRange(Enumerable.Range(0, 8).Select(i => (byte)(ChipId >> 8 * (7 - i))));
            foreach (var part in new[] { Hardware.Major, Hardware.Minor, Hardware.Build, Firmware.Major, Firmware.Minor, Math.Max(0, Firmware.Build) })
                data.AddRange(new[] { (byte)(part >> 8), (byte)part });
            Peripheral.ManufacturerData[0xFFFF] = data.ToArray();
        }

        /// <summary>
        /// Requests are answered in turn, after the write that brings them.
        /// </summary>
        private void OnRequest(byte[] bytes)
        {
            var request = Request.Parser.ParseDelimitedFrom(new System.IO.MemoryStream(bytes));
            lock (Requests)
                Work = Work.ContinueWith(_ => Answer(request), TaskScheduler.Default);
        }

        private void Answer(Request request)
        {
            lock (Lock)
            {
                var response = new Response { Id = request.Id };
                switch (request.ReqCase)
                {
                    case Request.ReqOneofCase.WearableInfo:
                        response.WearableInfo = Info();
                        break;
                    case Request.ReqOneofCase.StartSession:
                        response.StartSession = StartSession(request.StartSession);
                        break;
                    case Request.ReqOneofCase.StopSession:
                        response.StopSession = Running == null ? new EmptyResult { Error = Error("No session is running", e => e.InvalidOperation = new Empty()) } : Ok();
                        StopSession(new SessionStoppedNotification { StopRequest = new Empty() });
                        break;
                    case Request.ReqOneofCase.ListSessions:
                        response.ListSessions = new SessionListResult { Ok = new SessionList { Ids = { Sessions.Keys } } };
                        break;
                    case Request.ReqOneofCase.GetSession:
                        response.GetSession = Result(Sessions.GetValueOrDefault(request.GetSession.Id));
                        break;
                    case Request.ReqOneofCase.GetRunningSession:
                        response.GetRunningSession = Result(Running);
                        break;
                    case Request.ReqOneofCase.DeleteSession:
                        response.DeleteSession = DeleteSession(request.DeleteSession.Id);
                        break;
                    case Request.ReqOneofCase.DownloadSessionData:
                        SendSessionData(request.Id, request.DownloadSessionData);
                        return;
                    case Request.ReqOneofCase.DownloadLogs:
                        var logs = Encoding.UTF8.GetBytes(Logs.ToString());
                        var offset = 0;
                        foreach (var piece in logs.Chunk(150))
                            Send(new Response { Id = request.Id, LogsData = new DataChunkResult { Ok = new DataChunk { Offset = (ulong)(offset += piece.Length), Data = ByteString.CopyFrom(piece) } } });
                        response.LogsData = new DataChunkResult { Ok = new DataChunk { Offset = (ulong)logs.Length, Completed = new Empty() } };
                        break;
                    case Request.ReqOneofCase.ClearLogs:
                        Logs.Clear();
                        response.ClearLogs = Ok();
                        break;
                    case Request.ReqOneofCase.DownloadMetrics:
                        var sent = 0;
                        foreach (var metrics in Metrics.Chunk(5))
                            Send(new Response { Id = request.Id, MetricsData = new MetricsChunkResult { Ok = new MetricsChunk { Offset = (ulong)(sent += metrics.Length), Metrics = new Metrics { Metrics_ = { metrics } } } } });
                        response.MetricsData = new MetricsChunkResult { Ok = new MetricsChunk { Offset = (ulong)Metrics.Count, Completed = new Empty() } };
                        break;
                    case Request.ReqOneofCase.ClearMetrics:
                        Metrics.Clear();
                        response.ClearMetrics = Ok();
                        break;
                    case Request.ReqOneofCase.SyncTime:
                        Clock.Set(DateTime.UnixEpoch.AddSeconds(request.SyncTime.Epoch));
                        Log("inf", $"time: synchronized to {request.SyncTime.Epoch}");
                        Measure();
                        response.SyncTime = Ok();
                        break;
                    case Request.ReqOneofCase.SetTimezone:
                        UtcOffsetSeconds = request.SetTimezone.UtcOffset;
                        Log("inf", $"time: utc offset {UtcOffsetSeconds} s");
                        response.SetTimezone = Ok();
                        break;
                    case Request.ReqOneofCase.SetLocale:
                        response.SetLocale = Ok();
                        break;
                    case Request.ReqOneofCase.GetLogsInfo:
                        response.GetLogsInfo = new LogsInfoResult { Ok = new LogsInfo { BytesLen = (ulong)Encoding.UTF8.GetByteCount(Logs.ToString()) } };
                        break;
                    case Request.ReqOneofCase.GetMetricsInfo:
                        response.GetMetricsInfo = new MetricsInfoResult { Ok = new MetricsInfo { BytesLen = (ulong)Metrics.Sum(m => m.CalculateSize()) } };
                        break;
                    case Request.ReqOneofCase.GetNotificationsSettings:
                        response.GetNotificationsSettings = new NotificationsSettingsResult { Ok = Notifications.Clone() };
                        break;
                    case Request.ReqOneofCase.SetNotificationsSettings:
                        Notifications.EnableBattery = request.SetNotificationsSettings.EnableBattery;
                        Notifications.EnableSessionState = request.SetNotificationsSettings.EnableSessionState;
                        response.SetNotificationsSettings = Ok();
                        break;
                    default:
                        response.Unknown = new Empty();
                        break;
                }
                Send(response);
            }
        }

        private WearableInfo Info() => new WearableInfo
        {
            FirmwareVersion = new Bravevan.GardeVex.Entities.ProtoClasses.Response.Version { Major = (uint)Firmware.Major, Minor = (uint)Firmware.Minor, Patch = (uint)Math.Max(0, Firmware.Build) },
            HardwareVersion = new Bravevan.GardeVex.Entities.ProtoClasses.Response.Version { Major = (uint)Hardware.Major, Minor = (uint)Hardware.Minor, Patch = (uint)Hardware.Build },
            ChipId = ChipId,
            Name = Peripheral.Name,
            BatteryCharge = BatteryLevel,
            BatteryCharging = Charging,
            // A flash of 4 MB.
            FlashUsagePercent = (uint)Math.Min(100, Sessions.Values.Sum(s => s.Chunks?.Values.Sum(chunks => chunks.Sum(chunk => chunk.CalculateSize())) ?? 0) / 40_000),
            HardwareState = HardwareState.Clone(),
            VcsDescription = $"v{Firmware}"
        };

        private SessionInfoResult StartSession(SessionConfig config)
        {
            if (Running != null)
                return new SessionInfoResult { Error = Error($"Session {Running.Info.Config.Id} is running", e => e.InvalidOperation = new Empty()) };
            if (Sessions.ContainsKey(config.Id))
                return new SessionInfoResult { Error = Error($"Session {config.Id} exists", e => e.AlreadyExists = new Empty()) };
            var session = new Session { Info = new SessionInfo { Config = config, StartTime = Now } };
            Sessions[config.Id] = session;
            Log("inf", $"session: {config.Id} started");
            if (config.AutoStop?.TimerS > 0)
                Task.Delay(TimeSpan.FromSeconds(config.AutoStop.TimerS)).ContinueWith(_ =>
                {
                    lock (Lock)
                        if (Running == session)
                            StopSession(new SessionStoppedNotification { AutoStop = new Empty() });
                });
            return Result(session);
        }

        /// <summary>
        /// The running session stops: its samples are kept, chunk by chunk, and the app hears of it if it asked to.
        /// </summary>
        private void StopSession(SessionStoppedNotification reason)
        {
            var session = Running;
            if (session == null)
                return;
            session.Info.StopTime = Now;
            session.Chunks = Enumerable.Range(1, 5).ToDictionary(kind => kind, kind => Record(session, kind));
            Log("inf", $"session: {session.Info.Config.Id} stopped ({reason.ReasonCase})");
            Measure();
            if (Notifications.EnableSessionState)
                Send(new Notification { SessionState = new SessionStateNotification { Stopped = reason } });
        }

        private EmptyResult DeleteSession(uint id)
        {
            if (!Sessions.TryGetValue(id, out var session))
                return new EmptyResult { Error = Error($"No session {id}", e => e.NotFound = new Empty()) };
            if (session == Running)
                return new EmptyResult { Error = Error($"Session {id} is running", e => e.InvalidOperation = new Empty()) };
            Sessions.Remove(id);
            Log("inf", $"session: {id} deleted");
            return Ok();
        }

        /// <summary>
        /// The session as it stands: its configuration, start, stop and the bytes recorded by sensor.
        /// </summary>
        private SessionInfoResult Result(Session session)
        {
            if (session == null)
                return new SessionInfoResult { Error = Error("No such session", e => e.NotFound = new Empty()) };
            var info = session.Info.Clone();
            info.DataInfo = new SessionDataInfo();
            foreach (var kind in Configured(session))
                SessionDataInfo.Descriptor.FindFieldByNumber(kind).Accessor.SetValue(info.DataInfo,
                    new DataInfo { BytesLen = (ulong)(session.Chunks?[kind] ?? Record(session, kind)).Sum(chunk => chunk.CalculateSize()) });
            return new SessionInfoResult { Ok = info };
        }

        /// <summary>
        /// The chunks of one measurement, each with its offset (the bytes sent so far), LZSS-compressed if asked, then
        /// a completed chunk.
        /// </summary>
        private void SendSessionData(uint requestId, DownloadSessionDataRequest request)
        {
            var kind = (int)request.MeasurementCase - 2;
            if (!Sessions.TryGetValue(request.Id, out var session) || kind < 1 || !Configured(session).Contains(kind))
            {
                Send(new Response { Id = requestId, DownloadSessionData = new SessionChunkResult { Error = Error($"No such data in session {request.Id}", e => e.NotFound = new Empty()) } });
                return;
            }
            var offset = 0UL;
            foreach (var chunk in session.Chunks?[kind] ?? Record(session, kind))
            {
                offset += (ulong)chunk.CalculateSize();
                if (offset <= request.Offset)
                    continue;
                var sessionChunk = new SessionChunk { Offset = offset };
                if (request.Compression == Compression.Lzss)
                {
                    sessionChunk.Lzss = new CompressedChunk();
                    CompressedChunk.Descriptor.FindFieldByNumber(kind).Accessor.SetValue(sessionChunk.Lzss, ByteString.CopyFrom(Lzss.Compress(chunk.ToByteArray())));
                }
                else
                {
                    sessionChunk.MeasurementChunk = new MeasurementChunk();
                    MeasurementChunk.Descriptor.FindFieldByNumber(kind).Accessor.SetValue(sessionChunk.MeasurementChunk, chunk);
                }
                Send(new Response { Id = requestId, DownloadSessionData = new SessionChunkResult { Ok = sessionChunk } });
            }
            Send(new Response { Id = requestId, DownloadSessionData = new SessionChunkResult { Ok = new SessionChunk { Offset = offset, Completed = new Empty() } } });
        }

        private static IEnumerable<int> Configured(Session session)
            => Enumerable.Range(1, 5).Where(kind => SensorsConfig.Descriptor.FindFieldByNumber(kind).Accessor.GetValue(session.Info.Config.Persistent?.Sensors ?? new SensorsConfig()) != null);

        /// <summary>
        /// A batch a second of the session so far, except in the off periods of the sensor's duty cycle (in seconds), in
        /// chunks of the measurement's chunk message.
        /// </summary>
        private IMessage[] Record(Session session, int kind)
        {
            if (!Configured(session).Contains(kind))
                return new IMessage[0];
            var seconds = (int)((session.Info.HasStopTime ? session.Info.StopTime : Now) - session.Info.StartTime);
            // Each sensor's config has its duty cycle as field 1.
            var config = (IMessage)SensorsConfig.Descriptor.FindFieldByNumber(kind).Accessor.GetValue(session.Info.Config.Persistent.Sensors);
            var dutyCycle = (DutyCycle)config.Descriptor.FindFieldByNumber(1).Accessor.GetValue(config);
            var chunkType = MeasurementChunk.Descriptor.FindFieldByNumber(kind).MessageType;
            return Enumerable.Range(0, seconds)
                .Where(second => dutyCycle == null || dutyCycle.OffPeriod == 0 || second % (dutyCycle.OnPeriod + dutyCycle.OffPeriod) < dutyCycle.OnPeriod)
                .Select(second => Batch(kind, session.Info.StartTime + (ulong)second, second))
                .Chunk(BatchesPerChunk)
                .Select(batches =>
                {
                    var chunk = (IMessage)Activator.CreateInstance(chunkType.ClrType);
                    var data = (IList)chunkType.FindFieldByName("data").Accessor.GetValue(chunk);
                    foreach (var batch in batches)
                        data.Add(batch);
                    return chunk;
                })
                .ToArray();
        }

        private static IMessage Batch(int kind, ulong timestamp, int second)
        {
            var samples = Enumerable.Range(0, SamplesPerSecond[kind]);
            var heartRate = (uint)(62 + 5 * Math.Sin(second / 15.0));
            var wavelength = new RawWavelength { SignalQuality = 92, OpticalDc = 51_000, AcDcRatio = 0.012f };
            return kind switch
            {
                1 => new TimedAccelMeasurement { Timestamp = timestamp, Data = { samples.Select(k => new AccelMeasurement { X = 0.02f * (k % 5), Y = -0.03f, Z = 0.99f }) } },
                2 => new TimedEdaMeasurement { Timestamp = timestamp, Data = { samples.Select(k => new EdaMeasurement { ConductanceUs = 2.4f + 0.01f * ((second * 4 + k) % 30) }) } },
                3 => new TimedHeartRateMeasurement { Timestamp = timestamp, Data = { new HeartRateMeasurement
                {
                    Bpm = heartRate, SignalQuality = 92, OpticalDc = 51_000, Vo2 = 34.5f,
                    GreenWavelength = wavelength, RedWavelength = wavelength, IrWavelength = wavelength,
                    Rri = { new RRI { RriMs = 60_000 / heartRate, OffsetMs = 0 } }
                } } },
                4 => new TimedSkinTemperatureMeasurement { Timestamp = timestamp, Data = { new SkinTemperatureMeasurement { Val = 33.4f + 0.1f * (second % 3) } } },
                _ => new TimedActigraphyMeasurement { Timestamp = timestamp, Data = { new ActigraphyMeasurement { TotalSteps = (uint)second, Cadence = 60, KcalHr = 95, Activity = Bravevan.GardeVex.Entities.ProtoClasses.Measurement.Activity.Walking } } }
            };
        }

        private void NotifyBattery()
        {
            if (Notifications.EnableBattery)
                Send(new Notification { Battery = new BatteryNotification { Level = BatteryLevel, ChargingState = Charging ? ChargingState.Charging : ChargingState.Discharging } });
        }

        private void Measure() => Metrics.Add(new Metric
        {
            Timestamp = Now, Uptime = (ulong)Uptime.Elapsed.TotalSeconds, BleUptime = (ulong)Uptime.Elapsed.TotalSeconds,
            HeapUsage = 21_000, MaxHeapUsage = 34_000, TasksUsage = { [1] = 12.5f, [2] = 3.0f },
            BatteryCharge = BatteryLevel, BatteryAdc = 3_900, BatteryCharging = Charging, BatteryTemperature = 29.5f, McuTemperature = 31.0f
        });

        private void Log(string level, string message) => Logs.Append($"[{Uptime.Elapsed.TotalSeconds,10:F3}] <{level}> {message}\n");

        private void Send(Response response) => Send(new WearableMessage { Response = response });

        private void Send(Notification notification) => Send(new WearableMessage { Notification = notification });

        /// <summary>
        /// One message in notifications of its own.
        /// </summary>
        private void Send(WearableMessage message)
        {
            foreach (var piece in ProtobufAdapter.Serialize(message).Chunk(NotificationSize))
                Peripheral.Notify(PipeUuid, piece);
        }

        private static EmptyResult Ok() => new EmptyResult { Ok = new Empty() };

        private static ResponseError Error(string details, Action<ResponseError> kind)
        {
            var error = new ResponseError { Details = details };
            kind(error);
            return error;
        }

        private sealed class Session
        {
            public SessionInfo Info;
            public Dictionary<int, IMessage[]> Chunks;
        }
    }
}
