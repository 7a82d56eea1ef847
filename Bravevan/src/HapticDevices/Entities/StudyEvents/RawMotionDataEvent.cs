/*
 * Carries one RawMotionReading as a wearable study event and converts it to a
 * RawMotionDataEventDto. The typed ConvertTo creates the DTO and fills it from this entity. The
 * BaseEventDto, StudyEventDto and WearableDataEventDto overrides each obtain that same DTO through
 * Convert.
 */
using Bravevan.HapticDevices.Dtos.StudyEvents;
using Bravevan.HapticDevices.Entities.V3.Motion;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.TypeConversion;
using System;

namespace Bravevan.HapticDevices.Entities.StudyEvents
{
    [Topics("haptic-device", "sensor")]
    [EventName("RawMotionDataEvent")]
    public class RawMotionDataEvent : WearableDataEvent, IConvertTo<RawMotionDataEventDto>
    {
        /// <summary>
        /// Exposed as a settable property, whereas most sensor events here use a public field.
        /// </summary>
        public RawMotionReading Reading { get; set; }

        /// <summary>
        /// Passes version 0 through WearableDataEvent to StudyEvent.
        /// </summary>
        public RawMotionDataEvent() : base(0) { }

        public void ConvertTo(out RawMotionDataEventDto dto)
        {
            dto = new RawMotionDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BaseEventDto dto)
        {
            dto = this.Convert<RawMotionDataEventDto>();
        }

        public override void ConvertTo(out StudyEventDto dto)
        {
            dto = this.Convert<RawMotionDataEventDto>();
        }
        public override void ConvertTo(out WearableDataEventDto dto)
        {
            dto = this.Convert<RawMotionDataEventDto>();
        }
    }
}
