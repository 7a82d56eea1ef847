/*
 * Wraps the environment Bluetooth characteristic, which must be readable and notifying. Each
 * incoming byte array is decoded into one EnvironmentReading by a deserializer built for the
 * wearable version, then traced.
 */
using Bravevan.Bluetooth;
using Bravevan.HapticDevices.Entities.V3.Version;
using Bravevan.Logging;
using System;

namespace Bravevan.HapticDevices.Entities.V3.Environment
{
    public class EnvironmentSensor : ISensor<EnvironmentReading>
    {
        #region Logger setup

        private static readonly ILogger Logger = CreateLogger();

        private static ILogger CreateLogger() => ILoggerFactory.ForClass(Loggers.Bluetooth, Loggers.Sensors);

        #endregion

        #region Constants

        public new const string CharacteristicUUID = "00004201-4212-42DE-1142-7842EA42D142";

        #endregion

        #region Parsing

        private readonly EnvironmentReadingDeserializer ReadingDeserializer;

        #endregion

        public EnvironmentSensor(IBluetoothCharacteristic sensorCharacteristic,
            WearableVersion version) : base(sensorCharacteristic)
        {
            // Both checks run before the deserializer is built, so a characteristic missing either
            // capability fails construction with a plain Exception.
            if (!sensorCharacteristic.IsReadable)
                throw new Exception("Environment sensor characteristic should be readable");

            if (!sensorCharacteristic.IsNotifying)
                throw new Exception("Environment sensor characteristic should be notifying");
            
            ReadingDeserializer = new EnvironmentReadingDeserializer(version);
        }

        #region Communication with the wearable

        /// <summary>
        /// Called for each received value; the whole array is treated as one reading.
        /// </summary>
        protected override EnvironmentReading Deserialize(byte[] bytes)
        {
            var reading = ReadingDeserializer.DeserializeOne(bytes);
            Logger.TraceFn(reading.ToString());

            return reading;
        }

        #endregion
    }
}
