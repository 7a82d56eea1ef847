/*
 * Study event wrapping one heart rate measurement from a wearable, published under its own class
 * name. The three base-typed ConvertTo overloads all call Convert with the heart rate DTO type, so
 * code working with base DTOs receives the concrete heart rate DTO.
 */
using Bravevan.GardeVex.Dtos.StudyEvents;
using Bravevan.GardeVex.Entities.ProtoClasses.Measurement;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.Studies.Dtos.StudyEvents;

namespace Bravevan.GardeVex.Entities.StudyEvents
{
    [EventName(nameof(HeartRateV4DataEvent))]
    public class HeartRateV4DataEvent : WearableV4DataEvent, IConvertTo<HeartRateV4DataEventDto>
    {
        public HeartRateMeasurement Reading;

        /// <summary>
        /// Hands version 0 to the wearable and study event bases.
        /// </summary>
        public HeartRateV4DataEvent() : base(0)
        {
            
        }

        public void ConvertTo(out HeartRateV4DataEventDto dto)
        {
            dto = new HeartRateV4DataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BaseEventDto dto) => dto = this.Convert<HeartRateV4DataEventDto>();
        public override void ConvertTo(out StudyEventDto dto) => dto = this.Convert<HeartRateV4DataEventDto>();
        public override void ConvertTo(out WearableV4DataEventDto dto) => dto = this.Convert<HeartRateV4DataEventDto>();

    }
}
