/*
 * Translates heart rate events between HeartRateDataEvent and a DTO holding a HeartRateReadingDto.
 * Outgoing data flows through PopulateDtoWithEntity. Incoming data flows through the typed
 * ConvertTo, which creates the entity and fills the base fields and then the reading via
 * PopulateEntityWithDto.
 */
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Dtos.V3.HeartRate;
using Bravevan.HapticDevices.Entities.Events;
using Bravevan.HapticDevices.Entities.V3.HeartRate;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.Events
{
    public class HeartRateDataEventDto : WearableDataEventDto, IConvertTo<HeartRateDataEvent>
    {
        public override string type { get; set; } = "HeartRateDataEventDto";
        public override string name { get; set; } = EventNameAttribute.GetFor<HeartRateDataEvent>();

        public HeartRateDataEventDto()
        {
        }

        public HeartRateReadingDto reading;

        public override void PopulateDtoWithEntity(BaseEvent entity)
        {
            base.PopulateDtoWithEntity(entity);
            var eventEntity = entity as HeartRateDataEvent;

            // Skipped when the entity is another event type, which leaves any existing reading in
            // place.
            if (eventEntity != null)
                reading = eventEntity.Reading?.Convert<HeartRateReadingDto>();
        }

        protected override void PopulateEntityWithDto(BaseEvent entity)
        {
            base.PopulateEntityWithDto(entity);
            var eventEntity = entity as HeartRateDataEvent;

            if (eventEntity != null)
                eventEntity.Reading = reading?.Convert<HeartRateReading>();
        }

        public void ConvertTo(out HeartRateDataEvent entity)
        {
            entity = new HeartRateDataEvent();
            PopulateEntityWithDto(entity);
        }

        /// <summary>
        /// These overloads call the Convert extension on this DTO with HeartRateDataEvent as the
        /// target, so callers asking for a base event type still receive a heart rate event.
        /// </summary>
        public override void ConvertTo(out BaseEvent entity) => entity = this.Convert<HeartRateDataEvent>();

        public override void ConvertTo(out ActivityEvent entity) => entity = this.Convert<HeartRateDataEvent>();

        public override void ConvertTo(out Entities.Events.WearableDataEvent entity) => entity = this.Convert<HeartRateDataEvent>();
    }
}
