/*
 * Holds one EnvironmentReading as a wearable study event and converts it to an
 * EnvironmentDataEventDto. The typed ConvertTo creates the DTO and fills it from this entity. The
 * three base-typed overrides all go through Convert<EnvironmentDataEventDto>, so a caller asking
 * for any base DTO still receives the environment-specific one.
 */
using Bravevan.HapticDevices.Dtos.StudyEvents;
using Bravevan.HapticDevices.Entities.V3.Environment;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.TypeConversion;
using System;

namespace Bravevan.HapticDevices.Entities.StudyEvents
{
    [Topics("haptic-device", "sensor")]
    [EventName("EnvironmentDataEvent")]
    public class EnvironmentDataEvent : WearableDataEvent, IConvertTo<EnvironmentDataEventDto>
    {
        public EnvironmentReading Reading;

        /// <summary>
        /// Passes version 1, unlike the 4 used by the accelerometer, gyroscope and EDA events.
        /// </summary>
        public EnvironmentDataEvent() : base(1) { }

        public void ConvertTo(out EnvironmentDataEventDto dto)
        {
            dto = new EnvironmentDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BaseEventDto dto)
        {
            dto = this.Convert<EnvironmentDataEventDto>();
        }

        public override void ConvertTo(out StudyEventDto dto)
        {
            dto = this.Convert<EnvironmentDataEventDto>();
        }
        public override void ConvertTo(out WearableDataEventDto dto)
        {
            dto = this.Convert<EnvironmentDataEventDto>();
        }
    }
}
