/*
 * Represents a wearable connection event with no payload beyond the inherited wearable fields.
 * Conversion to WearableConnectionEvent creates the entity and relies entirely on the inherited
 * PopulateEntityWithDto. The base-typed overloads go through the Convert extension with
 * WearableConnectionEvent as the target type.
 */
using Bravevan.Activities.Entities;
using Bravevan.HapticDevices.Entities.Events;
using Bravevan.PublishSubscribe.Entities;
using Bravevan.TypeConversion;

namespace Bravevan.HapticDevices.Dtos.Events
{
    public class WearableConnectionEventDto : WearableDataEventDto, IConvertTo<WearableConnectionEvent>
    {
        public override string type { get; set; } = "WearableConnectionEventDto";
        /// <summary>
        /// The name is resolved from the entity type, while type names the DTO class.
        /// </summary>
        public override string name { get; set; } = EventNameAttribute.GetFor<WearableConnectionEvent>();

        public void ConvertTo(out WearableConnectionEvent entity)
        {
            entity = new WearableConnectionEvent();
            PopulateEntityWithDto(entity);
        }

        public override void ConvertTo(out BaseEvent entity) => entity = this.Convert<WearableConnectionEvent>();

        public override void ConvertTo(out ActivityEvent entity) => entity = this.Convert<WearableConnectionEvent>();

        public override void ConvertTo(out Entities.Events.WearableDataEvent entity) => entity = this.Convert<WearableConnectionEvent>();
    }
}
