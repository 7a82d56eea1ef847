/*
 * Handles skin temperature events, moving a SkinTemperatureReading between the entity and a
 * SkinTemperatureReadingDto. Each populate method copies the base fields first. It then converts
 * the reading only if the cast to SkinTemperatureDataEvent succeeds and the reading is non-null.
 */
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Dtos.V3.SkinTemperature;
using Bravevan.HapticDevices.Entities.Events;
using Bravevan.HapticDevices.Entities.V3.SkinTemperature;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.Events
{
    public class SkinTemperatureDataEventDto : WearableDataEventDto, IConvertTo<SkinTemperatureDataEvent>
    {
        /// <summary>
        /// Both initial values are set per instance; name comes from EventNameAttribute for the
        /// entity type.
        /// </summary>
        public override string type { get; set; } = "SkinTemperatureDataEventDto";
        public override string name { get; set; } = EventNameAttribute.GetFor<SkinTemperatureDataEvent>();

        public SkinTemperatureDataEventDto()
        {
        }

        public SkinTemperatureReadingDto reading;

        public override void PopulateDtoWithEntity(BaseEvent entity)
        {
            base.PopulateDtoWithEntity(entity);
            var eventEntity = entity as SkinTemperatureDataEvent;

            if (eventEntity != null)
                reading = eventEntity.Reading?.Convert<SkinTemperatureReadingDto>();
        }

        protected override void PopulateEntityWithDto(BaseEvent entity)
        {
            base.PopulateEntityWithDto(entity);
            var eventEntity = entity as SkinTemperatureDataEvent;

            if (eventEntity != null)
                eventEntity.Reading = reading?.Convert<SkinTemperatureReading>();
        }

        public void ConvertTo(out SkinTemperatureDataEvent entity)
        {
            // Creating the entity here and filling it through the protected populate method is how
            // an incoming DTO becomes a SkinTemperatureDataEvent.
            entity = new SkinTemperatureDataEvent();
            PopulateEntityWithDto(entity);
        }

        /// <summary>
        /// All three base-typed overloads use the Convert extension with SkinTemperatureDataEvent
        /// as the target type, so the concrete event is returned.
        /// </summary>
        public override void ConvertTo(out BaseEvent entity) => entity = this.Convert<SkinTemperatureDataEvent>();

        public override void ConvertTo(out ActivityEvent entity) => entity = this.Convert<SkinTemperatureDataEvent>();

        public override void ConvertTo(out Entities.Events.WearableDataEvent entity) => entity = this.Convert<SkinTemperatureDataEvent>();
    }
}
