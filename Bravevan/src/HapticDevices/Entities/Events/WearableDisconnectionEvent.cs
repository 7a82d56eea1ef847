/*
 * A disconnection event with no data of its own, carrying only inherited members. The typed
 * ConvertTo creates a WearableDisconnectionEventDto and lets it copy from this event. The
 * base-type overrides return that same DTO through Convert.
 */
using System;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Dtos.Events;
using Bravevan.TypeConversion;
using Bravevan.Activities.Dtos;
using Bravevan.PublishSubscribe.Dtos;

namespace Bravevan.HapticDevices.Entities.Events
{
    [EventName("WearableDisconnectionEvent")]
    public class WearableDisconnectionEvent : WearableDataEvent, IConvertTo<WearableDisconnectionEventDto>
    {
        /// <summary>
        /// Hands version 0 up through WearableDataEvent to ActivityEvent.
        /// </summary>
        public WearableDisconnectionEvent() : base(0)
        {
        }

        /// <summary>
        /// The new DTO copies from this event, so only inherited fields such as DeviceId reach it.
        /// </summary>
        public void ConvertTo(out WearableDisconnectionEventDto dto)
        {
            dto = new WearableDisconnectionEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        /// <summary>
        /// Compiles only because WearableDisconnectionEventDto converts to BaseEventDto, so every
        /// base-type request gets the specific DTO.
        /// </summary>
        public override void ConvertTo(out BaseEventDto dto) => dto = Convert<WearableDisconnectionEventDto>();

        public override void ConvertTo(out ActivityEventDto dto) => dto = Convert<WearableDisconnectionEventDto>();

        public override void ConvertTo(out WearableDataEventDto dto) => dto = Convert<WearableDisconnectionEventDto>();
    }
}
