/*
 * Converts an EDA study event between the EdaDataEvent entity and this DTO, whose reading is an
 * EdaReadingDto. Both populate methods defer to the base class for the shared wearable data, then
 * convert the reading separately and pass null through as null. ConvertTo(out EdaDataEvent)
 * creates and fills a new entity. The overloads for BaseEvent, StudyEvent and WearableDataEvent go
 * through ConversionUtil with EdaDataEvent as the target.
 */
using Bravevan.HapticDevices.Dtos.V3.EDA;
using Bravevan.HapticDevices.Entities.StudyEvents;
using Bravevan.HapticDevices.Entities.V3.EDA;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;
using System.Text;

namespace Bravevan.HapticDevices.Dtos.StudyEvents
{
    [TypeAlias("Study.EdaDataEventDto")]
    public class EdaDataEventDto : WearableDataEventDto, IConvertTo<EdaDataEvent>
    {
        public EdaReadingDto reading;
        /// <summary>
        /// Initialised from EventNameAttribute for EdaDataEvent; because the property has a setter,
        /// a later assignment can overwrite it.
        /// </summary>
        public override string name { get; set; } = EventNameAttribute.GetFor<EdaDataEvent>();

        public override string type { get; set; } = "EdaDataEventDto";


        public override void PopulateDtoWithEntity(BaseEvent entity)
        {
            base.PopulateDtoWithEntity(entity);
            var typedEntity = entity as EdaDataEvent;
            if (typedEntity != null)
            {
                reading = typedEntity.Reading?.Convert<EdaReadingDto>();
            }
        }

        protected override void PopulateEntityWithDto(BaseEvent entity)
        {
            base.PopulateEntityWithDto(entity);
            var typedEntity = entity as EdaDataEvent;
            // The cast guards against an entity of a different type, in which case Reading is left
            // as it was.
            if (typedEntity != null)
            {
                typedEntity.Reading = reading?.Convert<EdaReading>();
            }
        }

        public void ConvertTo(out EdaDataEvent entity)
        {
            entity = new EdaDataEvent();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out BaseEvent entity)
        {
            entity = Bravevan.TypeConversion.ConversionUtil.Convert<EdaDataEvent>(this);
        }

        public override void ConvertTo(out StudyEvent entity)
        {
            entity = Bravevan.TypeConversion.ConversionUtil.Convert<EdaDataEvent>(this);
        }

        public override void ConvertTo(out WearableDataEvent entity)
        {
            entity = Bravevan.TypeConversion.ConversionUtil.Convert<EdaDataEvent>(this);
        }
    }
}
