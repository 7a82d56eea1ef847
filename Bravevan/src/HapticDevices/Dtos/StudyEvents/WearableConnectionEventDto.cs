/*
 * DTO for a wearable connection event. It declares no payload of its own, so conversion carries
 * only what the inherited population step copies. The typed ConvertTo creates the entity and fills
 * it. The base, study and wearable overloads return the concrete connection event.
 */
using System;

using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.StudyEvents
{
    using Bravevan.HapticDevices.Entities.StudyEvents;
    
	[TypeAlias("Study.WearableConnectionEventDto")]
	public class WearableConnectionEventDto : WearableDataEventDto, IConvertTo<WearableConnectionEvent>
	{
		public override string name { get; set; } = EventNameAttribute.GetFor<WearableConnectionEvent>();
		public override string type { get; set; } = "WearableConnectionEventDto";

		public void ConvertTo(out WearableConnectionEvent entity)
		{
			// Creates a new entity and then fills it from this DTO.
			entity = new WearableConnectionEvent();
			this.PopulateEntityWithDto(entity);
		}

		public override void ConvertTo(out BaseEvent entity)
		{
			// The result is the concrete connection event, returned under its base type.
			entity = this.Convert<WearableConnectionEvent>();
		}

		public override void ConvertTo(out Studies.Entities.StudyEvents.StudyEvent entity)
		{
			entity = this.Convert<WearableConnectionEvent>();
		}

		public override void ConvertTo(out Entities.StudyEvents.WearableDataEvent entity)
		{
			entity = this.Convert<WearableConnectionEvent>();
		}
	}
}
