/*
 * Holds a battery reading study event for transfer, with its reading as a BatteryReadingDto, and
 * converts it both ways against BatteryReadingEvent. In each direction the base class copies the
 * common wearable data before the reading is converted on its own. The base-typed ConvertTo
 * overloads all ask the Convert extension for a BatteryReadingEvent, so the result is that
 * concrete type whatever the declared out type is.
 */
using Bravevan.HapticDevices.Dtos.V3.Battery;
using Bravevan.HapticDevices.Entities.StudyEvents;
using Bravevan.HapticDevices.Entities.V3.Battery;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;
using System;
using System.Text;

namespace Bravevan.HapticDevices.Dtos.StudyEvents
{
    [TypeAlias("Study.BatteryReadingEventDto")]
    public class BatteryReadingEventDto : WearableDataEventDto, IConvertTo<BatteryReadingEvent>
    {
        public BatteryReadingDto reading;
        public override string name { get; set; } = EventNameAttribute.GetFor<BatteryReadingEvent>();

        /// <summary>
        /// A fixed string naming this DTO class, unlike name, which follows the entity's event
        /// name.
        /// </summary>
        public override string type { get; set; } = "BatteryReadingEventDto";

        public override void PopulateDtoWithEntity(BaseEvent entity)
        {
            base.PopulateDtoWithEntity(entity);
            var typedEntity = entity as BatteryReadingEvent;
            if (typedEntity != null)
            {
                reading = typedEntity.Reading?.Convert<BatteryReadingDto>();
            }
        }

        protected override void PopulateEntityWithDto(BaseEvent entity)
        {
            base.PopulateEntityWithDto(entity);
            // An entity of a non-matching type is left with only the base fields set.
            var typedEntity = entity as BatteryReadingEvent;
            if (typedEntity != null)
            {
                typedEntity.Reading = reading?.Convert<BatteryReading>();
            }
        }

        public void ConvertTo(out BatteryReadingEvent entity)
        {
            entity = new BatteryReadingEvent();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out BaseEvent entity)
        {
            entity = this.Convert<BatteryReadingEvent>();
        }

        public override void ConvertTo(out StudyEvent entity)
        {
            entity = this.Convert<BatteryReadingEvent>();
        }

        public override void ConvertTo(out WearableDataEvent entity)
        {
            entity = this.Convert<BatteryReadingEvent>();
        }
    }
}
