/*
 * Converts skin-temperature study events in both directions. Filling the DTO from an entity and
 * filling an entity from the DTO each call the base class first, then convert the reading when it
 * is present. The typed ConvertTo creates the entity before populating it. Requests for the event
 * as a BaseEvent, StudyEvent or WearableDataEvent all give the concrete skin-temperature event.
 */
using System;

using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.StudyEvents
{
	using Bravevan.HapticDevices.Dtos.V3.SkinTemperature;
	using Bravevan.HapticDevices.Entities.StudyEvents;
	using Bravevan.HapticDevices.Entities.V3.SkinTemperature;

	[TypeAlias("Study.SkinTemperatureDataEventDto")]
	public class SkinTemperatureDataEventDto : WearableDataEventDto, IConvertTo<SkinTemperatureDataEvent>
	{
		public SkinTemperatureReadingDto reading;

		public override string type { get; set; } = "SkinTemperatureDataEventDto";
		public override string name { get; set; } = EventNameAttribute.GetFor<SkinTemperatureDataEvent>();

		public override void PopulateDtoWithEntity(BaseEvent entity)
		{
			base.PopulateDtoWithEntity(entity);
			// The cast guard means a mismatched entity still gets its base fields copied, but no
			// reading.
			if (entity is SkinTemperatureDataEvent typedEntity)
			{
				this.reading = typedEntity.Reading?.Convert<SkinTemperatureReadingDto>();
			}
		}

		protected override void PopulateEntityWithDto(BaseEvent entity)
		{
			base.PopulateEntityWithDto(entity);
			// If reading is null on the DTO, Reading is set to null on the entity rather than left
			// unchanged.
			if (entity is SkinTemperatureDataEvent typedEntity)
			{
				typedEntity.Reading = reading?.Convert<SkinTemperatureReading>();
			}
		}

		public void ConvertTo(out SkinTemperatureDataEvent entity)
		{
			// A new entity is created each time; PopulateEntityWithDto then fills it, base fields
			// first.
			entity = new SkinTemperatureDataEvent();
			this.PopulateEntityWithDto(entity);
		}

		public override void ConvertTo(out BaseEvent entity)
		{
			entity = this.Convert<SkinTemperatureDataEvent>();
		}

		public override void ConvertTo(out Studies.Entities.StudyEvents.StudyEvent entity)
		{
			// Like the other two overloads, this one asks the conversion utility for the concrete
			// SkinTemperatureDataEvent type.
			entity = this.Convert<SkinTemperatureDataEvent>();
		}

		public override void ConvertTo(out Entities.StudyEvents.WearableDataEvent entity)
		{
			entity = this.Convert<SkinTemperatureDataEvent>();
		}
	}
}
