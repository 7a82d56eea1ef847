/*
 * Wraps a session-management event from a wearable inside a study event and converts the pair in
 * both directions. The base class copies the shared fields first, and then the nested session
 * event is converted separately, staying null when absent. The typed ConvertTo creates the outer
 * entity and populates it. The three base-typed overloads all return a concrete
 * WearableSessionEventDataEvent.
 */
using System;
using Bravevan.HapticDevices.Entities.StudyEvents;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.StudyEvents
{
	public class WearableSessionEventDataEventDto : WearableDataEventDto, IConvertTo<WearableSessionEventDataEvent>
	{
		/// <summary>
		/// The @ prefix lets the keyword event serve as the field name. The type is fully qualified
		/// because its namespace is not imported here.
		/// </summary>
		public Bravevan.HapticDevices.Dtos.V3.SessionManagement.WearableSessionEventDto @event;

		public override string type { get; set; } = "WearableSessionEventDataEventDto";
		public override string name { get; set; } = EventNameAttribute.GetFor<WearableSessionEventDataEvent>();

		public override void PopulateDtoWithEntity(BaseEvent entity)
		{
			base.PopulateDtoWithEntity(entity);
			// An entity of another type gets only the base fields.
			if (entity is WearableSessionEventDataEvent typedEntity)
			{
				this.@event = typedEntity.Event?.Convert<Bravevan.HapticDevices.Dtos.V3.SessionManagement.WearableSessionEventDto>();
			}
		}

		protected override void PopulateEntityWithDto(BaseEvent entity)
		{
			base.PopulateEntityWithDto(entity);
			if (entity is WearableSessionEventDataEvent typedEntity)
			{
				// The nested DTO is converted to the session event entity. If the DTO has no
				// event, Event is set to null.
				typedEntity.Event = @event?.Convert<Bravevan.HapticDevices.Entities.V3.SessionManagement.WearableSessionEvent>();
			}
		}

		public void ConvertTo(out WearableSessionEventDataEvent entity)
		{
			entity = new WearableSessionEventDataEvent();
			this.PopulateEntityWithDto(entity);
		}

		public override void ConvertTo(out BaseEvent entity)
		{
			// The concrete session data event is returned under BaseEvent.
			entity = this.Convert<WearableSessionEventDataEvent>();
		}

		public override void ConvertTo(out Studies.Entities.StudyEvents.StudyEvent entity)
		{
			entity = this.Convert<WearableSessionEventDataEvent>();
		}

		public override void ConvertTo(out Entities.StudyEvents.WearableDataEvent entity)
		{
			entity = this.Convert<WearableSessionEventDataEvent>();
		}
	}
}
