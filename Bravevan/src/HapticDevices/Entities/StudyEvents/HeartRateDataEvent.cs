/*
 * Carries one HeartRateReading as a wearable study event and converts it to a
 * HeartRateDataEventDto. The typed ConvertTo creates the DTO and fills it from this entity. Each
 * of the three base-typed overrides gets that same DTO through Convert, so every path yields the
 * heart-rate DTO.
 */
using Bravevan.HapticDevices.Dtos.StudyEvents;
using Bravevan.HapticDevices.Entities.V3.HeartRate;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.TypeConversion;
using System;

namespace Bravevan.HapticDevices.Entities.StudyEvents
{
    [Topics("haptic-device", "sensor")]
    [EventName("HeartRateDataEvent")]
    public class HeartRateDataEvent : WearableDataEvent, IConvertTo<HeartRateDataEventDto>
    {
        public HeartRateReading Reading;

        /// <summary>
        /// Passes version 2 through WearableDataEvent to StudyEvent.
        /// </summary>
        public HeartRateDataEvent() : base(2) { }

        public void ConvertTo(out HeartRateDataEventDto dto)
        {
            // The DTO is built empty and then filled by PopulateDtoWithEntity from this instance.
            dto = new HeartRateDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BaseEventDto dto)
        {
            dto = this.Convert<HeartRateDataEventDto>();
        }

        public override void ConvertTo(out StudyEventDto dto)
        {
            dto = this.Convert<HeartRateDataEventDto>();
        }
        public override void ConvertTo(out WearableDataEventDto dto)
        {
            dto = this.Convert<HeartRateDataEventDto>();
        }
    }
}
