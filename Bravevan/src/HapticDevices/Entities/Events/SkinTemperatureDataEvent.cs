/*
 * Wraps a SkinTemperatureReading in an event tagged with the haptic-device and sensor topics. The
 * typed ConvertTo creates a SkinTemperatureDataEventDto and lets it copy from this event. The
 * base-type overrides go through Convert and return that DTO as the more general type.
 */
using System;
using Bravevan.Activities.Dtos;
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Dtos.Events;
using Bravevan.HapticDevices.Entities.V3.SkinTemperature;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Entities.Events
{
    [Topics("haptic-device", "sensor")]
    [EventName("SkinTemperatureDataEvent")]
    public class SkinTemperatureDataEvent : WearableDataEvent, IConvertTo<SkinTemperatureDataEventDto>
    {
        /// <summary>
        /// A public field holding both skin temperatures through the wrapped reading.
        /// </summary>
        public SkinTemperatureReading Reading;

        /// <summary>
        /// Hands version 2 to the base constructor chain.
        /// </summary>
        public SkinTemperatureDataEvent() : base(2)
        {
        }

        public void ConvertTo(out SkinTemperatureDataEventDto dto)
        {
            dto = new SkinTemperatureDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        /// <summary>
        /// Returns a SkinTemperatureDataEventDto for each of the three base DTO types.
        /// </summary>
        public override void ConvertTo(out BaseEventDto dto) => dto = Convert<SkinTemperatureDataEventDto>();

        public override void ConvertTo(out ActivityEventDto dto) => dto = Convert<SkinTemperatureDataEventDto>();

        public override void ConvertTo(out WearableDataEventDto dto) => dto = Convert<SkinTemperatureDataEventDto>();
    }
}
