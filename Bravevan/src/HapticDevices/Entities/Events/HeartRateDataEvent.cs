/*
 * Wraps a HeartRateReading in an event tagged with the haptic-device and sensor topics. The typed
 * ConvertTo creates a HeartRateDataEventDto and lets it copy from this event. The base-type
 * overrides route through Convert and return that same DTO.
 */
using System;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Entities.V3.HeartRate;
using Bravevan.TypeConversion;
using Bravevan.HapticDevices.Dtos.Events;
using Bravevan.Activities.Dtos;
using Bravevan.PublishSubscribe.Dtos;

namespace Bravevan.HapticDevices.Entities.Events
{
    [Topics("haptic-device", "sensor")]
    [EventName("HeartRateDataEvent")]
    public class HeartRateDataEvent : WearableDataEvent, IConvertTo<HeartRateDataEventDto>
    {
        /// <summary>
        /// A public field, passed along as it is, null included, when the DTO copies from this
        /// event.
        /// </summary>
        public HeartRateReading Reading;

        /// <summary>
        /// Hands version 2 up through WearableDataEvent to ActivityEvent.
        /// </summary>
        public HeartRateDataEvent() : base(2)
        {
        }

        public void ConvertTo(out HeartRateDataEventDto dto)
        {
            dto = new HeartRateDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        /// <summary>
        /// Returns the specific HeartRateDataEventDto even when the caller asks for the base DTO
        /// type.
        /// </summary>
        public override void ConvertTo(out BaseEventDto dto) => dto = Convert<HeartRateDataEventDto>();

        public override void ConvertTo(out ActivityEventDto dto) => dto = Convert<HeartRateDataEventDto>();

        public override void ConvertTo(out WearableDataEventDto dto) => dto = Convert<HeartRateDataEventDto>();
    }
}
