/*
 * Carries one GyroscopeStatsReading as a wearable study event and converts it to a
 * GyroscopeDataEventDto. The typed ConvertTo creates the DTO and populates it from this entity.
 * The BaseEventDto, StudyEventDto and WearableDataEventDto overrides each request that same DTO
 * type through Convert.
 */
using Bravevan.HapticDevices.Dtos.StudyEvents;
using Bravevan.HapticDevices.Entities.V3.Gyroscope;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.TypeConversion;
using System;

namespace Bravevan.HapticDevices.Entities.StudyEvents
{
    [Topics("haptic-device", "sensor")]
    [EventName("GyroscopeDataEvent")]
    public class GyroscopeDataEvent : WearableDataEvent, IConvertTo<GyroscopeDataEventDto>
    {
        public GyroscopeStatsReading Reading;

        /// <summary>
        /// Version 4 is forwarded through WearableDataEvent to StudyEvent, the same value the
        /// accelerometer study event uses.
        /// </summary>
        public GyroscopeDataEvent() : base(4) { }

        public void ConvertTo(out GyroscopeDataEventDto dto)
        {
            dto = new GyroscopeDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BaseEventDto dto)
        {
            // Returns the gyroscope DTO typed as BaseEventDto, which works only while that DTO is
            // assignable to it.
            dto = this.Convert<GyroscopeDataEventDto>();
        }

        public override void ConvertTo(out StudyEventDto dto)
        {
            dto = this.Convert<GyroscopeDataEventDto>();
        }
        public override void ConvertTo(out WearableDataEventDto dto)
        {
            dto = this.Convert<GyroscopeDataEventDto>();
        }
    }
}
