/*
 * Wraps a BatteryRawDataReading as a wearable study event and turns it into a
 * BatteryMemoryReadingEventDto. The typed ConvertTo creates the DTO and populates it from this
 * entity. The BaseEventDto, StudyEventDto and WearableDataEventDto overrides all call Convert for
 * that one DTO type, so any base-typed request yields the battery-memory DTO.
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
    /// Event wrapping historical battery voltage readings.
    /// </summary>
    [EventName(nameof(BatteryMemoryReadingEvent))]
    public class BatteryMemoryReadingEvent : WearableDataEvent, IConvertTo<BatteryMemoryReadingEventDto>
    {
        /// <summary>
        /// Reading is a settable property here, while the accelerometer and gyroscope events expose
        /// their readings as public fields.
        /// </summary>
        public BatteryRawDataReading Reading { get; set; }

        /// <summary>
        /// Passes version 0 through WearableDataEvent to StudyEvent.
        /// </summary>
        public BatteryMemoryReadingEvent() : base(0)
        {
        }
        public void ConvertTo(out BatteryMemoryReadingEventDto dto)
        {
            dto = new BatteryMemoryReadingEventDto();
            dto.PopulateDtoWithEntity(this);
        }
        public override void ConvertTo(out BaseEventDto dto)
        {
            dto = this.Convert<BatteryMemoryReadingEventDto>();
        }

        public override void ConvertTo(out StudyEventDto dto)
        {
            dto = this.Convert<BatteryMemoryReadingEventDto>();
        }

        public override void ConvertTo(out WearableDataEventDto dto)
        {
            dto = this.Convert<BatteryMemoryReadingEventDto>();
        }
    }
}
