/*
 * Shared base for the wearable study-event DTOs shown here. It holds the device and version
 * fields, and every concrete subclass must override the wearable ConvertTo.
 */
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.Serialization;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.StudyEvents
{
	using Bravevan.HapticDevices.Entities.StudyEvents;
	using Bravevan.PublishSubscribe.Entities;

	[TypeAlias("Study.WearableDataEventDto")]
	public abstract class WearableDataEventDto : StudyEventDto, IConvertTo<WearableDataEvent>
	{
		/// <summary>
		/// Nullable, so a DTO can leave the device or its versions unset.
		/// </summary>
		public int? deviceId { get; set; }

		public int? hardwareVersion { get; set; }
		public int? firmwareVersion { get; set; }

		public abstract void ConvertTo(out WearableDataEvent entity);
	}
}
