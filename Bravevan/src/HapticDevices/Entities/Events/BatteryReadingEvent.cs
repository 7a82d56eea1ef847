/*
 * Wraps a BatteryReading in a wearable event. The typed ConvertTo creates a BatteryReadingEventDto
 * and lets it copy from this event. The three base-type overrides route through Convert, so
 * callers asking for a more general DTO type still get a BatteryReadingEventDto.
 */
using System;
using Bravevan.Activities.Dtos;
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Dtos.Events;
using Bravevan.HapticDevices.Entities.V3.Battery;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Entities.Events
{
    /// <summary>
    /// Has an EventName but no Topics attribute, unlike the sensor data events next to it.
    /// </summary>
    [EventName("BatteryReadingEvent")]
    public class BatteryReadingEvent : WearableDataEvent, IConvertTo<BatteryReadingEventDto>
    {
        public BatteryReading Reading { get; set; }

        /// <summary>
        /// Passes 1 as the version argument, which goes through WearableDataEvent to ActivityEvent.
        /// </summary>
        public BatteryReadingEvent() : base(1)
        {
        }

        public void ConvertTo(out BatteryReadingEventDto dto)
        {
            dto = new BatteryReadingEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        /// <summary>
        /// Assigning the result to a BaseEventDto only compiles because BatteryReadingEventDto
        /// converts to that type, so the caller gets the specific DTO.
        /// </summary>
        public override void ConvertTo(out BaseEventDto dto) => dto = Convert<BatteryReadingEventDto>();

        public override void ConvertTo(out ActivityEventDto dto) => dto = Convert<BatteryReadingEventDto>();

        public override void ConvertTo(out WearableDataEventDto dto) => dto = Convert<BatteryReadingEventDto>();
    }
}
