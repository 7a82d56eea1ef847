/*
 * Study event whose payload is a plain integer RriMs value rather than a measurement message,
 * published under its class name. Each base-typed ConvertTo overload calls Convert with the RR
 * interval DTO type, so callers holding only base DTO references still get the concrete DTO.
 */
using Bravevan.GardeVex.Dtos.StudyEvents;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.TypeConversion;
using Bravevan.PublishSubscribe.Dtos;

namespace Bravevan.GardeVex.Entities.StudyEvents
{
    [EventName(nameof(RrIntervalV4DataEvent))]
    public class RrIntervalV4DataEvent : WearableV4DataEvent, IConvertTo<RrIntervalV4DataEventDto>
    {
        public int RriMs { get; set; }

        /// <summary>
        /// Gives version 0 to the inherited constructors.
        /// </summary>
        public RrIntervalV4DataEvent() : base(0)
        {
            
        }

        public void ConvertTo(out RrIntervalV4DataEventDto dto)
        {
            dto = new RrIntervalV4DataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BaseEventDto dto) => dto = this.Convert<RrIntervalV4DataEventDto>();
        public override void ConvertTo(out StudyEventDto dto) => dto = this.Convert<RrIntervalV4DataEventDto>();
        public override void ConvertTo(out WearableV4DataEventDto dto) => dto = this.Convert<RrIntervalV4DataEventDto>();
    }
}
