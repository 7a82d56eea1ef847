/*
 * Study event carrying one heart-rate reading, registered under the event name
 * 'RenridorHrDataEvent' at version 0. It converts to RenridorHrDataEventDto through that DTO's
 * PopulateDtoWithEntity.
 */
using System;
using Bravevan.Renridor.Dtos.StudyEvents;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.TypeConversion;
using Newtonsoft.Json;

namespace Bravevan.Renridor.Entities.StudyEvents
{
    [PublishSubscribe.Entities.EventName("RenridorHrDataEvent")]
    public class RenridorHrDataEvent : RenridorDataEvent, IConvertTo<RenridorHrDataEventDto>
    {
        /// <summary>
        /// A public field, not a property; conversion reads it through the DTO's
        /// PopulateDtoWithEntity.
        /// </summary>
        public RenridorHrData Reading;

        public RenridorHrDataEvent() : base(version: 0) { }

        /// <summary>
        /// Creates a fresh DTO and lets it copy this event's fields.
        /// </summary>
        public void ConvertTo(out RenridorHrDataEventDto dto)
        {
            dto = new RenridorHrDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        /// <summary>
        /// All three base-typed overloads produce the same concrete RenridorHrDataEventDto. Converting
        /// through any base type therefore keeps the heart-rate reading.
        /// </summary>
        public override void ConvertTo(out BaseEventDto dto) => dto = this.Convert<RenridorHrDataEventDto>();
        public override void ConvertTo(out Studies.Dtos.StudyEvents.StudyEventDto dto) => dto = this.Convert<RenridorHrDataEventDto>();
        public override void ConvertTo(out RenridorDataEventDto dto) => dto = this.Convert<RenridorHrDataEventDto>();
    }
}
