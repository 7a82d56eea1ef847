/*
 * Study event wrapping one skin temperature measurement from a wearable and registered under its
 * class name as the event name. The base, study and wearable DTO conversions all run through
 * Convert with the skin temperature DTO type, so the concrete DTO comes back even when a base type
 * is requested.
 */
using Bravevan.GardeVex.Dtos.StudyEvents;
using Bravevan.GardeVex.Entities.ProtoClasses.Measurement;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.TypeConversion;
using Bravevan.PublishSubscribe.Dtos;

namespace Bravevan.GardeVex.Entities.StudyEvents
{
    [EventName(nameof(SkinTempV4DataEvent))]
    public class SkinTempV4DataEvent : WearableV4DataEvent, IConvertTo<SkinTempV4DataEventDto>
    {
        public SkinTemperatureMeasurement Reading;

        /// <summary>
        /// Passes version 0 through to the base event.
        /// </summary>
        public SkinTempV4DataEvent() : base(0)
        {
            
        }

        public void ConvertTo(out SkinTempV4DataEventDto dto)
        {
            dto = new SkinTempV4DataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BaseEventDto dto) => dto = this.Convert<SkinTempV4DataEventDto>();
        public override void ConvertTo(out StudyEventDto dto) => dto = this.Convert<SkinTempV4DataEventDto>();
        public override void ConvertTo(out WearableV4DataEventDto dto) => dto = this.Convert<SkinTempV4DataEventDto>();

    }
}
