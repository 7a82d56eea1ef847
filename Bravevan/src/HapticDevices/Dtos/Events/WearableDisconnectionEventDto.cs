/*
 * DTO for a wearable disconnection event, tagged with its own type and event name.
 */
using Bravevan.HapticDevices.Entities.Events;
using Bravevan.TypeConversion;
using Bravevan.Activities.Entities;
using Bravevan.PublishSubscribe.Entities;

namespace Bravevan.HapticDevices.Dtos.Events
{
    public class WearableDisconnectionEventDto : WearableDataEventDto, IConvertTo<WearableDisconnectionEvent>
	{
		public void ConvertTo(out WearableDisconnectionEvent entity)
		{
			entity = new WearableDisconnectionEvent();
			PopulateEntityWithDto(entity);
		}

		public override string type { get; set; } = "WearableDisconnectionEventDto";
		public override string name { get; set; } = EventNameAttribute.GetFor<WearableDisconnectionEvent>();

		/// <summary>
		/// All three base-type overloads go through Convert&lt;WearableDisconnectionEvent&gt;. A
		/// caller with a BaseEvent, ActivityEvent or WearableDataEvent target therefore still
		/// receives the concrete subclass.
		/// </summary>
		public override void ConvertTo(out BaseEvent entity) => entity = this.Convert<WearableDisconnectionEvent>();
		public override void ConvertTo(out ActivityEvent entity) => entity = this.Convert<WearableDisconnectionEvent>();
		public override void ConvertTo(out WearableDataEvent entity) => entity = this.Convert<WearableDisconnectionEvent>();
	}
}
