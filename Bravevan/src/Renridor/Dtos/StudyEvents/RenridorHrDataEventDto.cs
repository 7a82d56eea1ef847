/*
 * DTO for a RenridorHrDataEvent that adds one reading to the base data-event DTO. Both population
 * methods run the base mapping first. They then convert the reading between RenridorHrData and
 * RenridorHrDataDto only when the entity is a RenridorHrDataEvent, and a null reading passes
 * through as null.
 */
using Bravevan.Renridor.Entities;
using Bravevan.Renridor.Entities.StudyEvents;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.Renridor.Dtos.StudyEvents
{
    public class RenridorHrDataEventDto : RenridorDataEventDto, IConvertTo<RenridorHrDataEvent>
    {
        public RenridorHrDataDto reading;

        public override string type { get; set; } = nameof(RenridorHrDataEventDto);
        /// <summary>
        /// The event name is looked up through EventNameAttribute for RenridorHrDataEvent.
        /// </summary>
        public override string name { get; set; } = EventNameAttribute.GetFor<RenridorHrDataEvent>();
        
        public override void PopulateDtoWithEntity(BaseEvent entity)
        {
            base.PopulateDtoWithEntity(entity);

            // Other event types get only the base mapping and leave reading unchanged.
            if (entity is RenridorHrDataEvent renridorHrEv)
            {
                reading = renridorHrEv.Reading?.Convert<RenridorHrDataDto>();
            }
        }
        
        protected override void PopulateEntityWithDto(BaseEvent entity)
        {
            base.PopulateEntityWithDto(entity);

            if (entity is RenridorHrDataEvent renridorHrEv)
            {
                renridorHrEv.Reading = this.reading?.Convert<RenridorHrData>();
            }
        }
        
        public void ConvertTo(out RenridorHrDataEvent entity)
        {
            // Builds the concrete event before filling it, so the type check in
            // PopulateEntityWithDto always matches.
            entity = new RenridorHrDataEvent();
            PopulateEntityWithDto(entity);
        }

        /// <summary>
        /// Every base-typed overload still builds a RenridorHrDataEvent, so callers get the concrete
        /// subtype back.
        /// </summary>
        public override void ConvertTo(out BaseEvent entity)
            => entity = this.Convert<RenridorHrDataEvent>();
        
        public override void ConvertTo(out Studies.Entities.StudyEvents.StudyEvent entity)
            => entity = this.Convert<RenridorHrDataEvent>();
        
        public override void ConvertTo(out RenridorDataEvent entity)
            => entity = this.Convert<RenridorHrDataEvent>();
    }
}
