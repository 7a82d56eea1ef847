/*
 * Moves raw motion study events between the entity and the DTO forms. Population runs base-first
 * in both directions, then converts the motion reading on its own, and a missing reading stays
 * null. The typed ConvertTo is the way from DTO to entity. The three base-typed overloads each
 * return a concrete RawMotionDataEvent.
 */
using System;

using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.StudyEvents
{
	using Bravevan.HapticDevices.Dtos.V3.Motion;
	using Bravevan.HapticDevices.Entities.StudyEvents;
	using Bravevan.HapticDevices.Entities.V3.Motion;

	[TypeAlias("Study.RawMotionDataEventDto")]
	public class RawMotionDataEventDto : WearableDataEventDto, IConvertTo<RawMotionDataEvent>
	{
		public RawMotionReadingDto reading;

		public override string name { get; set; } = EventNameAttribute.GetFor<RawMotionDataEvent>();
		public override string type { get; set; } = "RawMotionDataEventDto";

		public override void PopulateDtoWithEntity(BaseEvent entity)
		{
			base.PopulateDtoWithEntity(entity);
			// For an entity that is not a raw motion event, nothing beyond the base fields is
			// copied.
			if (entity is RawMotionDataEvent typedEntity)
			{
				this.reading = typedEntity.Reading?.Convert<RawMotionReadingDto>();
			}
		}

		protected override void PopulateEntityWithDto(BaseEvent entity)
		{
			base.PopulateEntityWithDto(entity);
			// The shared fields are set before the reading. A null reading on the DTO clears
			// Reading on the entity.
			if (entity is RawMotionDataEvent typedEntity)
			{
				typedEntity.Reading = reading?.Convert<RawMotionReading>();
			}
		}

		public void ConvertTo(out RawMotionDataEvent entity)
		{
			entity = new RawMotionDataEvent();
			this.PopulateEntityWithDto(entity);
		}

		public override void ConvertTo(out BaseEvent entity)
		{
			// The concrete motion event is returned under the BaseEvent type.
			entity = this.Convert<RawMotionDataEvent>();
		}

		public override void ConvertTo(out Studies.Entities.StudyEvents.StudyEvent entity)
		{
			entity = this.Convert<RawMotionDataEvent>();
		}

		public override void ConvertTo(out Entities.StudyEvents.WearableDataEvent entity)
		{
			entity = this.Convert<RawMotionDataEvent>();
		}
	}
}
