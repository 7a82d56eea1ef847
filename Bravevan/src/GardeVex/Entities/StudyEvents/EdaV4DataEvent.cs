/*
 * Study event holding a single EDA measurement taken by a wearable and tagged with its class name
 * for publish-subscribe. When it is converted to any base DTO type, the conversion goes through
 * Convert with the EDA DTO type, which yields the specific DTO.
 */
using Bravevan.GardeVex.Dtos.StudyEvents;
using Bravevan.GardeVex.Entities.ProtoClasses.Measurement;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.Studies.Dtos.StudyEvents;

namespace Bravevan.GardeVex.Entities.StudyEvents
{
    [EventName(nameof(EdaV4DataEvent))]
    public class EdaV4DataEvent : WearableV4DataEvent, IConvertTo<EdaV4DataEventDto>
    {
        public EdaMeasurement Reading;

        /// <summary>
        /// Event version 0 is passed to the base classes.
        /// </summary>
        public EdaV4DataEvent() : base(0)
        {
            
        }

        public void ConvertTo(out EdaV4DataEventDto dto)
        {
            dto = new EdaV4DataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BaseEventDto dto) => dto = this.Convert<EdaV4DataEventDto>();
        public override void ConvertTo(out StudyEventDto dto) => dto = this.Convert<EdaV4DataEventDto>();
        public override void ConvertTo(out WearableV4DataEventDto dto) => dto = this.Convert<EdaV4DataEventDto>();

    }
}
