/*
 * Carries one EdaReading as a wearable study event published under the haptic-device and sensor
 * topics. The typed ConvertTo creates an EdaDataEventDto and populates it from this entity. The
 * BaseEventDto, StudyEventDto and WearableDataEventDto overrides each call Convert for that DTO
 * type, so every path produces the EDA-specific DTO.
 */
using Bravevan.HapticDevices.Dtos.StudyEvents;
using Bravevan.HapticDevices.Entities.V3.EDA;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.TypeConversion;
using System;

namespace Bravevan.HapticDevices.Entities.StudyEvents
{
    [Topics("haptic-device", "sensor")]
    [EventName("EdaDataEvent")]
    public class EdaDataEvent : WearableDataEvent, IConvertTo<EdaDataEventDto>
    {
        public EdaReading Reading;

        /// <summary>
        /// Version 4 is handed to WearableDataEvent and on to StudyEvent.
        /// </summary>
        public EdaDataEvent() : base(4) { }

        public void ConvertTo(out EdaDataEventDto dto)
        {
            // A new DTO is created on each call, so repeated conversions never share an instance.
            dto = new EdaDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BaseEventDto dto)
        {
            dto = this.Convert<EdaDataEventDto>();
        }

        public override void ConvertTo(out StudyEventDto dto)
        {
            dto = this.Convert<EdaDataEventDto>();
        }
        public override void ConvertTo(out WearableDataEventDto dto)
        {
            dto = this.Convert<EdaDataEventDto>();
        }
    }
}
