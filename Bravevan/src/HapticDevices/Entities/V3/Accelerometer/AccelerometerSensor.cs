/*
 * Wraps a writable, notifying Bluetooth characteristic as an accelerometer. Notified bytes become
 * AccelerometerStatsReading objects, and SetConfigs writes a one-byte on/off and range setting
 * back to the device. The SensorResolution setter is the only place that rebuilds the
 * deserializer, so the decoding range always follows the resolution stored locally.
 */
using System;
using System.Threading.Tasks;
using Bravevan.Bluetooth;
using Bravevan.HapticDevices.Entities.V3.Gyroscope;
using Bravevan.HapticDevices.Entities.V3.Motion;
using Bravevan.Logging;

namespace Bravevan.HapticDevices.Entities.V3.Accelerometer
{
	public class AccelerometerSensor : ISensor<AccelerometerStatsReading>
	{
		public enum Resolutions
		{
			_2g = 2,
			_4g = 4,
			_8g = 8,
			_16g = 16
		}

		public const string CharacteristicUUID = "00001624-5272-EFDE-1523-785FEAA2D443";
		internal const int FixedSampleRate = 20;

		static readonly ILogger Logger = ILoggerFactory.ForClass("bluetooth", "sensors");
		Resolutions _sensorResolution;
		public bool IsOn { get; set; } = true;

		public Resolutions SensorResolution
		{
			get => _sensorResolution;
			// Rebuilding the deserializer here ties decoding to the chosen range; gyroscope
			// resolution None makes it read accelerometer values only.
			private set
			{
				_sensorResolution = value;
				ReadingDeserializer = new StreamedMotionReadingDeserializer(accelResolution: value, gyroResolution: GyroscopeSensor.Resolutions.None);
			}
		}

		StreamedMotionReadingDeserializer ReadingDeserializer { get; set; }

		public AccelerometerSensor(IBluetoothCharacteristic sensorCharacteristic)
			: base(sensorCharacteristic)
		{
			if (!sensorCharacteristic.IsWritable)
				throw new Exception("Accelerometer sensor characteristic should be writable");

			if (!sensorCharacteristic.IsNotifying)
				throw new Exception("Accelerometer sensor characteristic should be notifying");

			// This sets local state only; nothing reaches the device until SetConfigs writes it.
			SensorResolution = Resolutions._4g;
		}

		protected override AccelerometerStatsReading Deserialize(byte[] bytes)
		{
			var reading = ReadingDeserializer.DeserializeAccelerometerReading(bytes);
			Logger.TraceFn(reading.ToString());

			return reading;
		}

		/// <summary>
		/// Omitted arguments fall back to the current IsOn and SensorResolution. Bit 0 holds the on
		/// flag and bits 1-2 a range code (2g=0, 4g=1, 8g=2, 16g=3): on with 8g gives 1 | (2
		/// &lt;&lt; 1) = 5.
		/// </summary>
		public async Task SetConfigs(bool? isOn = null, Resolutions? resolution = null, float sampleRate = FixedSampleRate)
		{
			byte firstByte = 0;

			var _isOn = isOn ?? IsOn;
			var _resolution = resolution ?? SensorResolution;

			if (_isOn)
				firstByte |= (1);
			if (_resolution == Resolutions._2g)
				firstByte |= (0 << 1);
			if (_resolution == Resolutions._4g)
				firstByte |= (1 << 1);
			if (_resolution == Resolutions._8g)
				firstByte |= (2 << 1);
			if (_resolution == Resolutions._16g)
				firstByte |= (3 << 1);

			// Local state, including the swapped deserializer, is updated before the write is
			// awaited.
			SensorResolution = _resolution;
			IsOn = _isOn;

			await SensorCharacteristic.Write(new[] { firstByte });
		}
	}
}
