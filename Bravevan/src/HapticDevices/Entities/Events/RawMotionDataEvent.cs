/*
 * Wraps a RawMotionReading in an event tagged with the haptic-device and sensor topics. The typed
 * ConvertTo creates a RawMotionDataEventDto and lets it copy from this event. Each base-type
 * override routes through Convert so that callers get that specific DTO.
 */
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Entities.V3.Motion;
using Bravevan.PublishSubscribe.Entities;
using System;
using Bravevan.Activities.Dtos;
using Bravevan.HapticDevices.Dtos.Events;
using Bravevan.HapticDevices.Entities.V3.Gyroscope;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Entities.Events
{
    [Topics("haptic-device", "sensor")]
    [EventName("RawMotionDataEvent")]
    public class RawMotionDataEvent : WearableDataEvent, IConvertTo<RawMotionDataEventDto>
    {
        /// <summary>
        /// An auto-property here, where most other sensor events expose Reading as a public field.
        /// </summary>
        public RawMotionReading Reading { get; set; }

        /// <summary>
        /// Hands version 0 up through WearableDataEvent to ActivityEvent.
        /// </summary>
        public RawMotionDataEvent() : base(0)
        {
        }

        public void ConvertTo(out RawMotionDataEventDto dto)
        {
            dto = new RawMotionDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        /// <summary>
        /// The cast inside Convert succeeds because this class implements
        /// IConvertTo&lt;RawMotionDataEventDto&gt;.
        /// </summary>
        public override void ConvertTo(out BaseEventDto dto) => dto = Convert<RawMotionDataEventDto>();

        public override void ConvertTo(out ActivityEventDto dto) => dto = Convert<RawMotionDataEventDto>();

        public override void ConvertTo(out WearableDataEventDto dto) => dto = Convert<RawMotionDataEventDto>();
    }
}
