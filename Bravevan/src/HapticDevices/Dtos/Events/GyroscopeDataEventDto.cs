/*
 * Carries gyroscope statistics events across the DTO boundary, holding a GyroscopeStatsReadingDto
 * in place of the entity's GyroscopeStatsReading. Reading conversion is null-propagating, so an
 * event without a reading round-trips with a null reading instead of throwing.
 */
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Dtos.V3.Gyroscope;
using Bravevan.HapticDevices.Entities.Events;
using Bravevan.HapticDevices.Entities.V3.Gyroscope;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.Events
{
    public class GyroscopeDataEventDto : WearableDataEventDto, IConvertTo<GyroscopeDataEvent>
    {
        public override string type { get; set; } = "GyroscopeDataEventDto";
        public override string name { get; set; } = EventNameAttribute.GetFor<GyroscopeDataEvent>();

        public GyroscopeDataEventDto()
        {
        }

        /// <summary>
        /// Null on a fresh DTO, and null after populating from an entity whose Reading is null.
        /// </summary>
        public GyroscopeStatsReadingDto reading;

        public override void PopulateDtoWithEntity(BaseEvent entity)
        {
            // Runs before the cast, so inherited fields are copied even when entity is not a
            // GyroscopeDataEvent.
            base.PopulateDtoWithEntity(entity);
            var eventEntity = entity as GyroscopeDataEvent;

            if (eventEntity != null)
                reading = eventEntity.Reading?.Convert<GyroscopeStatsReadingDto>();
        }

        protected override void PopulateEntityWithDto(BaseEvent entity)
        {
            base.PopulateEntityWithDto(entity);
            var eventEntity = entity as GyroscopeDataEvent;

            if (eventEntity != null)
                eventEntity.Reading = reading?.Convert<GyroscopeStatsReading>();
        }

        public void ConvertTo(out GyroscopeDataEvent entity)
        {
            // A new entity is created on every call; nothing from earlier conversions is reused.
            entity = new GyroscopeDataEvent();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out ActivityEvent entity) => entity = ConversionUtil.Convert<GyroscopeDataEvent>(this);

        public override void ConvertTo(out BaseEvent entity) => entity = ConversionUtil.Convert<GyroscopeDataEvent>(this);

        public override void ConvertTo(out Entities.Events.WearableDataEvent entity) => entity = ConversionUtil.Convert<GyroscopeDataEvent>(this);
    }
}
