/*
 * Base for a discovered Bluetooth device. The constructor fills defaults for a missing name,
 * advertisement or MAC. Connection flags can be set only inside the assembly, and RSSI updates are
 * pushed to listeners.
 */
using Bravevan.Bluetooth.DeviceIdentifiers;
using Bravevan.Bluetooth.Errors;
using Bravevan.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Bravevan.Bluetooth
{
	public abstract class IBluetoothDevice
	{
		public string Name { get; }
		public AdvertisementData AdvertisementData { get; }
		public string MacAddress { get; }
		public IReadOnlyList<IBluetoothCharacteristic> Characteristics { get; internal set; }
		public OnceEvent OnDisconnected = new OnceEvent();
		public abstract event Action<ConnectionInterruptedError> OnConnectionInterrupted;

		public IBluetoothDevice(string name, AdvertisementData advertisementData, string macAddress)
		{
			Name = name ?? "Unknown";
			// The fallback advertisement has manufacturer ID 0 and an empty byte array, so Matches
			// has a non-null array to compare.
			AdvertisementData = advertisementData ?? new AdvertisementData(0)
			{
				ManufacturerSpecificData = new byte[] { }
			};
			MacAddress = macAddress ?? "no-mac-address";
		}

		public bool IsConnected { get; internal set; } = false;
		public bool ShouldBeConnected { get; internal set; } = false;

		/// <summary>
		/// Recomputed on each enumeration from Characteristics, giving one entry per distinct
		/// service UUID.
		/// </summary>
		public IEnumerable<string> SerivceUUIDs => Characteristics.Select((c) => c.ServiceUUID).Distinct();

        public abstract Task<int> ReadSignalStrength();
        public event Action<int> OnSignalStrenghtChanged;

        private int _rssi = 0;

        public int Rssi
        {
            get => _rssi;
            // Raises OnSignalStrenghtChanged on every assignment, even when the value is
            // unchanged.
            set
            {
                _rssi = value;
                OnSignalStrenghtChanged?.Invoke(value);
            }
        }
    }
}
