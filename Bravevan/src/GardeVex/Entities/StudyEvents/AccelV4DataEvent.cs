/*
 * Study event carrying one accelerometer measurement from a wearable, registered for
 * publish-subscribe under its own class name. Each base-typed ConvertTo overload hands off to
 * Convert with the accelerometer DTO type, so a caller holding only a base reference still
 * receives the concrete DTO.
 */
using Bravevan.GardeVex.Dtos.StudyEvents;
using Bravevan.GardeVex.Entities.ProtoClasses.Measurement;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.TypeConversion;

namespace Bravevan.GardeVex.Entities.StudyEvents
{
    [EventName(nameof(AccelV4DataEvent))]
    public class AccelV4DataEvent : WearableV4DataEvent, IConvertTo<AccelV4DataEventDto>
    {
        public AccelMeasurement Reading;

        /// <summary>
        /// Passes version 0 up through the wearable base to the study event base.
        /// </summary>
        public AccelV4DataEvent() : base(0)
        {
            
        }

        /// <summary>
        /// Builds an empty DTO and lets PopulateDtoWithEntity copy this entity's fields into it.
        /// </summary>
        public void ConvertTo(out AccelV4DataEventDto dto)
        {
            dto = new AccelV4DataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BaseEventDto dto) => dto = this.Convert<AccelV4DataEventDto>();
        public override void ConvertTo(out StudyEventDto dto) => dto = this.Convert<AccelV4DataEventDto>();
        public override void ConvertTo(out WearableV4DataEventDto dto) => dto = this.Convert<AccelV4DataEventDto>();
    }
}
