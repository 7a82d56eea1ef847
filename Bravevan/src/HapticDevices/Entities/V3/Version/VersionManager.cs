/*
 * Keeps the wearable's hardware and firmware version. The version is first taken from
 * advertisement bytes 2 and 3; byte 2 is the same byte MatchesHardwardVersion checks. Fetch can
 * later replace it by sending GetWearableInfo through DeviceConfigurations and reading the reply.
 */
using System;
using System.Threading.Tasks;
using Bravevan.Bluetooth;
using Bravevan.HapticDevices.Entities.V3.Configs;

namespace Bravevan.HapticDevices.Entities.V3.Version
{
	public class VersionManager
	{
		readonly DeviceConfigurations ConfigurationsManager;

		public WearableVersion DeviceVersion { get; private set; }

		internal VersionManager(DeviceConfigurations configurationsManager, AdvertisementData advertisementData)
		{
			ConfigurationsManager = configurationsManager;
			DeviceVersion = new WearableVersion(advertisementData.ManufacturerSpecificData[2], advertisementData.ManufacturerSpecificData[3]);
		}

		public async Task<WearableVersion> Fetch()
		{
			var bytes = await ConfigurationsManager.SendCommandWaitForValue(Commands.GetWearableInfo);

			var version = Deserialize(bytes);
			// The property is replaced with a new object. Services that were handed the earlier
			// WearableVersion keep the advertised values.
			DeviceVersion = version;
			return version;
		}

		private WearableVersion Deserialize(byte[] bytes)
		{
			// Byte 0 of the reply is skipped; bytes 1 and 2 hold hardware and firmware.
			return new WearableVersion(bytes[1], bytes[2]);
		}
	}

	public class WearableVersion
	{
		public int Hardware { get; }
		public int Firmware { get; }

		internal WearableVersion(byte hardware, byte firmware)
		{
			Hardware = hardware;
			Firmware = firmware;
		}
	}
}
