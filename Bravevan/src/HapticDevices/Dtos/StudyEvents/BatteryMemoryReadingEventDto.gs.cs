/*
 * Maps a battery memory study event between its entity form and this transfer form, with the
 * reading held as a BatteryRawDataReadingDto. In both directions the shared wearable fields go
 * through the base class first, and then the reading is converted on its own. The typed ConvertTo
 * makes and fills a new BatteryMemoryReadingEvent. The base-typed overloads call the Convert
 * extension for that same concrete type.
 */
using Bravevan.HapticDevices.Dtos.V3.Battery;
using Bravevan.HapticDevices.Entities.StudyEvents;
using Bravevan.HapticDevices.Entities.V3.Battery;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;
using System.Text;

namespace Bravevan.HapticDevices.Dtos.StudyEvents
{
    [TypeAlias("Study.BatteryMemoryReadingEventDto")]
    public class BatteryMemoryReadingEventDto : WearableDataEventDto, IConvertTo<BatteryMemoryReadingEvent>
    {
        public BatteryRawDataReadingDto reading;
        public override string name { get; set; } = EventNameAttribute.GetFor<BatteryMemoryReadingEvent>();

        public override string type { get; set; } = "BatteryMemoryReadingEventDto";

        public override void PopulateDtoWithEntity(BaseEvent entity)
        {
            base.PopulateDtoWithEntity(entity);
            var typedEntity = entity as BatteryMemoryReadingEvent;
            if (typedEntity != null)
            {
                // A null Reading on the entity becomes a null reading here, because the
                // null-conditional skips the conversion.
                reading = typedEntity.Reading?.Convert<BatteryRawDataReadingDto>();
            }
        }

        protected override void PopulateEntityWithDto(BaseEvent entity)
        {
            base.PopulateEntityWithDto(entity);
            var typedEntity = entity as BatteryMemoryReadingEvent;
            if (typedEntity != null)
            {
                typedEntity.Reading = reading?.Convert<BatteryRawDataReading>();
            }
        }

        public void ConvertTo(out BatteryMemoryReadingEvent entity)
        {
            // A fresh event is made first because PopulateEntityWithDto only writes into an object
            // it is given.
            entity = new BatteryMemoryReadingEvent();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out BaseEvent entity)
        {
            entity = this.Convert<BatteryMemoryReadingEvent>();
        }

        public override void ConvertTo(out StudyEvent entity)
        {
            entity = this.Convert<BatteryMemoryReadingEvent>();
        }

        public override void ConvertTo(out WearableDataEvent entity)
        {
            entity = this.Convert<BatteryMemoryReadingEvent>();
        }
    }
}
