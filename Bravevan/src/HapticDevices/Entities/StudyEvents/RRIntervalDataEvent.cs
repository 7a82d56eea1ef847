/*
 * Carries one RRIntervalReading, taken from the same HeartRate entity namespace as
 * HeartRateDataEvent, as a wearable study event. The typed ConvertTo creates an
 * RRIntervalDataEventDto and populates it from this entity. The base-typed overrides all call
 * Convert for that DTO type.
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
    [EventName("RRIntervalDataEvent")]
    public class RRIntervalDataEvent : WearableDataEvent, IConvertTo<RRIntervalDataEventDto>
    {
        public RRIntervalReading Reading;

        /// <summary>
        /// Passes version 2, the same value HeartRateDataEvent uses.
        /// </summary>
        public RRIntervalDataEvent() : base(2) { }

        public void ConvertTo(out RRIntervalDataEventDto dto)
        {
            dto = new RRIntervalDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BaseEventDto dto)
        {
            // Each override hands back the RR-interval DTO under the wider declared type the
            // caller asked for.
            dto = this.Convert<RRIntervalDataEventDto>();
        }

        public override void ConvertTo(out StudyEventDto dto)
        {
            dto = this.Convert<RRIntervalDataEventDto>();
        }
        public override void ConvertTo(out WearableDataEventDto dto)
        {
            dto = this.Convert<RRIntervalDataEventDto>();
        }
    }
}
