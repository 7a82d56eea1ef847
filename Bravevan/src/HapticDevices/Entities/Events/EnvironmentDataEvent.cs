/*
 * Wraps an EnvironmentReading in an event tagged with the haptic-device and sensor topics. The
 * typed ConvertTo creates an EnvironmentDataEventDto and lets it copy from this event. The
 * base-type overrides go through Convert and return that same DTO as the more general type.
 */
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Entities.V3.Environment;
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
    [EventName("EnvironmentDataEvent")]
    public class EnvironmentDataEvent : WearableDataEvent, IConvertTo<EnvironmentDataEventDto>
    {
        /// <summary>
        /// A public field, so a null Reading is passed straight to PopulateDtoWithEntity without
        /// any check here.
        /// </summary>
        public EnvironmentReading Reading;

        /// <summary>
        /// Hands version 1 to the base constructor chain.
        /// </summary>
        public EnvironmentDataEvent() : base(1)
        {
        }

        public void ConvertTo(out EnvironmentDataEventDto dto)
        {
            dto = new EnvironmentDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        /// <summary>
        /// Each of these three overloads returns an EnvironmentDataEventDto, whichever DTO base
        /// type the caller asked for.
        /// </summary>
        public override void ConvertTo(out BaseEventDto dto) => dto = Convert<EnvironmentDataEventDto>();

        public override void ConvertTo(out ActivityEventDto dto) => dto = Convert<EnvironmentDataEventDto>();

        public override void ConvertTo(out WearableDataEventDto dto) => dto = Convert<EnvironmentDataEventDto>();
    }
}
