/*
 * Carries an environment study event in transfer form and maps it to and from
 * EnvironmentDataEvent, with the reading held as an EnvironmentReadingDto. Populating in either
 * direction runs the base class step first for the common wearable fields, then converts just the
 * reading. The concrete ConvertTo allocates a new entity and populates it. The StudyEvent,
 * BaseEvent and WearableDataEvent overloads request an EnvironmentDataEvent from ConversionUtil.
 */
using Bravevan.HapticDevices.Dtos.V3.Environment;
using Bravevan.HapticDevices.Entities.StudyEvents;
using Bravevan.HapticDevices.Entities.V3.Environment;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Serialization;
using Bravevan.Studies.Entities.StudyEvents;
using Bravevan.TypeConversion;
using System;
using System.Text;

namespace Bravevan.HapticDevices.Dtos.StudyEvents
{
    [TypeAlias("Study.EnvironmentDataEventDto")]
    public class EnvironmentDataEventDto : WearableDataEventDto, IConvertTo<EnvironmentDataEvent>
    {
        public EnvironmentReadingDto reading;
        public override string name { get; set; } = EventNameAttribute.GetFor<EnvironmentDataEvent>();

        public override string type { get; set; } = "EnvironmentDataEventDto";

        public override void PopulateDtoWithEntity(BaseEvent entity)
        {
            base.PopulateDtoWithEntity(entity);
            // An entity of another type still gets its base fields copied, but reading stays
            // unchanged.
            var typedEntity = entity as EnvironmentDataEvent;
            if (typedEntity != null)
            {
                reading = typedEntity.Reading?.Convert<EnvironmentReadingDto>();
            }
        }

        protected override void PopulateEntityWithDto(BaseEvent entity)
        {
            base.PopulateEntityWithDto(entity);
            var typedEntity = entity as EnvironmentDataEvent;
            if (typedEntity != null)
            {
                // A null reading on the DTO sets the entity's Reading to null, so any earlier
                // value is not kept.
                typedEntity.Reading = reading?.Convert<EnvironmentReading>();
            }
        }

        public void ConvertTo(out EnvironmentDataEvent entity)
        {
            entity = new EnvironmentDataEvent();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out StudyEvent entity)
        {
            entity = Bravevan.TypeConversion.ConversionUtil.Convert<EnvironmentDataEvent>(this);
        }

        public override void ConvertTo(out BaseEvent entity)
        {
            entity = Bravevan.TypeConversion.ConversionUtil.Convert<EnvironmentDataEvent>(this);
        }

        public override void ConvertTo(out WearableDataEvent entity)
        {
            entity = Bravevan.TypeConversion.ConversionUtil.Convert<EnvironmentDataEvent>(this);
        }
    }
}
