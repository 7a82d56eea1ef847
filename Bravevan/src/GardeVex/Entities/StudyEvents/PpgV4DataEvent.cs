/*
 * Study event carrying PPG data as three separate raw wavelength channels (green, red and
 * infrared) instead of one reading, published under its class name. Any conversion requested as a
 * base DTO goes through Convert with the PPG DTO type, so all three channels can reach the
 * concrete DTO.
 */
using Bravevan.GardeVex.Dtos.StudyEvents;
using Bravevan.GardeVex.Entities.ProtoClasses.Measurement;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.TypeConversion;
using Bravevan.PublishSubscribe.Dtos;

namespace Bravevan.GardeVex.Entities.StudyEvents
{
    [EventName(nameof(PpgV4DataEvent))]
    public class PpgV4DataEvent : WearableV4DataEvent, IConvertTo<PpgV4DataEventDto>
    {
        public RawWavelength GreenWavelength;
        public RawWavelength RedWavelength;
        public RawWavelength InfraredWavelength;
        
        /// <summary>
        /// Sets the event version to 0 in the base classes.
        /// </summary>
        public PpgV4DataEvent() : base(0)
        {
            
        }

        public void ConvertTo(out PpgV4DataEventDto dto)
        {
            dto = new PpgV4DataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BaseEventDto dto) => dto = this.Convert<PpgV4DataEventDto>();
        public override void ConvertTo(out StudyEventDto dto) => dto = this.Convert<PpgV4DataEventDto>();
        public override void ConvertTo(out WearableV4DataEventDto dto) => dto = this.Convert<PpgV4DataEventDto>();
    }
}
