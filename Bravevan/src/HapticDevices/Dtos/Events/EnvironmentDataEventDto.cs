/*
 * Converts environment data events both ways between EnvironmentDataEvent and this DTO, whose only
 * added payload is an EnvironmentReadingDto. The reading is converted separately with Convert in
 * each direction. The base-class populate methods handle the shared wearable and activity fields.
 */
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Dtos.V3.Environment;
using Bravevan.HapticDevices.Entities.Events;
using Bravevan.HapticDevices.Entities.V3.Environment;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.Events
{
    public class EnvironmentDataEventDto : WearableDataEventDto, IConvertTo<EnvironmentDataEvent>
    {
        /// <summary>
        /// type is a fixed string naming the DTO class, while name is resolved from the entity
        /// type.
        /// </summary>
        public override string type { get; set; } = "EnvironmentDataEventDto";
        public override string name { get; set; } = EventNameAttribute.GetFor<EnvironmentDataEvent>();

        public EnvironmentDataEventDto()
        {
        }

        public EnvironmentReadingDto reading;

        public override void PopulateDtoWithEntity(BaseEvent entity)
        {
            base.PopulateDtoWithEntity(entity);
            var eventEntity = entity as EnvironmentDataEvent;

            if (eventEntity != null)
                reading = eventEntity.Reading?.Convert<EnvironmentReadingDto>();
        }

        protected override void PopulateEntityWithDto(BaseEvent entity)
        {
            base.PopulateEntityWithDto(entity);
            var eventEntity = entity as EnvironmentDataEvent;

            // The as-cast yields null for another event type, so in that case only the base fields
            // are written.
            if (eventEntity != null)
                eventEntity.Reading = reading?.Convert<EnvironmentReading>();
        }

        public void ConvertTo(out EnvironmentDataEvent entity)
        {
            entity = new EnvironmentDataEvent();
            PopulateEntityWithDto(entity);
        }

        /// <summary>
        /// The base-typed overloads all ask ConversionUtil for an EnvironmentDataEvent, so the
        /// result is the concrete subtype whichever out type the caller uses.
        /// </summary>
        public override void ConvertTo(out ActivityEvent entity) => entity = ConversionUtil.Convert<EnvironmentDataEvent>(this);

        public override void ConvertTo(out BaseEvent entity) => entity = ConversionUtil.Convert<EnvironmentDataEvent>(this);

        public override void ConvertTo(out Entities.Events.WearableDataEvent entity) => entity = ConversionUtil.Convert<EnvironmentDataEvent>(this);
    }
}
