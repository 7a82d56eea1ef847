/*
 * Carries an accelerometer study event in transfer form, holding its reading as an
 * AccelerometerStatsReadingDto. PopulateDtoWithEntity copies an AccelerometerDataEvent into the
 * DTO after the base class fills the shared wearable fields, and PopulateEntityWithDto does the
 * reverse into an existing entity. The typed ConvertTo builds a new event and fills it. The
 * overloads for base event types pass the DTO to ConversionUtil and ask for an
 * AccelerometerDataEvent, so callers that hold only a base type still get the concrete event.
 */
using Bravevan.HapticDevices.Dtos.V3.Accelerometer;
using Bravevan.HapticDevices.Entities.StudyEvents;
using Bravevan.HapticDevices.Entities.V3.Accelerometer;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;
using System;
using System.Text;

namespace Bravevan.HapticDevices.Dtos.StudyEvents
{
    [TypeAlias("Study.AccelerometerDataEventDto")]
    public class AccelerometerDataEventDto : WearableDataEventDto, IConvertTo<AccelerometerDataEvent>
    {
        public AccelerometerStatsReadingDto reading;
        /// <summary>
        /// Defaults to the name EventNameAttribute gives for AccelerometerDataEvent, so the DTO and
        /// the entity report the same event name.
        /// </summary>
        public override string name { get; set; } = EventNameAttribute.GetFor<AccelerometerDataEvent>();

        public override string type { get; set; } = "AccelerometerDataEventDto";

        public override void PopulateDtoWithEntity(BaseEvent entity)
        {
            base.PopulateDtoWithEntity(entity);
            // If the entity is some other event type, the cast yields null and reading keeps its
            // current value instead of being cleared.
            var typedEntity = entity as AccelerometerDataEvent;
            if (typedEntity != null)
            {
                reading = typedEntity.Reading?.Convert<AccelerometerStatsReadingDto>();
            }
        }

        protected override void PopulateEntityWithDto(BaseEvent entity)
        {
            base.PopulateEntityWithDto(entity);
            var typedEntity = entity as AccelerometerDataEvent;
            if (typedEntity != null)
            {
                typedEntity.Reading = reading?.Convert<AccelerometerStatsReading>();
            }
        }

        public void ConvertTo(out AccelerometerDataEvent entity)
        {
            entity = new AccelerometerDataEvent();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out BaseEvent entity)
        {
            entity = Bravevan.TypeConversion.ConversionUtil.Convert<AccelerometerDataEvent>(this);
        }

        public override void ConvertTo(out StudyEvent entity)
        {
            entity = Bravevan.TypeConversion.ConversionUtil.Convert<AccelerometerDataEvent>(this);
        }

        public override void ConvertTo(out WearableDataEvent entity)
        {
            entity = Bravevan.TypeConversion.ConversionUtil.Convert<AccelerometerDataEvent>(this);
        }
    }
}
