/*
 * Matches a device when the third byte of its advertised manufacturer-specific data equals one of
 * the given hardware versions. An empty Versions array never matches.
 */
using System.Linq;
using Bravevan.Bluetooth;
using Bravevan.Bluetooth.DeviceIdentifiers;

namespace Bravevan.HapticDevices.Entities
{
	class MatchesHardwardVersion : IDeviceIdentifier
	{
		public int[] Versions { get; }

		public MatchesHardwardVersion(int[] versions)
		{
			Versions = versions;
		}

		public override bool Matches(string macAddress, AdvertisementData deviceAdvertisementData)
		{
			// There is no length check, so data shorter than three bytes makes this index throw.
			var hardwareVersion = deviceAdvertisementData.ManufacturerSpecificData[2];
			return Versions.Any(v => v == hardwareVersion);
		}
	}
}
