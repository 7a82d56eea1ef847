/*
 * A plain entity for wearable info: a command id and hardware and firmware version numbers, with a
 * text form.
 */
using Bravevan.Serialization.Entities;

namespace Bravevan.HapticDevices.Entities.V3.Configs
{
	public class WearableInfo : BaseEntity
	{
		public int CommandId { get; set; }

		public int HardwareVersion { get; set; }

		public int FirmwareVersion { get; set; }

		public override string ToString()
		{
			return $"[ CommandID : {CommandId} |" +
			       $"  Hardware Version : {HardwareVersion} |" +
			       $" Firmware Version : {FirmwareVersion}";
		}
	}
}
