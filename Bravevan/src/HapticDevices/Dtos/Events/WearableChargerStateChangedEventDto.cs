/*
 * Represents a charger state change event DTO with an isConnected flag and converts it into a
 * WearableChargerStateChangedEvent. It defines no populate overrides of its own, so ConvertTo
 * fills the new entity through the inherited PopulateEntityWithDto.
 */
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Entities.Events;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.Events
{
    public class WearableChargerStateChangedEventDto : WearableDataEventDto, IConvertTo<WearableChargerStateChangedEvent>
    {
        public override string type { get; set; } = "WearableChargerStateChangedEventDto";
        public override string name { get; set; } = EventNameAttribute.GetFor<WearableChargerStateChangedEvent>();

        public bool isConnected;

        public void ConvertTo(out WearableChargerStateChangedEvent entity)
        {
            entity = new WearableChargerStateChangedEvent();
            PopulateEntityWithDto(entity);
        }

        /// <summary>
        /// All three base-typed overloads target WearableChargerStateChangedEvent, so the result is
        /// that concrete type.
        /// </summary>
        public override void ConvertTo(out BaseEvent entity) => entity = this.Convert<WearableChargerStateChangedEvent>();

        public override void ConvertTo(out ActivityEvent entity) => entity = this.Convert<WearableChargerStateChangedEvent>();

        public override void ConvertTo(out Entities.Events.WearableDataEvent entity) => entity = this.Convert<WearableChargerStateChangedEvent>();
    }
}
