/*
 * Marks a wearable connection as a study event with no payload of its own. Only the inherited
 * DeviceId, HardwareVersion and FirmwareVersion describe it. The typed ConvertTo creates a
 * WearableConnectionEventDto and populates it from this entity. The three base-typed overrides
 * each return that same DTO type through Convert.
 */
using Bravevan.HapticDevices.Dtos.StudyEvents;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Entities.StudyEvents
{
    /// <summary>
    /// Event wrapping a wearable connection.
    /// </summary>
    [EventName(nameof(WearableConnectionEvent))]
    public class WearableConnectionEvent : WearableDataEvent, IConvertTo<WearableConnectionEventDto>
    {

        /// <summary>
        /// Passes version 0 through WearableDataEvent to StudyEvent.
        /// </summary>
        public WearableConnectionEvent() : base(0)
        {
        }

        public void ConvertTo(out WearableConnectionEventDto dto)
        {
            dto = new WearableConnectionEventDto();
            dto.PopulateDtoWithEntity(this);
        }
        public override void ConvertTo(out BaseEventDto dto)
        {
            // Gives callers who ask for BaseEventDto the connection-specific DTO.
            dto = this.Convert<WearableConnectionEventDto>();
        }

        public override void ConvertTo(out StudyEventDto dto)
        {
            dto = this.Convert<WearableConnectionEventDto>();
        }

        public override void ConvertTo(out WearableDataEventDto dto)
        {
            dto = this.Convert<WearableConnectionEventDto>();
        }
    }
}
