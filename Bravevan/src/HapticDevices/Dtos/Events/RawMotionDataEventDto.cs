/*
 * Maps raw motion events between RawMotionDataEvent and this DTO, which carries a
 * RawMotionReadingDto alongside the inherited wearable fields. The typed ConvertTo builds a new
 * RawMotionDataEvent and populates it base-first. The base-typed overloads request the same
 * concrete type through the Convert extension.
 */
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Dtos.V3.Motion;
using Bravevan.HapticDevices.Entities.Events;
using Bravevan.HapticDevices.Entities.V3.Motion;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.Events
{
    public class RawMotionDataEventDto : WearableDataEventDto, IConvertTo<RawMotionDataEvent>
    {
        public override string name { get; set; } = EventNameAttribute.GetFor<RawMotionDataEvent>();
        public override string type { get; set; } = "RawMotionDataEventDto";

        //for deserialziation
        public RawMotionDataEventDto()
        {
        }

        public RawMotionReadingDto reading;

        public override void PopulateDtoWithEntity(BaseEvent entity)
        {
            base.PopulateDtoWithEntity(entity);
            var eventEntity = entity as RawMotionDataEvent;

            // Null-propagation means an entity with no Reading yields a null reading rather than
            // an exception.
            if (eventEntity != null)
                reading = eventEntity.Reading?.Convert<RawMotionReadingDto>();
        }

        protected override void PopulateEntityWithDto(BaseEvent entity)
        {
            base.PopulateEntityWithDto(entity);
            var eventEntity = entity as RawMotionDataEvent;

            // Set only when the entity is a RawMotionDataEvent; the base fields above are written
            // regardless.
            if (eventEntity != null)
                eventEntity.Reading = reading?.Convert<RawMotionReading>();
        }

        public void ConvertTo(out RawMotionDataEvent entity)
        {
            entity = new RawMotionDataEvent();
            PopulateEntityWithDto(entity);
        }

        /// <summary>
        /// Each base-typed overload targets RawMotionDataEvent, so the object handed back is always
        /// the concrete raw motion event.
        /// </summary>
        public override void ConvertTo(out BaseEvent entity) => entity = this.Convert<RawMotionDataEvent>();

        public override void ConvertTo(out ActivityEvent entity) => entity = this.Convert<RawMotionDataEvent>();

        public override void ConvertTo(out Entities.Events.WearableDataEvent entity) => entity = this.Convert<RawMotionDataEvent>();
    }
}
