/*
 * Study event carrying one actigraphy measurement from a wearable, published under its class name
 * as the event name. Conversions requested as the base, study or wearable DTO are all routed
 * through Convert with the actigraphy DTO type, so the result keeps the actigraphy-specific data.
 */
using Bravevan.GardeVex.Dtos.StudyEvents;
using Bravevan.GardeVex.Entities.ProtoClasses.Measurement;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.Studies.Dtos.StudyEvents;

namespace Bravevan.GardeVex.Entities.StudyEvents
{
    [EventName(nameof(ActigraphyV4DataEvent))]
    public class ActigraphyV4DataEvent : WearableV4DataEvent, IConvertTo<ActigraphyV4DataEventDto>
    {
        public ActigraphyMeasurement Reading;

        /// <summary>
        /// Fixes the event version at 0 for the inherited base constructors.
        /// </summary>
        public ActigraphyV4DataEvent() : base(0)
        {
            
        }

        public void ConvertTo(out ActigraphyV4DataEventDto dto)
        {
            dto = new ActigraphyV4DataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BaseEventDto dto) => dto = this.Convert<ActigraphyV4DataEventDto>();
        public override void ConvertTo(out StudyEventDto dto) => dto = this.Convert<ActigraphyV4DataEventDto>();
        public override void ConvertTo(out WearableV4DataEventDto dto) => dto = this.Convert<ActigraphyV4DataEventDto>();
    }
}
