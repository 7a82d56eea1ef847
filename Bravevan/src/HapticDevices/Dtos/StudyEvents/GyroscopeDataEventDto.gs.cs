/*
 * Maps a gyroscope study event between GyroscopeDataEvent and this DTO, whose reading is a
 * GyroscopeStatsReadingDto. In both directions the base class copies the shared wearable data
 * before the reading is converted on its own. The typed ConvertTo builds and fills a new
 * GyroscopeDataEvent. Each overload for a base event type asks ConversionUtil for a
 * GyroscopeDataEvent and returns it through the wider out type.
 */
using Bravevan.HapticDevices.Dtos.V3.Gyroscope;
using Bravevan.HapticDevices.Entities.StudyEvents;
using Bravevan.HapticDevices.Entities.V3.Gyroscope;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;
using System.Text;

namespace Bravevan.HapticDevices.Dtos.StudyEvents
{
    [TypeAlias("Study.GyroscopeDataEventDto")]
    public class GyroscopeDataEventDto : WearableDataEventDto, IConvertTo<GyroscopeDataEvent>
    {
        public GyroscopeStatsReadingDto reading;
        public override string name { get; set; } = EventNameAttribute.GetFor<GyroscopeDataEvent>();

        /// <summary>
        /// A literal class name for this DTO, kept separate from the event name held in name.
        /// </summary>
        public override string type { get; set; } = "GyroscopeDataEventDto";

        public override void PopulateDtoWithEntity(BaseEvent entity)
        {
            base.PopulateDtoWithEntity(entity);
            var typedEntity = entity as GyroscopeDataEvent;
            if (typedEntity != null)
            {
                // Converts the entity's reading to the DTO reading type; if Reading is null,
                // reading is set to null.
                reading = typedEntity.Reading?.Convert<GyroscopeStatsReadingDto>();
            }
        }

        protected override void PopulateEntityWithDto(BaseEvent entity)
        {
            base.PopulateEntityWithDto(entity);
            var typedEntity = entity as GyroscopeDataEvent;
            if (typedEntity != null)
            {
                typedEntity.Reading = reading?.Convert<GyroscopeStatsReading>();
            }
        }

        public void ConvertTo(out GyroscopeDataEvent entity)
        {
            entity = new GyroscopeDataEvent();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out BaseEvent entity)
        {
            entity = Bravevan.TypeConversion.ConversionUtil.Convert<GyroscopeDataEvent>(this);
        }

        public override void ConvertTo(out StudyEvent entity)
        {
            entity =  Bravevan.TypeConversion.ConversionUtil.Convert<GyroscopeDataEvent>(this);
        }

        public override void ConvertTo(out WearableDataEvent entity)
        {
            entity = Bravevan.TypeConversion.ConversionUtil.Convert<GyroscopeDataEvent>(this);
        }
    }
}
