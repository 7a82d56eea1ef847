/*
 * Wraps the EDA Bluetooth characteristic. The constructor checks that the characteristic notifies
 * and is writable. Each notification is decoded into one EdaReading by a deserializer built for
 * the wearable version, then traced. Two commands are written back to the same characteristic: one
 * chooses the electrode and one calibrates the off-skin threshold.
 */
using Bravevan.Bluetooth;
using Bravevan.HapticDevices.Entities.V3.Version;
using Bravevan.Logging;
using System;
using System.Threading.Tasks;

namespace Bravevan.HapticDevices.Entities.V3.EDA
{
    public class EdaSensor : ISensor<EdaReading>
    {
        #region Logger setup

        private static readonly ILogger Logger = CreateLogger();

        private static ILogger CreateLogger() => ILoggerFactory.ForClass(Loggers.Bluetooth, Loggers.Sensors);

        #endregion

        #region Constants

        public new const string CharacteristicUUID = "00004204-4212-42DE-1142-7842EA42D142";

        #endregion

        #region Constructor

        public EdaSensor(IBluetoothCharacteristic sensorCharacteristic, WearableVersion version) : base(
            sensorCharacteristic)
        {
            // Both checks run before the deserializer is built, so a characteristic that lacks
            // either capability fails construction with a plain Exception.
            if (!sensorCharacteristic.IsNotifying)
                throw new Exception("EDA sensor characteristic should be notifying.");

            if (!sensorCharacteristic.IsWritable)
                throw new Exception("EDA sensor characteristic should be writable.");
            
            ReadingDeserializer = new EdaReadingDeserializer(version);
        }

        #endregion

        #region EdaReadingDeserializer

        private readonly EdaReadingDeserializer ReadingDeserializer;

        #endregion

        #region Public Methods

        /// <summary>
        /// Writes a two-byte command: 2 followed by the electrode code. For example,
        /// Electrodes.Left sends {2, 4}.
        /// </summary>
        public Task Configure(Electrodes electrodeToRead)
            => SensorCharacteristic.Write(new byte[] {2, electrodeToRead.ToByte()});
        /// <summary>
        /// The calibration command is the single byte 1.
        /// </summary>
        public Task CalibrateOffSkinThreshold() => SensorCharacteristic.Write(new byte[] {1});

        #endregion

        #region Communication with the wearable

        /// <summary>
        /// Each notification's bytes are parsed as exactly one reading, with no splitting into
        /// several.
        /// </summary>
        protected override EdaReading Deserialize(byte[] bytes)
        {
            var reading = ReadingDeserializer.DeserializeOne(bytes);
            Logger.TraceFn(reading.ToString());

            return reading;
        }

        #endregion
    }
}
