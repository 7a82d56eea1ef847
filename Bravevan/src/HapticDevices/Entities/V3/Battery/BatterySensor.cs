/*
 * Exposes the battery characteristic: reads and notifications both decode into BatteryReading and
 * update LastReading. Charger state is read on demand through HardwareStateReader, and charger
 * plug events from EventNotificationsService are re-raised as a boolean event.
 */
using System;
using System.Threading.Tasks;
using Bravevan.Bluetooth;
using Bravevan.HapticDevices.Entities.V3.Hardware;
using Bravevan.HapticDevices.Entities.V3.NotificationServices;
using static SelbeVan.HapticDevices.WearableUtil;

namespace Bravevan.HapticDevices.Entities.V3.Battery
{
	public class BatterySensor : ISensor<BatteryReading>
	{
		public event Action<bool> OnChargerConnectionChanged;

		public const string CharacteristicUUIDImportantPart = "2A19";

		public BatteryReading LastReading { get; set; }
		HardwareStateReader HardwareStateReader { get; }
		EventNotificationsService EventNotificationsService { get; }

		public BatterySensor(IBluetoothCharacteristic sensorCharacteristic,
			EventNotificationsService eventNotificationsService, HardwareStateReader hardwareStateReader) : base(sensorCharacteristic)
		{
			if (!sensorCharacteristic.IsReadable)
				throw new Exception("Battery characteristic should be readable");

			if (!sensorCharacteristic.IsNotifying)
				throw new Exception("Battery characteristic should be notifying");

			// Keeps LastReading current for notified readings, as ReadBatteryLevel does for
			// explicit reads.
			OnReading += (reading) => LastReading = reading;

			HardwareStateReader = hardwareStateReader;
			EventNotificationsService = eventNotificationsService;
			BindToChargerConnectionEvents();
		}

		public async Task<BatteryReading> ReadBatteryLevel()
		{
			var bytes = await SensorCharacteristic.Read();
			return LastReading = Deserialize(bytes);
		}

		public async Task<ChargerState> ReadChargerState()
		{
			var hardwareState = await HardwareStateReader.ReadState();
			return new ChargerState
			{
				IsConnected = hardwareState.ChargerIsConnected
			};
		}

		/// <summary>
		/// Byte 0 is the level; an empty array throws at bytes[0]. A one-byte payload gives no raw
		/// value, a longer one decodes bytes 1 and 2 as the raw ADC value.
		/// </summary>
		protected override BatteryReading Deserialize(byte[] bytes)
		{
			BatteryReading reading;
			var batteryLevel = bytes[0];
			if (bytes.Length == 1)
			{

				reading = new BatteryReading(batteryLevel, null);
			}
			else
			{
				var rawAdcValue = Serializer.DeserializeUInt16(new[] { bytes[1], bytes[2] });
				reading = new BatteryReading(batteryLevel, rawAdcValue);
			}

			return reading;
		}

		private void BindToChargerConnectionEvents()
		{
			// Connected raises true and disconnected raises false; every other event type is
			// ignored.
			EventNotificationsService.OnEventNotified += (evt) =>
			{
				if(evt.Type == WearableEvent.Types.ChargerConnected)
					OnChargerConnectionChanged?.Invoke(true);
				else if (evt.Type == WearableEvent.Types.ChargerDisconnected)
					OnChargerConnectionChanged?.Invoke(false);
			};
		}
	}

	public class ChargerState
	{
		public bool IsConnected { get; set; }
	}
}
