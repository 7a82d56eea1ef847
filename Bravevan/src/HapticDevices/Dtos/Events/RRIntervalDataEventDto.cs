/*
 * Converts RR-interval events between RRIntervalDataEvent and a DTO whose added payload is an
 * RRIntervalReadingDto from the heart rate DTO namespace. The reading is mapped with Convert in
 * both directions after the base class has handled the shared wearable fields. The base-typed
 * ConvertTo overloads all target RRIntervalDataEvent.
 */
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Dtos.V3.HeartRate;
using Bravevan.HapticDevices.Entities.Events;
using Bravevan.HapticDevices.Entities.V3.HeartRate;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.Events
{
    public class RRIntervalDataEventDto : WearableDataEventDto, IConvertTo<RRIntervalDataEvent>
    {
        public override string type { get; set; } = "RRIntervalDataEventDto";
        /// <summary>
        /// Resolved from the entity type, so it matches the name given for RRIntervalDataEvent.
        /// </summary>
        public override string name { get; set; } = EventNameAttribute.GetFor<RRIntervalDataEvent>();

        public RRIntervalDataEventDto()
        {
        }

        public RRIntervalReadingDto reading;

        public override void PopulateDtoWithEntity(BaseEvent entity)
        {
            base.PopulateDtoWithEntity(entity);
            var eventEntity = entity as RRIntervalDataEvent;

            if (eventEntity != null)
                reading = eventEntity.Reading?.Convert<RRIntervalReadingDto>();
        }

        protected override void PopulateEntityWithDto(BaseEvent entity)
        {
            base.PopulateEntityWithDto(entity);
            var eventEntity = entity as RRIntervalDataEvent;

            // A null reading on the DTO writes null to the entity's Reading, replacing any value
            // already there.
            if (eventEntity != null)
                eventEntity.Reading = reading?.Convert<RRIntervalReading>();
        }

        public void ConvertTo(out RRIntervalDataEvent entity)
        {
            entity = new RRIntervalDataEvent();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out BaseEvent entity) => entity = this.Convert<RRIntervalDataEvent>();

        public override void ConvertTo(out ActivityEvent entity) => entity = this.Convert<RRIntervalDataEvent>();

        public override void ConvertTo(out Entities.Events.WearableDataEvent entity) => entity = this.Convert<RRIntervalDataEvent>();
    }
}
