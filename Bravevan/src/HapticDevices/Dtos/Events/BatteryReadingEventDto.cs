/*
 * Carries a battery reading event across the DTO boundary. The base class copies the shared fields
 * first, and then the reading is converted on its own, in each direction. A DTO becomes an event
 * when the typed ConvertTo creates one and fills it. Requests for the event under its base,
 * activity or wearable type are answered by converting to the concrete battery event.
 */
using System;

using Bravevan.HapticDevices.Entities.Events;
using Bravevan.HapticDevices.Entities.V3.Battery;
using Bravevan.HapticDevices.Dtos.V3.Battery;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.Events
{
	public class BatteryReadingEventDto : WearableDataEventDto, IConvertTo<BatteryReadingEvent>
	{
		public BatteryReadingDto reading;

		public override string type { get; set; } = "BatteryReadingEventDto";
		public override string name { get; set; } = EventNameAttribute.GetFor<BatteryReadingEvent>();
		
		public override void PopulateDtoWithEntity(BaseEvent entity)
		{
			base.PopulateDtoWithEntity(entity);
			if (entity is BatteryReadingEvent typedEntity)
			{
				this.reading = typedEntity.Reading?.Convert<BatteryReadingDto>();
			}
		}

		protected override void PopulateEntityWithDto(BaseEvent entity)
		{
			base.PopulateEntityWithDto(entity);
			// If the entity is not a battery event, the cast guard leaves it with only the shared
			// fields. A DTO without a reading sets Reading to null.
			if (entity is BatteryReadingEvent typedEntity)
			{
				typedEntity.Reading = reading?.Convert<BatteryReading>();
			}
		}

		public void ConvertTo(out BatteryReadingEvent entity)
		{
			entity = new BatteryReadingEvent();
			this.PopulateEntityWithDto(entity);
		}

		public override void ConvertTo(out BaseEvent entity)
		{
			// The result is a concrete BatteryReadingEvent, assigned under its base type.
			entity = this.Convert<BatteryReadingEvent>();
		}

		public override void ConvertTo(out Activities.Entities.ActivityEvent entity)
		{
			entity = this.Convert<BatteryReadingEvent>();
		}

		public override void ConvertTo(out Entities.Events.WearableDataEvent entity)
		{
			entity = this.Convert<BatteryReadingEvent>();
		}
	}
}
