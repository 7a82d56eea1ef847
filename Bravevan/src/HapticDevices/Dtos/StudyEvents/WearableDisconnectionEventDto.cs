/*
 * DTO for a wearable disconnection event. It declares no payload beyond the inherited fields. The
 * typed ConvertTo creates the entity and fills it with PopulateEntityWithDto. The BaseEvent,
 * StudyEvent and WearableDataEvent overloads each return a concrete disconnection event.
 */
using System;

using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.StudyEvents
{
	using Bravevan.HapticDevices.Entities.StudyEvents;

	[TypeAlias("Study.WearableDisconnectionEventDto")]
	public class WearableDisconnectionEventDto : WearableDataEventDto, IConvertTo<WearableDisconnectionEvent>
	{
		public override string name { get; set; } = EventNameAttribute.GetFor<WearableDisconnectionEvent>();
		public override string type { get; set; } = "WearableDisconnectionEventDto";

		public void ConvertTo(out WearableDisconnectionEvent entity)
		{
			// A new entity is created on every call, before population.
			entity = new WearableDisconnectionEvent();
			this.PopulateEntityWithDto(entity);
		}

		public override void ConvertTo(out BaseEvent entity)
		{
			entity = this.Convert<WearableDisconnectionEvent>();
		}

		public override void ConvertTo(out Studies.Entities.StudyEvents.StudyEvent entity)
		{
			// The study-event overload also returns the concrete disconnection event.
			entity = this.Convert<WearableDisconnectionEvent>();
		}

		public override void ConvertTo(out Entities.StudyEvents.WearableDataEvent entity)
		{
			entity = this.Convert<WearableDisconnectionEvent>();
		}
	}
}
