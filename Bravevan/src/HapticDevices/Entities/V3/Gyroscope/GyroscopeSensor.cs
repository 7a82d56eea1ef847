/*
 * Drives the gyroscope through two Bluetooth characteristics. Readings arrive on the notifying
 * one, which is handed to the base class, and configuration bytes go out on the separate write
 * characteristic. The resolution is kept locally, and each change rebuilds the motion deserializer
 * so incoming statistics are decoded for the resolution last set. SetConfigs merges the requested
 * changes with the current state, updates that state, then writes one bit-packed byte.
 */
using Bravevan.Bluetooth;
using Bravevan.HapticDevices.Entities.V3.Accelerometer;
using Bravevan.HapticDevices.Entities.V3.Motion;
using Bravevan.Logging;
using System;
using System.Threading.Tasks;

namespace Bravevan.HapticDevices.Entities.V3.Gyroscope
{
    public class GyroscopeSensor : ISensor<GyroscopeStatsReading>
    {
        #region Constants

        public const string NotifyCharacteristicUUID = "00001624-5272-EFDE-1523-785FEAA2D443";
        public const string WriteCharacteristicUUID = "00001625-5272-EFDE-1523-785FEAA2D443";

        /// <summary>
        /// Default value of the sampleRate parameter of SetConfigs.
        /// </summary>
        public const int FixedSampleRate = 20;

        #endregion

        #region Configuration enums

        /// <summary>
        /// Each value is the range number itself. SetConfigs maps each one to a two-bit code, and
        /// None sets no bits, so it encodes like _250.
        /// </summary>
        public enum Resolutions : int
        {
            None = 0,
            _250 = 250,
            _500 = 500,
            _1000 = 1000,
            _2000 = 2000
        };

        private Resolutions _sensorResolution;

        #endregion

        #region Logger setup

        private static readonly ILogger Logger = CreateLogger();
        private static ILogger CreateLogger() => ILoggerFactory.ForClass(Loggers.Bluetooth, Loggers.Sensors);

        #endregion

        #region Inner Sensors

        private IBluetoothCharacteristic WriteSensorCharacteristic { get; }

        #endregion


        #region Wearable Configuration

        /// <summary>
        /// Setting this only changes the local default that SetConfigs uses when isOn is null;
        /// nothing is sent to the device.
        /// </summary>
        public bool IsOn { get; set; } = true;

        public Resolutions SensorResolution
        {
            get => _sensorResolution;
            // The setter is private so the resolution and the deserializer always change together.
            // The accelerometer resolution is always passed as _2g.
            private set
            {
                _sensorResolution = value;
                ReadingDeserializer =
                    new StreamedMotionReadingDeserializer(AccelerometerSensor.Resolutions._2g, value);
            }
        }

        private StreamedMotionReadingDeserializer ReadingDeserializer { get; set; }

        #endregion


        #region Constructor

        /// <summary>
        /// Only the notify characteristic is checked; the write characteristic is stored exactly as
        /// given.
        /// </summary>
        public GyroscopeSensor(IBluetoothCharacteristic notifySensorCharacteristic,
            IBluetoothCharacteristic writeSensorCharacteristic) : base(notifySensorCharacteristic)
        {
            if (!notifySensorCharacteristic.IsNotifying)
                throw new Exception("Gyroscope sensor characteristic should be notifying");

            WriteSensorCharacteristic = writeSensorCharacteristic;
            // Setting the property rather than the field builds the deserializer, so Deserialize
            // works at 500 from the very first notification.
            SensorResolution = Resolutions._500;
        }

        #endregion

        #region Communication with the wearable

        /// <summary>
        /// Decodes gyroscope statistics with the deserializer built for the latest resolution.
        /// </summary>
        protected override GyroscopeStatsReading Deserialize(byte[] bytes)
        {
            var reading = ReadingDeserializer.DeserializeGyroscopeReading(bytes);
            Logger.TraceFn(reading.ToString());

            return reading;
        }

        #endregion

        #region Configurations

        /// <summary>
        /// Null arguments keep the current values. Bit 0 is the on flag and bits 1-2 hold the
        /// resolution code: 250 is 00, 500 is 01, 1000 is 10 and 2000 is 11. So "on at 1000" writes
        /// 0b101 (5), and "off at 2000" writes 0b110 (6).
        /// </summary>
        public async Task SetConfigs(bool? isOn = null, Resolutions? resolution = null, float sampleRate = FixedSampleRate)
        {
            byte firstByte = 0;
            
            var _isOn = isOn ?? IsOn;
            var _resolution = resolution ?? SensorResolution;
            
            if (_isOn)
                firstByte |= 0b0000_0001;
            if (_resolution == Resolutions._250)
                firstByte |= 0b0000_0000;
            if (_resolution == Resolutions._500)
                firstByte |= 0b0000_0010;
            if (_resolution == Resolutions._1000)
                firstByte |= 0b0000_0100;
            if (_resolution == Resolutions._2000)
                firstByte |= 0b0000_0110;
            
            // Local state is updated before the write is awaited, so later readings are decoded at
            // the new resolution even if the write throws.
            SensorResolution = _resolution;
            IsOn = _isOn;
            
            await WriteSensorCharacteristic.Write(new[] {firstByte});
        }

        #endregion
    }
}
