/*
 * Maps an EDA data event between its entity form and a DTO that carries an EdaReadingDto.
 * PopulateDtoWithEntity handles the entity-to-DTO direction. ConvertTo handles the reverse: it
 * builds a new EdaDataEvent and fills it through PopulateEntityWithDto. Each populate step calls
 * the base class first, so inherited fields are copied before the reading.
 */
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Dtos.V3.EDA;
using Bravevan.HapticDevices.Entities.Events;
using Bravevan.HapticDevices.Entities.V3.EDA;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.Events
{
    public class EdaDataEventDto : WearableDataEventDto, IConvertTo<EdaDataEvent>
    {
        public override string type { get; set; } = "EdaDataEventDto";
        /// <summary>
        /// The event name is looked up from the entity type rather than hard-coded, so it matches
        /// what EventNameAttribute gives for EdaDataEvent.
        /// </summary>
        public override string name { get; set; } = EventNameAttribute.GetFor<EdaDataEvent>();

        public EdaDataEventDto()
        {
        }

        public EdaReadingDto reading;

        public override void PopulateDtoWithEntity(BaseEvent entity)
        {
            base.PopulateDtoWithEntity(entity);
            // A non-EDA entity leaves reading untouched rather than clearing it, and a null
            // Reading sets reading to null.
            var eventEntity = entity as EdaDataEvent;

            if (eventEntity != null)
                reading = eventEntity.Reading?.Convert<EdaReadingDto>();
        }

        protected override void PopulateEntityWithDto(BaseEvent entity)
        {
            base.PopulateEntityWithDto(entity);
            var eventEntity = entity as EdaDataEvent;

            if (eventEntity != null)
                eventEntity.Reading = reading?.Convert<EdaReading>();
        }

        public void ConvertTo(out EdaDataEvent entity)
        {
            entity = new EdaDataEvent();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out BaseEvent entity) => entity = ConversionUtil.Convert<EdaDataEvent>(this);

        public override void ConvertTo(out ActivityEvent entity) => entity = ConversionUtil.Convert<EdaDataEvent>(this);

        public override void ConvertTo(out Entities.Events.WearableDataEvent entity) => entity = ConversionUtil.Convert<EdaDataEvent>(this);
    }
}
