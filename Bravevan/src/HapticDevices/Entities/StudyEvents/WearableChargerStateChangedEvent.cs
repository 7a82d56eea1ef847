using Bravevan.HapticDevices.Dtos.StudyEvents;
using Bravevan.PublishSubscribe.Dtos;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.Studies.Dtos.StudyEvents;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Entities.StudyEvents
{
    /// <summary>
    /// Event to indicate that the charger has been connected 
    /// or disconnected from the wearable.
    /// </summary>
    [EventName("WearableChargerStateChangedEvent")]
    public class WearableChargerStateChangedEvent : WearableDataEvent, IConvertTo<WearableChargerStateChangedEventDto>
    {
        /// <summary>
        /// True if charger is connected or false if it has been removed.
        /// </summary>
        public bool IsConnected { get; set; }

        /// <summary>
        /// Passes 0 as the version. IsConnected stays false until set, which reads as a removed
        /// charger.
        /// </summary>
        public WearableChargerStateChangedEvent() : base(0) { }

        /// <summary>
        /// New DTO on each call, filled from this entity by PopulateDtoWithEntity.
        /// </summary>
        public void ConvertTo(out WearableChargerStateChangedEventDto dto)
        {
            dto = new WearableChargerStateChangedEventDto();
            dto.PopulateDtoWithEntity(this);
        }
        /// <summary>
        /// The overrides cast to IConvertTo&lt;WearableChargerStateChangedEventDto&gt;, so the
        /// result is the concrete charger DTO. That DTO must be assignable to each base type.
        /// </summary>
        public override void ConvertTo(out BaseEventDto dto)
        {
            dto = this.Convert<WearableChargerStateChangedEventDto>();
        }
        public override void ConvertTo(out StudyEventDto dto)
        {
            dto = this.Convert<WearableChargerStateChangedEventDto>();
        }
        public override void ConvertTo(out WearableDataEventDto dto)
        {
            dto = this.Convert<WearableChargerStateChangedEventDto>();
        }
    }
}
