/*
 * Wraps an EdaReading in a wearable event tagged with the haptic-device and sensor topics. The
 * typed ConvertTo builds an EdaDataEventDto from this event, and each base-type override goes
 * through Convert so it returns that same DTO type.
 */
using System;
using Bravevan.Activities.Dtos;
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Dtos.Events;
using Bravevan.HapticDevices.Entities.V3.EDA;
using Bravevan.Logging;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;
using Bravevan.V3.Util;

namespace Bravevan.HapticDevices.Entities.Events
{
    [Topics("haptic-device", "sensor")]
    [EventName("EdaDataEvent")]
    public class EdaDataEvent : WearableDataEvent, IConvertTo<EdaDataEventDto>
    {
        /// <summary>
        /// A public field, not a property like Reading on the battery and raw-motion events.
        /// </summary>
        public EdaReading Reading;

        /// <summary>
        /// Hands version 4 up through WearableDataEvent to ActivityEvent.
        /// </summary>
        public EdaDataEvent() : base(4)
        {
        }

        public void ConvertTo(out EdaDataEventDto dto)
        {
            dto = new EdaDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        /// <summary>
        /// Goes through the cast in Convert, which works because this class implements
        /// IConvertTo&lt;EdaDataEventDto&gt;.
        /// </summary>
        public override void ConvertTo(out BaseEventDto dto) => dto = Convert<EdaDataEventDto>();

        public override void ConvertTo(out ActivityEventDto dto) => dto = Convert<EdaDataEventDto>();

        public override void ConvertTo(out WearableDataEventDto dto) => dto = Convert<EdaDataEventDto>();
    }
}
