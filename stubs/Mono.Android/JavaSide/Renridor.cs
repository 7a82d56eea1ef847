// Stand-in for the Java side of the Renridor heart-rate sensor SDK: its BLE API, which connects to the sensors in
// range and reports them to the app's callback and streams, and keeps the recordings made on them. The classes marked
// [JavaClass] are what the binding RenridorSdkBindingLibrary.Droid reaches; RenridorSensors and RenridorSensor are how a
// run or a test plays the sensors.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Java.Interop;
using JavaSideFakes.Rx;
using Single = JavaSideFakes.Rx.Single;

namespace JavaSideFakes.Renridor
{
    /// <summary>
    /// The Renridor sensors in range of the phone: none until a run or test adds one.
    /// </summary>
    public static class RenridorSensors
    {
        private static readonly List<RenridorSensor> InRange = new List<RenridorSensor>();
        private static readonly List<RenridorBleApiImpl> Apis = new List<RenridorBleApiImpl>();

        public static RenridorSensor Add(string deviceId, string name, int rssi = -60, string address = null)
        {
            var sensor = new RenridorSensor(deviceId, name, rssi, address ?? deviceId);
            lock (InRange)
                InRange.Add(sensor);
            return sensor;
        }

        public static void Remove(RenridorSensor sensor)
        {
            lock (InRange)
                InRange.Remove(sensor);
        }

        public static RenridorSensor Find(string deviceId)
        {
            lock (InRange)
                return InRange.FirstOrDefault(s => s.DeviceId == deviceId);
        }

        internal static IReadOnlyList<RenridorSensor> All
        {
            get { lock (InRange) return InRange.ToList(); }
        }

        /// <summary>
        /// The phone's Bluetooth is switched on or off; every API's callback hears of it.
        /// </summary>
        public static void SetBlePower(bool powered)
        {
            foreach (var api in AllApis)
                api.Callback("blePowerStateChanged.(Z)V", powered);
        }

        internal static void Started(RenridorBleApiImpl api)
        {
            lock (Apis)
                Apis.Add(api);
        }

        internal static IReadOnlyList<RenridorBleApiImpl> AllApis
        {
            get { lock (Apis) return Apis.ToList(); }
        }
    }

    /// <summary>
    /// A Renridor heart-rate sensor: once connected to an app's API it sends what a run or test makes it send.
    /// </summary>
    public sealed class RenridorSensor
    {
        private readonly object Lock = new object();
        private readonly List<Emitter> EcgStreams = new List<Emitter>();
        private readonly List<Emitter> AccStreams = new List<Emitter>();
        private RenridorBleApiImpl ConnectedTo;

        internal RenridorSensor(string deviceId, string name, int rssi, string address)
        {
            DeviceId = deviceId;
            Name = name;
            Rssi = rssi;
            Address = address;
        }

        public string DeviceId { get; }

        public string Name { get; }

        public int Rssi { get; set; }

        public string Address { get; }

        public bool IsConnected => ConnectedTo != null;

        public bool FeaturesAreReady { get; private set; }

        /// <summary>
        /// Stream settings per streaming feature (SAMPLE_RATE, RESOLUTION, RANGE... and their values).
        /// </summary>
        public Dictionary<string, Dictionary<string, int>> StreamSettings { get; } = new Dictionary<string, Dictionary<string, int>>
        {
            ["ECG"] = new Dictionary<string, int> { ["SAMPLE_RATE"] = 130 },
            ["ACC"] = new Dictionary<string, int>()
        };

        /// <summary>
        /// The local time an app last set on the sensor (a Java Calendar).
        /// </summary>
        public object LocalTime { get; internal set; }

        public RenridorRecording Recording { get; private set; }

        public List<RenridorRecording> Recordings { get; } = new List<RenridorRecording>();

        public bool IsStreaming(string feature)
        {
            lock (Lock)
                return (feature == "ECG" ? EcgStreams : AccStreams).Count > 0;
        }

        /// <summary>
        /// The sensor connects to the app's API (the first one started), as when it comes back in range.
        /// </summary>
        public void Connect() => Connect(RenridorSensors.AllApis.FirstOrDefault());

        internal void Connect(RenridorBleApiImpl api)
        {
            if (api == null || IsConnected)
                return;
            var info = Info();
            api.Callback("deviceConnecting.(Lcom/renridor/sdk/api/model/RenridorDeviceInfo;)V", info);
            ConnectedTo = api;
            api.Callback("deviceConnected.(Lcom/renridor/sdk/api/model/RenridorDeviceInfo;)V", info);
        }

        public void Disconnect()
        {
            var api = ConnectedTo;
            if (api == null)
                return;
            ConnectedTo = null;
            FeaturesAreReady = false;
            lock (Lock)
            {
                foreach (var stream in EcgStreams.Concat(AccStreams).ToList())
                    stream.OnError(new JavaException("com/renridor/sdk/api/errors/RenridorDeviceDisconnected", DeviceId + " disconnected"));
                EcgStreams.Clear();
                AccStreams.Clear();
            }
            api.Callback("deviceDisconnected.(Lcom/renridor/sdk/api/model/RenridorDeviceInfo;)V", Info());
        }

        /// <summary>
        /// The connected sensor's features are ready: heart rate, file transfer and the given streaming features.
        /// </summary>
        public void FeaturesReady(params string[] streamingFeatures)
        {
            FeaturesAreReady = true;
            ConnectedTo?.Callback("hrFeatureReady.(Ljava/lang/String;)V", DeviceId);
            ConnectedTo?.Callback("renridorFtpFeatureReady.(Ljava/lang/String;)V", DeviceId);
            ConnectedTo?.Callback("streamingFeaturesReady.(Ljava/lang/String;Ljava/util/Set;)V", DeviceId,
                new HashSet<object>(streamingFeatures.Select(f => JavaSide.EnumConstant("com/renridor/sdk/api/RenridorBleApi$DeviceStreamingFeature", f))));
        }

        /// <summary>
        /// One heart-rate notification with the RR intervals since the last one (in ms). It also goes to every
        /// app that listens for this sensor's heart-rate broadcasts, and into a recording under way.
        /// </summary>
        public void SendHr(int hr, params int[] rrsMs)
        {
            ConnectedTo?.Callback("hrNotificationReceived.(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorHrData;)V", DeviceId, new RenridorHrData(hr, rrsMs));
            foreach (var api in RenridorSensors.AllApis)
                api.Broadcast(this, hr);
            Recording?.Add(hr, rrsMs);
        }

        public void SendBattery(int level)
            => ConnectedTo?.Callback("batteryLevelReceived.(Ljava/lang/String;I)V", DeviceId, level);

        /// <summary>
        /// One value of the Device Information service, by its characteristic's UUID.
        /// </summary>
        public void SendDeviceInformation(string uuid, string value)
            => ConnectedTo?.Callback("disInformationReceived.(Ljava/lang/String;Ljava/util/UUID;Ljava/lang/String;)V", DeviceId, Java.Util.UUID.FromString(uuid), value);

        /// <summary>
        /// ECG samples in microvolts, to the ECG streams under way.
        /// </summary>
        public void SendEcg(params int[] microVolts)
            => Emit(EcgStreams, new RenridorEcgData(microVolts.Select(v => new RenridorEcgData.RenridorEcgDataSample(v)).ToList()));

        /// <summary>
        /// Accelerometer samples (x, y, z in milli-g), to the ACC streams under way.
        /// </summary>
        public void SendAcc(params (int X, int Y, int Z)[] samples)
            => Emit(AccStreams, new RenridorAccelerometerData(samples.Select(s => new RenridorAccelerometerData.RenridorAccelerometerDataSample(s.X, s.Y, s.Z)).ToList()));

        private void Emit(List<Emitter> streams, object data)
        {
            List<Emitter> open;
            lock (Lock)
                open = streams.ToList();
            foreach (var stream in open)
                stream.OnNext(data);
        }

        internal RenridorDeviceInfo Info() => new RenridorDeviceInfo(DeviceId, Address, Rssi, Name, true);

        internal bool IsConnectedTo(RenridorBleApiImpl api) => ConnectedTo == api;

        internal Action Stream(string feature, Emitter emitter)
        {
            var streams = feature == "ECG" ? EcgStreams : AccStreams;
            lock (Lock)
                streams.Add(emitter);
            return () =>
            {
                lock (Lock)
                    streams.Remove(emitter);
            };
        }

        internal void StartRecording(string exerciseId, int intervalSeconds, string sampleType)
            => Recording = new RenridorRecording(exerciseId, intervalSeconds, sampleType);

        internal void StopRecording()
        {
            if (Recording != null)
                Recordings.Add(Recording);
            Recording = null;
        }
    }

    /// <summary>
    /// An exercise recorded on a sensor: heart rates, or RR intervals, one per interval.
    /// </summary>
    public sealed class RenridorRecording
    {
        internal RenridorRecording(string exerciseId, int intervalSeconds, string sampleType)
        {
            ExerciseId = exerciseId;
            IntervalSeconds = intervalSeconds;
            SampleType = sampleType;
            Started = DateTime.UtcNow;
        }

        public string ExerciseId { get; }

        public int IntervalSeconds { get; }

        public string SampleType { get; }

        public DateTime Started { get; }

        public List<int> Samples { get; } = new List<int>();

        internal void Add(int hr, int[] rrsMs)
        {
            if (SampleType == "RR")
                Samples.AddRange(rrsMs);
            else
                Samples.Add(hr);
        }

        internal RenridorExerciseEntry Entry() => new RenridorExerciseEntry("/exercises/" + ExerciseId, new DateTimeOffset(Started).ToUnixTimeMilliseconds(), ExerciseId);
    }

    [JavaClass("com/renridor/sdk/api/RenridorBleApiDefaultImpl")]
    internal sealed class RenridorBleApiDefaultImpl
    {
        public static RenridorBleApiImpl defaultImplementation(object context, int features)
        {
            var api = new RenridorBleApiImpl();
            RenridorSensors.Started(api);
            return api;
        }
    }

    /// <summary>
    /// The SDK's BLE API as an app holds it.
    /// </summary>
    [JavaClass("com/renridor/sdk/api/RenridorBleApi")]
    internal sealed class RenridorBleApiImpl
    {
        private static readonly TimeSpan LinkTime = TimeSpan.FromMilliseconds(200);

        private object ApiCallback;
        private readonly List<(HashSet<string> Ids, Emitter Emitter)> HrBroadcastListeners = new List<(HashSet<string>, Emitter)>();

        public bool AutomaticReconnection { get; private set; }

        public void setApiCallback(object callback) => ApiCallback = callback;

        public void setApiLogger(object logger) { }

        public void setAutomaticReconnection(bool enable) => AutomaticReconnection = enable;

        public void setMtu(int mtu) { }

        public void setRenridorFilter(bool enable) { }

        public void backgroundEntered() { }

        public void foregroundEntered() { }

        public void cleanup() { }

        public void shutDown() { }

        /// <summary>
        /// Connects to the sensor of that id if it is in range; the callback hears of it from the BLE thread once the
        /// link is up, which takes a moment, as a Bluetooth connection does.
        /// </summary>
        public void connectToDevice(string identifier)
        {
            var sensor = RenridorSensors.Find(identifier);
            if (sensor != null && !sensor.IsConnected)
                Task.Delay(LinkTime).ContinueWith(_ => sensor.Connect(this));
        }

        public void disconnectFromDevice(string identifier)
        {
            var sensor = RenridorSensors.Find(identifier);
            if (sensor != null && sensor.IsConnectedTo(this))
                Task.Run(sensor.Disconnect);
        }

        /// <summary>
        /// Connects to the first sensor in range whose signal is at least that strong.
        /// </summary>
        public Completable autoConnectToDevice(int rssiLimit, string service, string deviceType)
            => new Completable(emitter =>
            {
                var sensor = RenridorSensors.All.FirstOrDefault(s => s.Rssi >= rssiLimit && !s.IsConnected);
                if (sensor == null)
                    emitter.OnError(new JavaException("com/renridor/sdk/api/errors/RenridorDeviceNotFound", "No device in range"));
                else
                {
                    sensor.Connect(this);
                    emitter.OnComplete();
                }
                return null;
            });

        public Completable autoConnectToDevice(int rssiLimit, string service, int timeout, object unit, string deviceType)
            => autoConnectToDevice(rssiLimit, service, deviceType);

        public Flowable searchForDevice()
            => new Flowable(emitter =>
            {
                foreach (var sensor in RenridorSensors.All)
                    emitter.OnNext(sensor.Info());
                return null;
            });

        public Flowable startListenForRenridorHrBroadcasts(object identifiers)
            => new Flowable(emitter =>
            {
                var listener = (identifiers is IEnumerable<object> ids ? new HashSet<string>(ids.Cast<string>()) : null, emitter);
                lock (HrBroadcastListeners)
                    HrBroadcastListeners.Add(listener);
                return () =>
                {
                    lock (HrBroadcastListeners)
                        HrBroadcastListeners.Remove(listener);
                };
            });

        public bool isFeatureReady(string identifier, int feature) => Connected(identifier)?.FeaturesAreReady == true;

        public Completable setLocalTime(string identifier, object calendar)
            => WhenConnected(identifier, sensor => sensor.LocalTime = calendar);

        public Single requestStreamSettings(string identifier, object feature)
            => new Single(emitter =>
            {
                var sensor = Connected(identifier);
                if (sensor == null)
                    emitter.OnError(NotConnected(identifier));
                else
                    emitter.OnSuccess(new RenridorSensorSetting(sensor.StreamSettings[feature.ToString()]));
                return null;
            });

        public Single requestFullStreamSettings(string identifier, object feature) => requestStreamSettings(identifier, feature);

        public Flowable startEcgStreaming(string identifier, object setting) => Stream(identifier, "ECG");

        public Flowable startAccStreaming(string identifier, object setting) => Stream(identifier, "ACC");

        public Completable startRecording(string identifier, string exerciseId, object interval, object sampleType)
            => WhenConnected(identifier, sensor => sensor.StartRecording(exerciseId, int.Parse(new string(interval.ToString().Where(char.IsDigit).ToArray())), sampleType.ToString()));

        public Completable stopRecording(string identifier) => WhenConnected(identifier, sensor => sensor.StopRecording());

        public Single requestRecordingStatus(string identifier)
            => new Single(emitter =>
            {
                var sensor = Connected(identifier);
                if (sensor == null)
                    emitter.OnError(NotConnected(identifier));
                else
                    emitter.OnSuccess(new RenridorRecordingStatus(sensor.Recording != null, sensor.Recording?.ExerciseId ?? ""));
                return null;
            });

        public Flowable listExercises(string identifier)
            => new Flowable(emitter =>
            {
                var sensor = Connected(identifier);
                if (sensor == null)
                    emitter.OnError(NotConnected(identifier));
                else
                {
                    foreach (var recording in sensor.Recordings.ToList())
                        emitter.OnNext(recording.Entry());
                    emitter.OnComplete();
                }
                return null;
            });

        public Single fetchExercise(string identifier, RenridorExerciseEntry entry)
            => new Single(emitter =>
            {
                var recording = Connected(identifier)?.Recordings.FirstOrDefault(r => r.ExerciseId == entry.identifier);
                if (recording == null)
                    emitter.OnError(new JavaException("com/renridor/sdk/api/errors/RenridorInvalidArgument", "No exercise " + entry.path));
                else
                    emitter.OnSuccess(new RenridorExerciseData(recording.IntervalSeconds, recording.Samples.ToList()));
                return null;
            });

        public Completable removeExercise(string identifier, RenridorExerciseEntry entry)
            => WhenConnected(identifier, sensor => sensor.Recordings.RemoveAll(r => r.ExerciseId == entry.identifier));

        public Completable enableSDKMode(string identifier) => WhenConnected(identifier, _ => { });

        public Completable disableSDKMode(string identifier) => WhenConnected(identifier, _ => { });

        internal void Callback(string encodedMember, params object[] args)
        {
            if (ApiCallback != null)
                JavaSide.Call(ApiCallback, encodedMember, args);
        }

        internal void Broadcast(RenridorSensor sensor, int hr)
        {
            List<(HashSet<string> Ids, Emitter Emitter)> listeners;
            lock (HrBroadcastListeners)
                listeners = HrBroadcastListeners.ToList();
            foreach (var listener in listeners)
                if (listener.Ids == null || listener.Ids.Count == 0 || listener.Ids.Contains(sensor.DeviceId))
                    listener.Emitter.OnNext(new RenridorHrBroadcastData(sensor.Info(), hr, true));
        }

        private RenridorSensor Connected(string identifier)
        {
            var sensor = RenridorSensors.Find(identifier);
            return sensor != null && sensor.IsConnectedTo(this) ? sensor : null;
        }

        private static JavaException NotConnected(string identifier)
            => new JavaException("com/renridor/sdk/api/errors/RenridorDeviceNotConnected", identifier + " is not connected");

        private Completable WhenConnected(string identifier, Action<RenridorSensor> action)
            => new Completable(emitter =>
            {
                var sensor = Connected(identifier);
                if (sensor == null)
                    emitter.OnError(NotConnected(identifier));
                else
                {
                    action(sensor);
                    emitter.OnComplete();
                }
                return null;
            });

        private Flowable Stream(string identifier, string feature)
            => new Flowable(emitter =>
            {
                var sensor = Connected(identifier);
                if (sensor != null)
                    return sensor.Stream(feature, emitter);
                emitter.OnError(NotConnected(identifier));
                return null;
            });
    }

    [JavaClass("com/renridor/sdk/api/model/RenridorDeviceInfo")]
    internal sealed class RenridorDeviceInfo
    {
        public string deviceId;
        public string address;
        public int rssi;
        public string name;
        public bool isConnectable;

        public RenridorDeviceInfo(string deviceId, string address, int rssi, string name, bool isConnectable)
        {
            this.deviceId = deviceId;
            this.address = address;
            this.rssi = rssi;
            this.name = name;
            this.isConnectable = isConnectable;
        }

        public override string ToString() => $"RenridorDeviceInfo(deviceId={deviceId}, address={address}, rssi={rssi}, name={name}, isConnectable={isConnectable})";
    }

    /// <summary>
    /// A heart-rate notification: RR intervals in 1/1024 s (rrs) and in ms (rrsMs).
    /// </summary>
    [JavaClass("com/renridor/sdk/api/model/RenridorHrData")]
    internal sealed class RenridorHrData
    {
        public int hr;
        public List<int> rrs;
        public List<int> rrsMs;
        public bool contactStatus = true;
        public bool contactStatusSupported = true;
        public bool rrAvailable;

        public RenridorHrData(int hr, int[] rrsMs)
        {
            this.hr = hr;
            this.rrsMs = rrsMs.ToList();
            rrs = rrsMs.Select(ms => (int)Math.Round(ms * 1024 / 1000.0)).ToList();
            rrAvailable = rrsMs.Length > 0;
        }
    }

    [JavaClass("com/renridor/sdk/api/model/RenridorHrBroadcastData")]
    internal sealed class RenridorHrBroadcastData
    {
        public RenridorDeviceInfo renridorDeviceInfo;
        public int hr;
        public bool batteryStatus;

        public RenridorHrBroadcastData(RenridorDeviceInfo renridorDeviceInfo, int hr, bool batteryStatus)
        {
            this.renridorDeviceInfo = renridorDeviceInfo;
            this.hr = hr;
            this.batteryStatus = batteryStatus;
        }
    }

    /// <summary>
    /// Stream settings: values by setting type (SAMPLE_RATE, RESOLUTION, RANGE...).
    /// </summary>
    [JavaClass("com/renridor/sdk/api/model/RenridorSensorSetting")]
    internal sealed class RenridorSensorSetting
    {
        public Dictionary<object, object> settings;

        internal RenridorSensorSetting(Dictionary<string, int> values)
            => settings = values.ToDictionary(v => JavaSide.EnumConstant("com/renridor/sdk/api/model/RenridorSensorSetting$SettingType", v.Key), v => (object)v.Value);

        public RenridorSensorSetting maxSettings() => this;
    }

    /// <summary>
    /// A batch of ECG samples; timeStamp in ms since the Unix epoch.
    /// </summary>
    [JavaClass("com/renridor/sdk/api/model/RenridorEcgData")]
    internal sealed class RenridorEcgData
    {
        public List<RenridorEcgDataSample> samples;
        public long timeStamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        public RenridorEcgData(List<RenridorEcgDataSample> samples) => this.samples = samples;

        [JavaClass("com/renridor/sdk/api/model/RenridorEcgData$RenridorEcgDataSample")]
        internal sealed class RenridorEcgDataSample
        {
            public int voltage;

            public RenridorEcgDataSample(int voltage) => this.voltage = voltage;
        }
    }

    /// <summary>
    /// A batch of accelerometer samples; timeStamp in ms since the Unix epoch.
    /// </summary>
    [JavaClass("com/renridor/sdk/api/model/RenridorAccelerometerData")]
    internal sealed class RenridorAccelerometerData
    {
        public List<RenridorAccelerometerDataSample> samples;
        public long timeStamp = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        public RenridorAccelerometerData(List<RenridorAccelerometerDataSample> samples) => this.samples = samples;

        [JavaClass("com/renridor/sdk/api/model/RenridorAccelerometerData$RenridorAccelerometerDataSample")]
        internal sealed class RenridorAccelerometerDataSample
        {
            public int x;
            public int y;
            public int z;

            public RenridorAccelerometerDataSample(int x, int y, int z)
            {
                this.x = x;
                this.y = y;
                this.z = z;
            }
        }
    }

    [JavaClass("com/renridor/sdk/api/model/RenridorRecordingStatus")]
    internal sealed class RenridorRecordingStatus
    {
        public bool ongoing;
        public string entryId;

        public RenridorRecordingStatus(bool ongoing, string entryId)
        {
            this.ongoing = ongoing;
            this.entryId = entryId;
        }
    }

    /// <summary>
    /// An exercise stored on a sensor; date in ms since the Unix epoch.
    /// </summary>
    [JavaClass("com/renridor/sdk/api/model/RenridorExerciseEntry")]
    internal sealed class RenridorExerciseEntry
    {
        public string path;
        public long date;
        public string identifier;

        public RenridorExerciseEntry(string path, long date, string identifier)
        {
            this.path = path;
            this.date = date;
            this.identifier = identifier;
        }
    }

    [JavaClass("com/renridor/sdk/api/model/RenridorExerciseData")]
    internal sealed class RenridorExerciseData
    {
        public int interval;
        public List<int> samples;

        public RenridorExerciseData(int interval, List<int> samples)
        {
            this.interval = interval;
            this.samples = samples;
        }
    }
}
