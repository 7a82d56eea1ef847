/*
 * A connection event with no data of its own. It carries only what WearableDataEvent and
 * ActivityEvent hold. The typed ConvertTo builds a WearableConnectionEventDto, and the base-type
 * overrides return that DTO through Convert.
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
    [EventName("WearableConnectionEvent")]
    public class WearableConnectionEvent : WearableDataEvent, IConvertTo<WearableConnectionEventDto>
    {
        /// <summary>
        /// Hands version 0 to the base constructor chain.
        /// </summary>
        public WearableConnectionEvent() : base(0)
        {
        }

        /// <summary>
        /// The DTO copies from this event, so it sees only inherited members such as DeviceId and
        /// the hardware and firmware versions.
        /// </summary>
        public void ConvertTo(out WearableConnectionEventDto dto)
        {
            dto = new WearableConnectionEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        /// <summary>
        /// Returns a WearableConnectionEventDto, whichever of the three DTO base types was asked
        /// for.
        /// </summary>
        public override void ConvertTo(out BaseEventDto dto) => dto = Convert<WearableConnectionEventDto>();

        public override void ConvertTo(out ActivityEventDto dto) => dto = Convert<WearableConnectionEventDto>();

        public override void ConvertTo(out WearableDataEventDto dto) => dto = Convert<WearableConnectionEventDto>();
    }
}
