/*
 * Wraps gyroscope statistics in an event tagged with the haptic-device and sensor topics. The
 * typed ConvertTo creates a GyroscopeDataEventDto that copies from this event. The base-type
 * overrides call Convert so that they also yield a GyroscopeDataEventDto.
 */
using System;
using Bravevan.Activities.Dtos;
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Dtos.Events;
using Bravevan.HapticDevices.Entities.V3.Gyroscope;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Entities.Events
{
    [Topics("haptic-device", "sensor")]
    [EventName("GyroscopeDataEvent")]
    public class GyroscopeDataEvent : WearableDataEvent, IConvertTo<GyroscopeDataEventDto>
    {
        /// <summary>
        /// Typed as GyroscopeStatsReading, so the event carries per-window summary figures, not raw
        /// samples.
        /// </summary>
        public GyroscopeStatsReading Reading;

        /// <summary>
        /// Hands version 4 up the constructor chain.
        /// </summary>
        public GyroscopeDataEvent() : base(4)
        {
        }

        public void ConvertTo(out GyroscopeDataEventDto dto)
        {
            dto = new GyroscopeDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        /// <summary>
        /// Works only because this class implements IConvertTo&lt;GyroscopeDataEventDto&gt;;
        /// otherwise the cast inside Convert would fail at run time.
        /// </summary>
        public override void ConvertTo(out BaseEventDto dto) => dto = Convert<GyroscopeDataEventDto>();

        public override void ConvertTo(out ActivityEventDto dto) => dto = Convert<GyroscopeDataEventDto>();

        public override void ConvertTo(out WearableDataEventDto dto) => dto = Convert<GyroscopeDataEventDto>();
    }
}
