/*
 * Converts heart-rate RR-interval study events to and from their DTO. Each direction copies the
 * base fields first and then converts the reading, leaving it null when absent. The typed
 * ConvertTo creates the entity and fills it. The BaseEvent, StudyEvent and WearableDataEvent
 * overloads all produce the same concrete RR-interval event through the conversion utility.
 */
using System;

using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.StudyEvents
{
	using Bravevan.HapticDevices.Dtos.V3.HeartRate;
	using Bravevan.HapticDevices.Entities.StudyEvents;
	using Bravevan.HapticDevices.Entities.V3.HeartRate;

	[TypeAlias("Study.RRIntervalDataEventDto")]
	public class RRIntervalDataEventDto : WearableDataEventDto, IConvertTo<RRIntervalDataEvent>
	{
		public RRIntervalReadingDto reading;

		public override string type { get; set; } = "RRIntervalDataEventDto";
		public override string name { get; set; } = EventNameAttribute.GetFor<RRIntervalDataEvent>();

		public override void PopulateDtoWithEntity(BaseEvent entity)
		{
			base.PopulateDtoWithEntity(entity);
			// The type check lets a base-typed entity of another kind pass through with only the
			// shared fields copied.
			if (entity is RRIntervalDataEvent typedEntity)
			{
				this.reading = typedEntity.Reading?.Convert<RRIntervalReadingDto>();
			}
		}

		protected override void PopulateEntityWithDto(BaseEvent entity)
		{
			base.PopulateEntityWithDto(entity);
			if (entity is RRIntervalDataEvent typedEntity)
			{
				typedEntity.Reading = reading?.Convert<RRIntervalReading>();
			}
		}

		public void ConvertTo(out RRIntervalDataEvent entity)
		{
			// A new entity is created on every call instead of being reused, and it is then
			// populated from this DTO.
			entity = new RRIntervalDataEvent();
			this.PopulateEntityWithDto(entity);
		}

		public override void ConvertTo(out BaseEvent entity)
		{
			// This assignment compiles only because RRIntervalDataEvent derives from BaseEvent,
			// which ties this overload to the entity's class hierarchy.
			entity = this.Convert<RRIntervalDataEvent>();
		}

		public override void ConvertTo(out Studies.Entities.StudyEvents.StudyEvent entity)
		{
			entity = this.Convert<RRIntervalDataEvent>();
		}

		public override void ConvertTo(out Entities.StudyEvents.WearableDataEvent entity)
		{
			entity = this.Convert<RRIntervalDataEvent>();
		}
	}
}
