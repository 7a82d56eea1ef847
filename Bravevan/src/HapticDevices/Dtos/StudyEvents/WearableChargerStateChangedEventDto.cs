/*
 * DTO for a wearable's charger state change, holding an isConnected flag next to the inherited
 * wearable fields. The typed ConvertTo creates the entity and fills it through
 * PopulateEntityWithDto. The overloads for the base, study and wearable event types each produce a
 * concrete WearableChargerStateChangedEvent through the conversion utility.
 */
using System;

using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.StudyEvents
{
	using Bravevan.HapticDevices.Entities.StudyEvents;

	[TypeAlias("Study.WearableChargerStateChangedEventDto")]
	public class WearableChargerStateChangedEventDto : WearableDataEventDto, IConvertTo<WearableChargerStateChangedEvent>
	{
		public override string name { get; set; } = EventNameAttribute.GetFor<WearableChargerStateChangedEvent>();
		public override string type { get; set; } = "WearableChargerStateChangedEventDto";
		public bool isConnected;

		public void ConvertTo(out WearableChargerStateChangedEvent entity)
		{
			// A new entity is created on each call and then populated from this DTO.
			entity = new WearableChargerStateChangedEvent();
			this.PopulateEntityWithDto(entity);
		}

		public override void ConvertTo(out BaseEvent entity)
		{
			// The concrete event type is fixed here, whatever base type the caller asks for.
			entity = this.Convert<WearableChargerStateChangedEvent>();
		}

		public override void ConvertTo(out Studies.Entities.StudyEvents.StudyEvent entity)
		{
			entity = this.Convert<WearableChargerStateChangedEvent>();
		}

		public override void ConvertTo(out Entities.StudyEvents.WearableDataEvent entity)
		{
			entity = this.Convert<WearableChargerStateChangedEvent>();
		}
	}
}
