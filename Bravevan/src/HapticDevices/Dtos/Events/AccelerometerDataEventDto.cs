/*
 * Maps accelerometer data events between the entity and the transport DTO, in both directions.
 * Entity to DTO runs through PopulateDtoWithEntity, which fills the shared base fields first and
 * then the reading. DTO to entity runs through the typed ConvertTo, which creates a new event and
 * fills it with PopulateEntityWithDto. The base, activity and wearable overloads all return the
 * concrete accelerometer event.
 */
using System;

using Bravevan.HapticDevices.Entities.Events;
using Bravevan.HapticDevices.Entities.V3.Accelerometer;
using Bravevan.HapticDevices.Dtos.V3.Accelerometer;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.Events
{
	public class AccelerometerDataEventDto : WearableDataEventDto, IConvertTo<AccelerometerDataEvent>
	{
		public AccelerometerStatsReadingDto reading;

		public override string type { get; set; } = "AccelerometerDataEventDto";
		/// <summary>
		/// The name comes from the event-name attribute lookup for the entity type, so the DTO
		/// reports the same name as the event it carries.
		/// </summary>
		public override string name { get; set; } = EventNameAttribute.GetFor<AccelerometerDataEvent>();
		
		public override void PopulateDtoWithEntity(BaseEvent entity)
		{
			base.PopulateDtoWithEntity(entity);
			// An entity of any other type gets only the base fields. A null Reading stays null
			// instead of being converted.
			if (entity is AccelerometerDataEvent typedEntity)
			{
				this.reading = typedEntity.Reading?.Convert<AccelerometerStatsReadingDto>();
			}
		}

		protected override void PopulateEntityWithDto(BaseEvent entity)
		{
			base.PopulateEntityWithDto(entity);
			if (entity is AccelerometerDataEvent typedEntity)
			{
				typedEntity.Reading = reading?.Convert<AccelerometerStatsReading>();
			}
		}

		public void ConvertTo(out AccelerometerDataEvent entity)
		{
			entity = new AccelerometerDataEvent();
			this.PopulateEntityWithDto(entity);
		}

		public override void ConvertTo(out BaseEvent entity)
		{
			entity = ConversionUtil.Convert<AccelerometerDataEvent>(this);
		}

		public override void ConvertTo(out Activities.Entities.ActivityEvent entity)
		{
			entity = ConversionUtil.Convert<AccelerometerDataEvent>(this);
		}

		public override void ConvertTo(out Entities.Events.WearableDataEvent entity)
		{
			entity = ConversionUtil.Convert<AccelerometerDataEvent>(this);
		}
	}
}
