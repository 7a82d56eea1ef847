/*
 * Transfer form of RenridorEcgDataEvent: the base study-event fields plus an optional ECG reading.
 * Filling in either direction runs the base mapping first, then copies the reading only when the
 * entity is an ECG event.
 */
using System;
using Bravevan.Renridor.Entities;
using Bravevan.Renridor.Entities.StudyEvents;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;
using Newtonsoft.Json;

namespace Bravevan.Renridor.Dtos.StudyEvents
{
    public class RenridorEcgDataEventDto : RenridorDataEventDto, IConvertTo<RenridorEcgDataEvent>
    {
        /// <summary>
        /// Stays null when the entity has no reading, and a null reading leaves the entity's
        /// Reading null.
        /// </summary>
        public RenridorEcgDataDto reading;
        /// <summary>
        /// Fixed identifiers for this dto. name follows the EventName attribute of
        /// RenridorEcgDataEvent.
        /// </summary>
        public override string type { get; set; } = "RenridorEcgDataEventDto";
        public override string name { get; set; } = EventNameAttribute.GetFor<RenridorEcgDataEvent>();

        public override void PopulateDtoWithEntity(BaseEvent entity)
        {
            base.PopulateDtoWithEntity(entity);
            if (entity is RenridorEcgDataEvent ecgEntity)
                reading = ecgEntity.Reading?.Convert<RenridorEcgDataDto>();
        }

        /// <summary>
        /// ConvertTo below always passes a new RenridorEcgDataEvent, so the type check succeeds
        /// there.
        /// </summary>
        protected override void PopulateEntityWithDto(BaseEvent entity)
        {
            base.PopulateEntityWithDto(entity);
            if (entity is RenridorEcgDataEvent ecgEntity)
                ecgEntity.Reading = reading?.Convert<RenridorEcgData>();
        }

        /// <summary>
        /// Builds a fresh event, whose base fields are set before the reading.
        /// </summary>
        public void ConvertTo(out RenridorEcgDataEvent entity)
        {
            entity = new RenridorEcgDataEvent();
            PopulateEntityWithDto(entity);
        }

        /// <summary>
        /// Every base-typed overload yields a RenridorEcgDataEvent, so the reading survives conversion
        /// through any base type.
        /// </summary>
        public override void ConvertTo(out BaseEvent entity) => entity = this.Convert<RenridorEcgDataEvent>();
        public override void ConvertTo(out Studies.Entities.StudyEvents.StudyEvent entity) => entity = this.Convert<RenridorEcgDataEvent>();
        public override void ConvertTo(out RenridorDataEvent entity) => entity = this.Convert<RenridorEcgDataEvent>();
    }
}
