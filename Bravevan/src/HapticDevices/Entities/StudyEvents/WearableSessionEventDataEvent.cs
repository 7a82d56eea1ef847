/*
 * Wraps one WearableSessionEvent as a wearable study event published under the haptic-device and
 * sensor topics. The typed ConvertTo creates a WearableSessionEventDataEventDto and populates it
 * from this entity. The three base-typed overrides all call Convert for that DTO type, so each
 * path returns the session DTO.
 */
using Bravevan.HapticDevices.Dtos.StudyEvents;
using Bravevan.HapticDevices.Entities.V3.SessionManagement;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Entities.StudyEvents
{
    [Topics("haptic-device", "sensor")]
    [EventName("WearableSessionEventDataEvent")]
    public class WearableSessionEventDataEvent : WearableDataEvent, IConvertTo<WearableSessionEventDataEventDto>
    {
        /// <summary>
        /// The payload field is named Event rather than Reading, unlike the sensor events here.
        /// </summary>
        public WearableSessionEvent Event;

        /// <summary>
        /// Passes version 1 through WearableDataEvent to StudyEvent.
        /// </summary>
        public WearableSessionEventDataEvent() : base(1) { }

        public void ConvertTo(out WearableSessionEventDataEventDto dto)
        {
            dto = new WearableSessionEventDataEventDto();
            dto.PopulateDtoWithEntity(this);
        }

        public override void ConvertTo(out BaseEventDto dto)
        {
            dto = this.Convert<WearableSessionEventDataEventDto>();
        }

        public override void ConvertTo(out StudyEventDto dto)
        {
            dto = this.Convert<WearableSessionEventDataEventDto>();
        }
        public override void ConvertTo(out WearableDataEventDto dto)
        {
            dto = this.Convert<WearableSessionEventDataEventDto>();
        }
    }
}
