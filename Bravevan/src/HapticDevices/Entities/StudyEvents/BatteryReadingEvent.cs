/*
 * Wraps a single BatteryReading as a wearable study event and converts it to a
 * BatteryReadingEventDto. The typed ConvertTo creates the DTO and fills it from this entity. Each
 * base-typed override obtains that same DTO through Convert.
 */
using Bravevan.HapticDevices.Dtos.StudyEvents;
using Bravevan.HapticDevices.Entities.V3.Battery;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Entities.StudyEvents
{
    /// <summary>
    /// Event wrapping a new battery voltage reading.
    /// </summary>
    [EventName(nameof(BatteryReadingEvent))]
    public class BatteryReadingEvent : WearableDataEvent, IConvertTo<BatteryReadingEventDto>
    {
        public BatteryReading Reading { get; set; }

        /// <summary>
        /// Passes version 1, whereas BatteryMemoryReadingEvent passes 0.
        /// </summary>
        public BatteryReadingEvent() : base(1)
        {
        }
        public void ConvertTo(out BatteryReadingEventDto dto)
        {
            dto = new BatteryReadingEventDto();
            dto.PopulateDtoWithEntity(this);
        }
        /// <summary>
        /// All three overrides return a BatteryReadingEventDto. Each assignment compiles only while
        /// that type stays assignable to the requested base DTO type.
        /// </summary>
        public override void ConvertTo(out BaseEventDto dto)
        {
            dto = this.Convert<BatteryReadingEventDto>();
        }

        public override void ConvertTo(out StudyEventDto dto)
        {
            dto = this.Convert<BatteryReadingEventDto>();
        }

        public override void ConvertTo(out WearableDataEventDto dto)
        {
            dto = this.Convert<BatteryReadingEventDto>();
        }
    }
}
