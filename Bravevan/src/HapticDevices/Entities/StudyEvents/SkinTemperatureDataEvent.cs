/*
 * Carries one SkinTemperatureReading as a wearable study event and converts it to a
 * SkinTemperatureDataEventDto. The typed ConvertTo creates the DTO and populates it from this
 * entity. All three base-typed overrides request that DTO type through Convert.
 */
using Bravevan.HapticDevices.Dtos.StudyEvents;
using Bravevan.HapticDevices.Entities.V3.SkinTemperature;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.TypeConversion;
using System;

namespace Bravevan.HapticDevices.Entities.StudyEvents
{
    /// <summary>
    /// Unlike most of the sensor events here, this class declares an event name but no Topics
    /// attribute.
    /// </summary>
    [EventName("SkinTemperatureDataEvent")]
    public class SkinTemperatureDataEvent : WearableDataEvent, IConvertTo<SkinTemperatureDataEventDto>
    {
        public SkinTemperatureReading Reading;

        /// <summary>
        /// Passes version 2 through WearableDataEvent to StudyEvent.
        /// </summary>
        public SkinTemperatureDataEvent() : base(2) {  }

        public void ConvertTo(out SkinTemperatureDataEventDto dto)
        {
            dto = new SkinTemperatureDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BaseEventDto dto)
        {
            dto = this.Convert<SkinTemperatureDataEventDto>();
        }

        public override void ConvertTo(out StudyEventDto dto)
        {
            dto = this.Convert<SkinTemperatureDataEventDto>();
        }
        public override void ConvertTo(out WearableDataEventDto dto)
        {
            dto = this.Convert<SkinTemperatureDataEventDto>();
        }
    }
}
