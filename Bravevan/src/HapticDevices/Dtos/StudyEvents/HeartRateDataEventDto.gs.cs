/*
 * Carries a heart rate study event for transfer, holding its reading as a HeartRateReadingDto and
 * converting it both ways against HeartRateDataEvent. Each populate step runs the base class first
 * for the shared wearable fields, then converts the reading alone. ConvertTo(out
 * HeartRateDataEvent) builds a new entity and fills it. The overloads for wider event types call
 * the Convert extension with HeartRateDataEvent as the target.
 */
using Bravevan.HapticDevices.Dtos.V3.HeartRate;
using Bravevan.HapticDevices.Entities.StudyEvents;
using Bravevan.HapticDevices.Entities.V3.HeartRate;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;
using System;
using System.Text;

namespace Bravevan.HapticDevices.Dtos.StudyEvents
{
    [TypeAlias("Study.HeartRateDataEventDto")]
    public class HeartRateDataEventDto : WearableDataEventDto, IConvertTo<HeartRateDataEvent>
    {
        public HeartRateReadingDto reading;
        public override string name { get; set; } = EventNameAttribute.GetFor<HeartRateDataEvent>();

        public override string type { get; set; } = "HeartRateDataEventDto";

        public override void PopulateDtoWithEntity(BaseEvent entity)
        {
            base.PopulateDtoWithEntity(entity);
            // Only a HeartRateDataEvent supplies a reading; any other entity leaves reading as it
            // was.
            var typedEntity = entity as HeartRateDataEvent;
            if (typedEntity != null)
            {
                reading = typedEntity.Reading?.Convert<HeartRateReadingDto>();
            }
        }

        protected override void PopulateEntityWithDto(BaseEvent entity)
        {
            base.PopulateEntityWithDto(entity);
            var typedEntity = entity as HeartRateDataEvent;
            if (typedEntity != null)
            {
                typedEntity.Reading = reading?.Convert<HeartRateReading>();
            }
        }

        public void ConvertTo(out HeartRateDataEvent entity)
        {
            // PopulateEntityWithDto writes into an existing object, so the new event must exist
            // before it runs.
            entity = new HeartRateDataEvent();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out BaseEvent entity)
        {
            entity = this.Convert<HeartRateDataEvent>();
        }

        public override void ConvertTo(out StudyEvent entity)
        {
            entity = this.Convert<HeartRateDataEvent>();
        }

        public override void ConvertTo(out WearableDataEvent entity)
        {
            entity = this.Convert<HeartRateDataEvent>();
        }
    }
}
