/*
 * Wraps the heart rate Bluetooth characteristic, which the constructor requires to be notifying.
 * Each notification is decoded into one reading, with RR intervals, by a deserializer that is
 * created lazily. That deserializer is dropped whenever a wearable session starts, so the next
 * notification builds a fresh one. Configuration commands are written to the same characteristic
 * as a command byte followed by its payload. The identified activity is requested through
 * DeviceConfigurations instead.
 */
using Bravevan.Bluetooth;
using Bravevan.HapticDevices.Entities.V3.Configs;
using Bravevan.HapticDevices.Entities.V3.SessionManagement;
using Bravevan.HapticDevices.Entities.V3.Version;
using Bravevan.Logging;
using Bravevan.Types;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bravevan.HapticDevices.Entities.V3.HeartRate
{
    public class HeartRateSensor : ISensor<HeartRateReading>
    {
        #region Logger setup

        private static readonly ILogger Logger = CreateLogger();

        private static ILogger CreateLogger() => ILoggerFactory.ForClass(Loggers.Bluetooth, Loggers.Sensors);

        #endregion

        #region Constants

        public new const string CharacteristicUUID = "00004203-4212-42DE-1142-7842EA42D142";

        #endregion

        #region Parsing

        /// <summary>
        /// Null until the first notification, and again after each session start.
        /// </summary>
        private HeartRateReadingDeserializer StreamedReadingDeserializer { get; set; }

        #endregion

        #region Public members

        public WearableVersion Version { get; }

        private DeviceConfigurations DeviceConfigurationsManager { get; }

        #endregion

        #region Constructor

        internal HeartRateSensor(IBluetoothCharacteristic sensorCharacteristic,
            INotifyWhenWearableSessionStarts sessionStartNotifier, WearableVersion version, DeviceConfigurations deviceConfigurationsManager) : base(sensorCharacteristic)
        {
            ThrowIfCharacteristicIsntWellConfigured(sensorCharacteristic);

            Version = version;
            DeviceConfigurationsManager = deviceConfigurationsManager;
            // Each session start clears the deserializer, so the next Deserialize call rebuilds
            // it.
            sessionStartNotifier.OnSessionStarts += () => ResetReadingDeserializer();
        }

        #endregion

        #region Sensor configuration

        /// <summary>
        /// Casts the enum to one byte, sent after the command byte.
        /// </summary>
        public Task SetAccuracy(HeartRateSensorAccuracies accuracy) => SendCommand(HeartRateSensorCommands.SetAccuracy,
            new byte[] {(byte) accuracy});

        /// <summary>
        /// The cast keeps only the low 8 bits, so values 0 to 255 pass unchanged while 300 would be
        /// sent as 44.
        /// </summary>
        public Task SetRestingHeartRate(int restingHeartRate)
            => SendCommand(HeartRateSensorCommands.SetRestingHeartRate, new byte[] {(byte) restingHeartRate});

        public Task SetMovingAverageWindow(int windowDurationSeconds) =>
            SendCommand(HeartRateSensorCommands.SetMovingAverageWindow, new byte[] {(byte) windowDurationSeconds});

        /// <summary>
        /// Sends only the command byte.
        /// </summary>
        public Task ResetSensorMemory()
            => SendCommand(HeartRateSensorCommands.ResetSensorMemory, new byte[] { });

        public Task SetActivityMode(ActivityModes activityMode)
        {
            return SendCommand(HeartRateSensorCommands.SetActivityMode, ActivityModeConverter.ToBytes(activityMode));
        }

        /// <summary>
        /// Byte 1 of the DeviceConfigurations reply is cast to ActivityIdentifiers; a reply shorter
        /// than two bytes throws IndexOutOfRangeException.
        /// </summary>
        public async Task<ActivityIdentifiers> GetIdentifiedActivity()
        {
            var responseBytes = await DeviceConfigurationsManager.SendCommandWaitForValue(Commands.GetHeartRateSensorIdentifiedActivity);
            return (ActivityIdentifiers) responseBytes[1];
        }

        #endregion

        #region Communication to the sensor

        protected override HeartRateReading Deserialize(byte[] bytes)
        {
            // Lazy creation covers both the first notification and the first one after each
            // session start.
            if (StreamedReadingDeserializer == null)
                InitializeReadingDeserializer(Version);

            var reading = StreamedReadingDeserializer.DeserializeOne(bytes);
            Logger.TraceFn(reading.ToString());

            return reading;
        }

        /// <summary>
        /// The frame is [command, payload...]; for example, SetMovingAverageWindow(30) writes the
        /// command byte followed by 30.
        /// </summary>
        private Task SendCommand(HeartRateSensorCommands command, byte[] payload)
        {
            var writtenBytes = new List<byte> {(byte) command};
            writtenBytes.AddRange(payload);

            return SensorCharacteristic.Write(writtenBytes.ToArray());
        }

        #endregion

        #region Reading deserializer

        private void ResetReadingDeserializer() => StreamedReadingDeserializer = null;

        private void InitializeReadingDeserializer(WearableVersion version) =>
            StreamedReadingDeserializer =
                new HeartRateReadingDeserializer(version, new RRIntervalReadingDeserializer());

        #endregion

        /// <summary>
        /// Throws BaseError when the characteristic is not notifying.
        /// </summary>
        private static void ThrowIfCharacteristicIsntWellConfigured(IBluetoothCharacteristic sensorCharacteristic)
        {
            if (!sensorCharacteristic.IsNotifying)
                throw new BaseError("HeartRate sensor characteristic should be notifying!");
        }
    }
}
