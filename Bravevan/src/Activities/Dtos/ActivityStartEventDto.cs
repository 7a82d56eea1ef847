/*
 * Serializable form of the event that starts an activity instance. It adds nothing to the shared
 * activity event fields except its type and event name.
 */
namespace Bravevan.Activities.Dtos
{
    using Entities;
    using PublishSubscribe.Dtos;
    using PublishSubscribe.Entities;
    using TypeConversion;

    public class ActivityStartEventDto : ActivityEventDto, IConvertTo<ActivityStartEvent>
    {
        public override string type { get; set; } = "ActivityStartEventDto";

        /// <summary>
        /// Taken from EventNameAttribute.GetFor&lt;ActivityStartEvent&gt;(), which ties this DTO's
        /// name to the entity class.
        /// </summary>
        public override string name { get; set; } = EventNameAttribute.GetFor<ActivityStartEvent>();

        public void ConvertTo(out ActivityStartEvent entity)
        {
            entity = new ActivityStartEvent();

            PopulateEntityWithDto(entity);
        }

        /// <summary>
        /// Both base-type overrides route to the ActivityStartEvent conversion, so the concrete
        /// event comes back whatever base type the caller asks for.
        /// </summary>
        public override void ConvertTo(out ActivityEvent entity)
        {
            entity = this.Convert<ActivityStartEvent>();
        }

        public override void ConvertTo(out BaseEvent entity)
        {
            entity = this.Convert<ActivityStartEvent>();
        }
    }
}
