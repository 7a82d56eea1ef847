/*
 * Base for sensors that turn notifications from a Bluetooth characteristic into typed readings.
 * The constructor subscribes to the characteristic once, and each notification is deserialized by
 * the subclass and raised through OnReading. Payloads that fail to deserialize are logged and
 * dropped.
 */
using System;
using Bravevan.Bluetooth;
using SelbeVan.HapticDevices.Errors;
using Bravevan.Logging;
using Bravevan.Util.Observables;
using Newtonsoft.Json.Bson;

namespace Bravevan.HapticDevices.Entities
{
	public abstract class ISensor<ReadingValueType> where ReadingValueType : class
	{
		private static readonly ILogger Logger = ILoggerFactory.ForClass();

		protected readonly IBluetoothCharacteristic SensorCharacteristic;

		public ISensor(IBluetoothCharacteristic sensorCharacteristic)
		{
			SensorCharacteristic = sensorCharacteristic ?? throw new ArgumentNullException(nameof(sensorCharacteristic));

			// Readings arrive only through notifications, so a characteristic that cannot notify
			// is rejected at construction.
			if (!sensorCharacteristic.IsNotifying)
				throw new ArgumentException($"Access type should contain Notify.", nameof(sensorCharacteristic));

			SensorCharacteristic.OnNotify += (bytes) =>
			{
				// Bytes are deserialized only while OnReading has subscribers. A null result, from
				// a failure or from the subclass, raises no event.
				if (OnReading != null)
				{
					var reading = TryDeserializing(bytes);
					if (reading != null)
						OnReading(reading);
				}
			};
		}

		/// <summary>
		/// Catches any exception from Deserialize and logs it together with the raw bytes. It then
		/// returns null, which the notify handler treats as "no reading".
		/// </summary>
		private ReadingValueType TryDeserializing(byte[] bytes)
		{
			try
			{
				return Deserialize(bytes);
			}
			catch (Exception e)
			{
				Logger.Error(new DeserializationError<ReadingValueType>(bytes, e));
			}
			return null;
		}

		protected abstract ReadingValueType Deserialize(byte[] bytes);

		public event Action<ReadingValueType> OnReading;
	}
}
