// Device stand-in for the Renridor heart-rate strap: a sensor of the Renridor SDK's Java side that reports and streams while connected.
using System;
using System.Linq;
using System.Threading;
using JavaSideFakes.Renridor;

namespace DeviceStandIns
{
    /// <summary>
    /// Once an app has connected to it, it reports its battery and device information and gets its features ready
    /// (heart rate, file transfer, ECG and accelerometer streaming); then it sends a heart rate with its RR interval each
    /// beat's second, and ECG and accelerometer samples at their stream's sample rate while an app streams them. Its
    /// recordings are the SDK side's.
    /// </summary>
    public sealed class RenridorStrap : Device
    {
        private const int TickMilliseconds = 100;

        private readonly object Lock = new object();
        private RenridorSensor Sensor;
        private Timer Ticker;
        private DateTime? ConnectedAt;
        private DateTime LastHeartRate;
        private (DateTime Since, int Sent)? Ecg;
        private (DateTime Since, int Sent)? Acc;

        public RenridorStrap(string id) : base(id) { }

        public int HeartRate { get; set; } = 72;

        public int BatteryLevel { get; set; } = 76;

        internal override void Start()
        {
            Sensor = RenridorSensors.Add(Id, $"Renridor H10 {Id}");
            Sensor.StreamSettings["ACC"]["SAMPLE_RATE"] = 25;
            Sensor.StreamSettings["ACC"]["RANGE"] = 8;
            Ticker = new Timer(_ => Tick(), null, TickMilliseconds, TickMilliseconds);
        }

        internal override void Stop()
        {
            Ticker.Dispose();
            RenridorSensors.Remove(Sensor);
            Sensor.Disconnect();
        }

        private void Tick()
        {
            lock (Lock)
            {
                var now = DateTime.UtcNow;
                if (!Sensor.IsConnected)
                {
                    (ConnectedAt, Ecg, Acc) = (null, null, null);
                    return;
                }
                // Its services are found a moment after the connection.
                ConnectedAt ??= now;
                if (now - ConnectedAt < TimeSpan.FromMilliseconds(300))
                    return;
                if (!Sensor.FeaturesAreReady)
                {
                    Sensor.SendBattery(BatteryLevel);
                    Sensor.SendDeviceInformation("00002a24-0000-1000-8000-00805f9b34fb", "H10");
                    Sensor.SendDeviceInformation("00002a25-0000-1000-8000-00805f9b34fb", Id);
                    Sensor.SendDeviceInformation("00002a26-0000-1000-8000-00805f9b34fb", "5.0.0");
                    Sensor.FeaturesReady("ECG", "ACC");
                }
                if (now - LastHeartRate >= TimeSpan.FromSeconds(1))
                {
                    LastHeartRate = now;
                    Sensor.SendHr(HeartRate, 60_000 / HeartRate);
                }
                Ecg = Stream("ECG", Ecg, now, (rate, k) => Sensor.SendEcg(Enumerable.Range(k.First, k.Count).Select(i => EcgMicroVolts(i, rate)).ToArray()));
                Acc = Stream("ACC", Acc, now, (rate, k) => Sensor.SendAcc(Enumerable.Range(k.First, k.Count).Select(i => (i % 7 - 3, -12, 998)).ToArray()));
            }
        }

        /// <summary>
        /// The samples due since the stream started, at its sample rate.
        /// </summary>
        private (DateTime, int)? Stream(string feature, (DateTime Since, int Sent)? stream, DateTime now, Action<int, (int First, int Count)> send)
        {
            if (!Sensor.IsStreaming(feature))
                return null;
            var (since, sent) = stream ?? (now, 0);
            var rate = Sensor.StreamSettings[feature]["SAMPLE_RATE"];
            var due = (int)((now - since).TotalSeconds * rate);
            if (due > sent)
                send(rate, (sent, due - sent));
            return (since, Math.Max(due, sent));
        }

        /// <summary>
        /// A beat a 60/HR seconds: a QRS spike, then a T wave.
        /// </summary>
        private int EcgMicroVolts(int sample, int rate)
        {
            var phase = sample * (double)HeartRate / 60 / rate % 1;
            return phase < 0.03 ? 1_100 : phase > 0.25 && phase < 0.35 ? 180 : -40;
        }
    }
}
