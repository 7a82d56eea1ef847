/*
 * Marks a wearable disconnection as a study event with no fields beyond those inherited from
 * WearableDataEvent. The typed ConvertTo creates a WearableDisconnectionEventDto and fills it from
 * this entity. The BaseEventDto, StudyEventDto and WearableDataEventDto overrides each obtain that
 * same DTO through Convert.
 */
using Bravevan.HapticDevices.Dtos.StudyEvents;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Entities.StudyEvents
{
    /// <summary>
    /// Event wrapping wearable disconnection.
    /// </summary>
    [EventName("WearableDisconnectionEvent")]
    public class WearableDisconnectionEvent : WearableDataEvent, IConvertTo<WearableDisconnectionEventDto>
    {
        /// <summary>
        /// Passes version 0, matching WearableConnectionEvent.
        /// </summary>
        public WearableDisconnectionEvent() : base(0) { }

        public void ConvertTo(out WearableDisconnectionEventDto dto)
        {
            dto = new WearableDisconnectionEventDto();
            dto.PopulateDtoWithEntity(this);
        }
        public override void ConvertTo(out BaseEventDto dto)
        {
            // Every override returns the disconnection DTO, assignable to the requested base type.
            dto = this.Convert<WearableDisconnectionEventDto>();
        }
        public override void ConvertTo(out StudyEventDto dto)
        {
            dto = this.Convert<WearableDisconnectionEventDto>();
        }

        public override void ConvertTo(out WearableDataEventDto dto)
        {
            dto = this.Convert<WearableDisconnectionEventDto>();
        }
    }
}
