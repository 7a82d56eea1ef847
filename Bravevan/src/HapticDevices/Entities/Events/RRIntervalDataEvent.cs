/*
 * Wraps an RRIntervalReading in an event tagged with the haptic-device and sensor topics. The
 * typed ConvertTo creates an RRIntervalDataEventDto and lets it copy from this event. The three
 * base-type overrides go through Convert and return that specific DTO.
 */
using System;
using Bravevan.Activities.Dtos;
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Dtos.Events;
using Bravevan.HapticDevices.Entities.V3.Gyroscope;
using Bravevan.HapticDevices.Entities.V3.HeartRate;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Entities.Events
{
    [Topics("haptic-device", "sensor")]
    [EventName("RRIntervalDataEvent")]
    public class RRIntervalDataEvent : WearableDataEvent, IConvertTo<RRIntervalDataEventDto>
    {
        /// <summary>
        /// A public field holding the single interval reading this event carries.
        /// </summary>
        public RRIntervalReading Reading;

        /// <summary>
        /// Hands version 0 to the base constructor chain.
        /// </summary>
        public RRIntervalDataEvent() : base(0)
        {
        }

        public void ConvertTo(out RRIntervalDataEventDto dto)
        {
            dto = new RRIntervalDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        /// <summary>
        /// Compiles only because RRIntervalDataEventDto converts to BaseEventDto, so every general
        /// request returns the specific DTO.
        /// </summary>
        public override void ConvertTo(out BaseEventDto dto) => dto = Convert<RRIntervalDataEventDto>();

        public override void ConvertTo(out ActivityEventDto dto) => dto = Convert<RRIntervalDataEventDto>();

        public override void ConvertTo(out WearableDataEventDto dto) => dto = Convert<RRIntervalDataEventDto>();

    }
}
