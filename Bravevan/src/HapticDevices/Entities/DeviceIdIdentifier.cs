/*
 * Recognises a device by a 16-bit id held in the first two bytes of its advertised
 * manufacturer-specific data. On a little-endian host the high byte must come first, so id 0x1234
 * matches data starting 0x12, 0x34.
 */
using System;
using Bravevan.Bluetooth;
using Bravevan.Bluetooth.DeviceIdentifiers;
using Bravevan.HapticDevices.Entities.V3;

namespace Bravevan.HapticDevices.Entities
{
	class DeviceIdIdentifier : IDeviceIdentifier
	{
		public ushort DeviceId { get; }

		public byte Lsb => BitConverter.IsLittleEndian ? (byte)(DeviceId & 0xFF) : (byte)(DeviceId >> 8 & 0xFF);
		public byte Msb => BitConverter.IsLittleEndian ? (byte)(DeviceId >> 8 & 0xFF) : (byte)(DeviceId & 0xFF);

		public DeviceIdIdentifier(ushort deviceId)
		{
			DeviceId = deviceId;
		}

		/// <summary>
		/// Data shorter than two bytes never matches. The MAC address is not consulted.
		/// </summary>
		public override bool Matches(string macAddress, AdvertisementData deviceAdvertisementData)
		{
			var bytes = deviceAdvertisementData.ManufacturerSpecificData;
			if (bytes.Length < 2)
				return false;

			return bytes[0] == Msb
				&& bytes[1] == Lsb;
		}
	}
}
